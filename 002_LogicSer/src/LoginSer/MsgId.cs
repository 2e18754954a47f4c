namespace LoginSer
{
    public enum MsgId
    {
        EMsgAll = 0,
        SDKLogin = 1999, //使用SDK直接登录
        LoginToSer = 2000, //使用账号密码直接登录
        ChooseGameSer = 2001, //选择服务器
        RegisterNewUser = 2002, //注册新用户
        ChangePwd = 2003, //修改密码
        Bulletin = 2004, //登录服务器公告
        NewClientNotify = 12000, //通知客户端重新登录
    }
}
