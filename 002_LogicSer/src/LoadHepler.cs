/*
 * Hides its own GameObject as soon as it first starts.
 */
using UnityEngine;

public class LoadHepler : MonoBehaviour
{

    private void Start()
    {
        gameObject.SetActive(false);

    }
}
