/*
 * Shows this panel and runs its image fill linearly from empty to full over the given seconds with
 * a DOTween tween, then hides the panel and invokes the callback; the child image and text are
 * looked up once, on first use.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

//进度条
public class ProgressBar : MonoBehaviour
{
    private Image bar;
    private Text tips;
    private Tween fill;
    private bool load_;

    private void load()
    {
        if (load_) return;
        load_ = true;
        bar = Utils.Find<Image>(transform, "bar");
        tips = Utils.Find<Text>(transform, "Text");
    }

    //time秒内填满，结束后隐藏并回调
    public void Show(int time, Action onEnd, string text)
    {
        load();
        // Killing the running tween drops its completion callback, so a restart mid-fill neither
        // hides the panel nor fires the earlier callback.
        fill?.Kill();
        gameObject.SetActive(true);
        tips.text = text;
        bar.fillAmount = 0;
        fill = bar.DOFillAmount(1, time).SetEase(Ease.Linear).OnComplete(() =>
        {
            fill = null;
            gameObject.SetActive(false);
            onEnd?.Invoke();
        });
    }
}
