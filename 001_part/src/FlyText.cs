/*
 * Shows a floating text label above this object. TextFly takes a label from a static pool shared
 * by every FlyText, or creates one under parent. It then punches its scale, fades it while it
 * moves up and to the right, and returns it to the pool when the move ends.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

using DG.Tweening;

public class FlyText : MonoBehaviour
{
	public Transform textPrefab;
	public Transform parent;

	static Queue<Text> textPool = new Queue<Text>();
	static Vector3 textPunchScale = Vector3.one * 0.012f;

	private Text GetHitText()
	{
		if (textPool == null || parent == null)
		{
			// With no parent there is nowhere to attach a label, so nothing is handed out.
			return null;
		}

		while (textPool.Count > 0)
		{
			Text text = textPool.Dequeue();
			if (text == null) continue; // 换场景时已随父节点销毁
			text.gameObject.SetActive(true);
			text.transform.SetParent(parent);

			return text;
		}

		// The pool is empty here, so a new label is created from textPrefab.
		return Instantiate(textPrefab, parent).GetComponent<Text>();
	}

	void PutHitText(Text text)
	{
		text.gameObject.SetActive(false);
		textPool.Enqueue(text);
	}

	public void TextFly(string line, Color color)
	{
		var text = GetHitText();
		text.text = line;
		// Assigning color also resets alpha, undoing the 0.001 fade left from the label's previous
		// use.
		text.color = color;

		var pos = base.transform.localPosition;
		pos.y += 0.1f;

		text.transform.localPosition = pos;

		// Example: the label starts 0.1 above this object and moves to 0.5 above and 0.2 right
		// over 0.8 s. The punch takes 0.24 s and the fade then takes 0.48 s, ending before the
		// move does.
		pos.y += 0.4f;
		pos.x += 0.2f;
	
		var duration = 0.8f;

		Tween punchTween = null;
		punchTween = text.transform
			.DOPunchScale(textPunchScale, duration * 0.3f, 10, 1)
			.SetRecyclable()
			.OnComplete(() =>
			{
				punchTween?.Kill();

				Tween fadeTween = null;
				fadeTween = text
					.DOFade(0.001f, 0.6f * duration)
					.SetRecyclable()
					.OnComplete(() =>
					{
						fadeTween?.Kill();
					});
			});

		Tween moveTween = null;
		moveTween = text.transform
			.DOLocalMove(pos, duration)
			.SetRecyclable()
			.OnComplete(() =>
			{
				moveTween?.Kill();
				// The label is pooled only when the 0.8 s move completes, after the fade has
				// already finished.
				PutHitText(text);
			});
	}
}
