namespace CommonProtocol
{
    public enum MsgIdCommonProtocol
    {
        MsgIdErrorInfo = 1000, // 错误信息 ErrorCode, RpcCode = 出错请求的消息id
    }
}
