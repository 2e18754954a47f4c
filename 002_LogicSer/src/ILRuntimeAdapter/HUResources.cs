namespace ILRuntimeAdapter
{
    /// <summary>
    /// Resource loading for the game code: hands on to UnityEngine.Resources.
    /// </summary>
    public static class HUResources
    {
        public static T Load<T>(string path) where T : UnityEngine.Object
        {
            return UnityEngine.Resources.Load<T>(path);
        }

        public static T[] LoadAll<T>(string path) where T : UnityEngine.Object
        {
            return UnityEngine.Resources.LoadAll<T>(path);
        }
    }
}
