/*
 * Process-wide store of world chat history that ChatPage reads when it opens.
 */
using System.Collections.Generic;

//聊天记录
public static class ChatService
{
    public static List<Chat.ResChat> hisChat_world = new List<Chat.ResChat>();
}
