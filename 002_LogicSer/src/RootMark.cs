/*
 * Holds start and end points for a move marker and applies them as local positions of the children
 * named start and end only when FlashPosition is called.
 */
using UnityEngine;

//移动目标标记
public class RootMark : MonoBehaviour
{
    private Vector3 startPoint;
    private Vector3 endPoint;

    public void SetStartPoint(Vector3 p)
    {
        startPoint = p;
    }

    public void SetEndPoint(Vector3 p)
    {
        endPoint = p;
    }

    //把start和end节点放到记录的位置
    public void FlashPosition()
    {
        transform.Find("start").localPosition = startPoint;
        transform.Find("end").localPosition = endPoint;
    }
}
