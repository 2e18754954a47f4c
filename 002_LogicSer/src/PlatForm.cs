//平台
public enum PlatForm
{
    /// <summary>
    /// Declared without explicit values, so PC is 0, Android 1 and IOS 2.
    /// </summary>
    PC,
    Android,
    IOS,
}
