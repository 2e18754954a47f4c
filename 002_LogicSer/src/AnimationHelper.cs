/*
 * Runs a callback once an animation clip's length in seconds has passed, reusing the object's
 * AnimationHelper component or adding one.
 */
using System;
using DG.Tweening;
using UnityEngine;

//动画结束回调
public class AnimationHelper : MonoBehaviour
{
    public static AnimationHelper GetInstance(GameObject obj, AnimationClip clip, Action onEnd)
    {
        var helper = obj.GetComponent<AnimationHelper>();
        if (helper == null)
        {
            helper = obj.AddComponent<AnimationHelper>();
        }
        // Each call schedules its own wait, so two calls on one object run both callbacks; a null
        // onEnd is skipped.
        obj.transform.WaitForSeconds(clip.length).OnComplete(() => onEnd?.Invoke());
        return helper;
    }
}
