/*
 * Message layer over TcpNet. Requests are serialized, DES-encrypted and framed with a length and a
 * message id, and replies are matched back to callbacks. The first SendAndListen for a message id
 * registers one TcpNet handler, which dequeues waiting requests first-in first-out, so replies
 * pair with requests in send order. Each waiting entry may own a loading mask, and the reply
 * handler, InvokeWaitingEvent and Reconnect each end that mask when they remove the entry. Server
 * pushes go through RegistFunc and are decoded but never queued.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using Serializer;
using UnityEngine;

/// <summary>
/// 逻辑服消息层: 在 TcpNet 之上打包/解包协议, 请求和回复配对
/// </summary>
public class SocketTcp
{
    private readonly TcpNet tcp;

    // 等待回复的请求, 每个消息id先进先出
    private readonly Dictionary<int, Queue<Waiting>> waiting = new Dictionary<int, Queue<Waiting>>();

    private static readonly byte[] key = Encoding.Default.GetBytes("KEY_HERE");
    private static readonly byte[] iv = Encoding.Default.GetBytes("IV__HERE");

    class Waiting
    {
        /// <summary>
        /// Decodes the raw reply bytes and forwards them to the caller's typed callback.
        /// </summary>
        public Action<byte[]> onResponse;
        public TipsNode mask;
    }

    private SocketTcp(TcpNet tcp)
    {
        this.tcp = tcp;
    }

    public static SocketTcp NewInstance(string addr, int port, Transform trans, Action connected = null)
    {
        return new SocketTcp(TcpNet.NewInstance(addr, port, trans, connected));
    }

    /// <summary>
    /// 监听服务器推送的消息
    /// </summary>
    public void RegistFunc<T>(Enum msgId, Action<T> call) where T : ISerializable, new()
    {
        // Convert.ToInt32 turns any enum value into its numeric message id.
        tcp.RegistFunc(Convert.ToInt32(msgId), bytes => call(Decode<T>(bytes)));
    }

    /// <summary>
    /// 发送请求, 回复到达时调用 onResponse 一次; mask 为 true 时回复前显示加载遮罩
    /// </summary>
    public void SendAndListen<TReq, TRes>(LogicSer.MsgId msgId, Action<TReq> fill, Action<TRes> onResponse, bool mask = true)
        where TReq : ISerializable, new() where TRes : ISerializable, new()
    {
        int id = (int)msgId;
        // The handler is registered only the first time an id is seen; later calls just add to the
        // existing queue.
        if (!waiting.TryGetValue(id, out var queue))
        {
            queue = new Queue<Waiting>();
            waiting[id] = queue;
            tcp.RegistFunc(id, bytes =>
            {
                // A reply with nothing waiting is logged and dropped, e.g. one arriving after
                // Reconnect emptied the queue.
                if (queue.Count == 0)
                {
                    Debug.LogWarning($"消息id ->{id} 没有等待的请求");
                    return;
                }
                var w = queue.Dequeue();
                w.mask?.EndMask();
                w.onResponse(bytes);
            });
        }

        var req = new TReq();
        fill?.Invoke(req);
        // Enqueued before sending, so even a fast reply finds its entry.
        queue.Enqueue(new Waiting
        {
            onResponse = bytes => onResponse?.Invoke(Decode<TRes>(bytes)),
            mask = mask ? TipsManager.GetInstance().Loading() : null,
        });
        tcp.SendDataToServer(Frame(id, req));
    }

    /// <summary>
    /// 放掉该消息id最早的等待请求(出错时), 不调用它的回调
    /// </summary>
    public void InvokeWaitingEvent(int rpcCode, bool error)
    {
        // Drops the oldest request for that id so the next reply pairs with the one after it; an
        // unknown id or an empty queue does nothing.
        if (waiting.TryGetValue(rpcCode, out var queue) && queue.Count > 0)
        {
            queue.Dequeue().mask?.EndMask();
        }
    }

    public void OnDisconnected(Action call)
    {
        tcp.OnDisconnected(call);
    }

    /// <summary>
    /// 重连: 旧连接上的请求不会再有回复
    /// </summary>
    public void Reconnect(Action connected = null)
    {
        // Empties every queue and ends their masks before reconnecting; otherwise old requests
        // would pair with replies on the new connection.
        foreach (var queue in waiting.Values)
        {
            while (queue.Count > 0)
            {
                queue.Dequeue().mask?.EndMask();
            }
        }
        tcp.Reconnect(connected);
    }

    public void CloseAll()
    {
        tcp.CloseAll();
    }

    public static T Decode<T>(byte[] bytes) where T : ISerializable, new()
    {
        // Null or empty payloads decode to a default-constructed T.
        return bytes == null || bytes.Length == 0 ? new T() : new BinaryReader(bytes).ReadStruct<T>();
    }

    // 帧: 长度(4 + 数据长度) + 消息id + DES 加密的数据
    public static byte[] Frame(int msgId, ISerializable msg)
    {
        var stream = new System.IO.MemoryStream();
        new BinaryWriter(stream).WriteStruct(msg);
        byte[] data = Encrypt(stream.ToArray());
        // Layout: bytes 0-3 hold 4 plus the payload length, bytes 4-7 the message id, then the
        // encrypted payload, all written by BitConverter in the machine's byte order. E.g. a
        // 16-byte cipher text gives a 24-byte frame with a length field of 20.
        byte[] frame = new byte[8 + data.Length];
        Buffer.BlockCopy(BitConverter.GetBytes(4 + data.Length), 0, frame, 0, 4);
        Buffer.BlockCopy(BitConverter.GetBytes(msgId), 0, frame, 4, 4);
        Buffer.BlockCopy(data, 0, frame, 8, data.Length);
        return frame;
    }

    /// <summary>
    /// CBC with PKCS7 always pads, so the output is a multiple of 8 bytes and at least 8 bytes even
    /// for empty input.
    /// </summary>
    private static byte[] Encrypt(byte[] bytes)
    {
        DESCryptoServiceProvider des = new DESCryptoServiceProvider();
        des.Mode = CipherMode.CBC;
        des.Padding = PaddingMode.PKCS7;
        ICryptoTransform ict = des.CreateEncryptor(key, iv);
        byte[] temp = ict.TransformFinalBlock(bytes, 0, bytes.Length);
        des.Clear();
        return temp;
    }
}
