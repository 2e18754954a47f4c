/*
 * Plays a frame-by-frame sprite animation on either a UI Image or a SpriteRenderer, switching
 * sprites from FixedUpdate. SetClips copies the sprites, shows the first one, sets the tick rate,
 * clears every frame callback and rewinds to frame 0, so OnEvent and OnComplete must be called
 * after it. EventFrame pairs a callback with a flag that tells FixedUpdate whether to drop it
 * after it fires. Setup methods return the component so calls can be chained.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
//播放animation 动作动画
class EventFrame
{
    public Action a;
    bool invokeDel;
    /// <summary>
    /// Logs an error when the callback is null but still returns the flag, which decides whether
    /// the caller removes this entry.
    /// </summary>
    public bool Invoke()
    {
        if (a == null)
        {
            Debug.LogError("enmpty");
        }
        a?.Invoke();
        return invokeDel;
    }
    public static EventFrame Get(Action a, bool del = true)
    {
        return new EventFrame { a = a, invokeDel = del };
    }
}
public class SrcAnimator : MonoBehaviour
{
    private bool loop = true;
    Image image;
    SpriteRenderer render;
    List<Sprite> clips;
    public float speed;
    public string path;

    /// <summary>
    /// Keyed by frame index; the property creates the dictionary on first use.
    /// </summary>
    Dictionary<int, EventFrame> keyFramePool_;//播放到key帧时候执行的
    Dictionary<int, EventFrame> keyFramePool
    {
        get
        {
            if (keyFramePool_ == null)
            {
                keyFramePool_ = new Dictionary<int, EventFrame>();
            }
            return keyFramePool_;
        }
        set
        {
            keyFramePool_ = value;
        }
    }
    public void Loop(bool loop)
    {
        this.loop = loop;
    }
    void setSprite(Sprite sp)
    {
        if (image != null)
        {
            image.sprite = sp;
        }
        if (render != null)
        {
            render.sprite = sp;
        }
    }
    bool inited;
    /// <summary>
    /// A RectTransform means a UI object, so an Image is used, otherwise a SpriteRenderer; the
    /// inited flag makes Awake and SetClips safe to both call this.
    /// </summary>
    void InitState()
    {
        if (inited)
            return;
        inited = true;

        //init image
        if (GetComponent<RectTransform>() != null)
        {
            image = gameObject.GetComponent<Image>();
            if (image == null)
            {
                image = gameObject.AddComponent<Image>();
            }
        }
        else
        {
            render = gameObject.GetComponent<SpriteRenderer>();
            if (render == null)
            {
                render = gameObject.AddComponent<SpriteRenderer>();
            }
        }
    }
    private void Awake()
    {
        InitState();
    }
    public SrcAnimator SetSpeed(float secFrame)
    {//设置速度
        // speed counts FixedUpdate ticks per frame, e.g. secFrame 5 gives 50 / 5 = 10 ticks
        // between sprite changes.
        speed = 50 / secFrame;
        return this;
    }
    int curFrame;
    float timeLine = 0;

    public SrcAnimator SetPath(string path)
    {
        this.path = path;
        return this;
    }
    public void OnComplete(Action a, bool endDel = true)
    {
        if (clips == null)
            return;
        // Hooks the last frame index; when looping and endDel is false it fires on every cycle.
        OnEvent(clips.Count - 1, a, endDel);
    }
    public SrcAnimator SetClips(IEnumerable<Sprite> clips, int speed = 0, bool loop = true)
    {
        InitState();
        if (clips == null || UtilsExtend.Count(clips) == 0)
        {
            return this;
        }
        this.clips = new List<Sprite>(clips);
        if (this.clips.Count > 0)
            setSprite(this.clips[0]);
        else
        {
            Debug.LogError("clips length is 0");
        }
        if (speed == 0)
            this.speed = clips == null ? 10 : this.clips.Count * 2;
        else SetSpeed(speed);
        this.loop = loop;
        keyFramePool.Clear();
        curFrame = 0;
        return this;
    }
    public SrcAnimator setNativeSize(int rate = 1)
    {
        if (image != null)
        {
            image.SetNativeSize();
            image.transform.localScale = Vector3.one * rate;
        }
        if (render != null)
        {
            transform.localScale = Vector3.one * rate;
        }
        return this;
    }
    public SrcAnimator setNativeSize(Vector3 size)
    {
        if (image != null)
        {
            image.SetNativeSize();
            image.transform.localScale = size;
        }
        if (render != null)
        {
            transform.localScale = size;
        }
        return this;
    }

    public void OnEvent(int frameCnt, Action a, bool endDel = true)
    {//第X帧发生
        // A callback already on this frame is run immediately before the new one replaces it.
        if (keyFramePool.ContainsKey(frameCnt))
        {
            keyFramePool[frameCnt]?.Invoke();
            keyFramePool.Remove(frameCnt);//防止殘留留在播放的时候执行，这次执行过后就失效，比如 一击动作变成了二击动作
        }
        keyFramePool[frameCnt] = EventFrame.Get(a, endDel);
    }

    void OnDestroy()
    {
        keyFramePool.Clear();
    }
    void FixedUpdate()
    {
        if (clips == null)
            return;
        // One tick per fixed step; only when the count reaches speed is a frame shown.
        timeLine++;
        if (timeLine >= speed)
        {
            timeLine = 0;

            if (clips.Count > 0)
            {
                // The frame's sprite is shown before its callback runs, then the index advances.
                setSprite(clips[curFrame]);
                if (keyFramePool.TryGetValue(curFrame, out var action))
                {
                    if (action.Invoke())
                        keyFramePool.Remove(curFrame);
                }
                if (curFrame >= clips.Count - 1)
                {//到头到尾
                    if (loop)
                    {
                        curFrame = 0;
                    }
                    else
                    {
                        // Without looping the index stays on the last frame, so that frame is
                        // redrawn every interval and a kept callback on it fires again.
                        curFrame = clips.Count - 1;
                    }
                }
                else ++curFrame;
            }
        }
    }
}
