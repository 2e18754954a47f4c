namespace Serializer
{
    /// <summary>
    /// 数据流使用的模式
    /// </summary>
    public enum ByteOrder
    {
        LittleEndian,
        BigEndian
    }
}
