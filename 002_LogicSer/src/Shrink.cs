/*
 * Fades the alpha of this object's Image back and forth between fully opaque and fully
 * transparent, reversing direction at each limit.
 */
using UnityEngine;
using UnityEngine.UI;

public class Shrink : MonoBehaviour
{
    public float perUpdateAlpha = 0.01f;
    private Image img;
    private bool revert = false;
    void Awake()
    {
        img = GetComponent<Image>();
    }

    void Update()
    {
        if (img == null)
        { 
            return;
        }
        Color end = img.color;
        // Alpha can step past 1 or 0, so the direction flips on the next frame.
        if (end.a >= 1)
        {
            revert = true;
        }
        else if (end.a <= 0)
        {
            revert = false;
        }
        if (revert)
        {
            // Scaling by 50 and deltaTime makes 0.01 change alpha by 0.5 per second, so one full
            // fade takes about two seconds.
            end.a -= perUpdateAlpha * 50 * Time.deltaTime;
        }
        else
        {
            end.a += perUpdateAlpha * 50 * Time.deltaTime;
        }
        img.color = end;
    }
}
