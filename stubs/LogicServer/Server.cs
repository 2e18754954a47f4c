// Stand-in for the game's logic server: listens on loopback, speaks TcpNet's frames (int32 LE length = 4 + payload,
// int32 LE message id, DES-CBC encrypted payload) and answers the game's protocol for one player.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using CommonProtocol;
using Serializer;

namespace LogicServerStandIn
{
    public partial class Server
    {
        private const int HeartBeatId = 10;
        private static readonly byte[] key = Encoding.Default.GetBytes("KEY_HERE");
        private static readonly byte[] iv = Encoding.Default.GetBytes("IV__HERE");

        private TcpListener listener;
        private Socket client;                       // the current connection; pushes go there
        private readonly object gate = new object(); // one request or command at a time
        private PlayerState player;

        /// <summary>Loads the player from settingsFile (player.json) and listens on 127.0.0.1:port.</summary>
        public static Server Start(string settingsFile, int port)
        {
            PlanTable.ConfigManager.GetInstance(); // the tables are read here, not on a connection thread
            var server = new Server { player = PlayerState.Load(settingsFile) };
            server.listener = new TcpListener(IPAddress.Loopback, port);
            server.listener.Start();
            new Thread(server.Accept) { IsBackground = true }.Start();
            return server;
        }

        public void Stop()
        {
            listener.Stop();
            client?.Close();
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    Socket socket = listener.AcceptSocket();
                    socket.NoDelay = true;
                    lock (gate)
                    {
                        client = socket;
                    }
                    new Thread(() => Receive(socket)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
                // stopped
            }
        }

        // Reads frames until the connection ends; each request is answered on the same connection.
        private void Receive(Socket socket)
        {
            try
            {
                var stream = new NetworkStream(socket);
                while (true)
                {
                    int length = BitConverter.ToInt32(ReadExactly(stream, 4), 0);
                    byte[] body = ReadExactly(stream, length);
                    int msgId = BitConverter.ToInt32(body, 0);
                    if (msgId == HeartBeatId)
                    {
                        continue;
                    }
                    byte[] payload = new byte[length - 4];
                    Buffer.BlockCopy(body, 4, payload, 0, payload.Length);
                    if (payload.Length > 0)
                    {
                        payload = TcpNet.DecryptFromBytes(payload, key, iv);
                    }
                    lock (gate)
                    {
                        Handle(socket, msgId, payload);
                    }
                }
            }
            catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException)
            {
                socket.Close();
                lock (gate)
                {
                    if (client == socket)
                    {
                        client = null;
                    }
                }
            }
        }

        private static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] bytes = new byte[count];
            for (int read = 0; read < count;)
            {
                int n = stream.Read(bytes, read, count - read);
                if (n == 0)
                {
                    throw new IOException("closed");
                }
                read += n;
            }
            return bytes;
        }

        private static void Send(Socket socket, int msgId, ISerializable msg)
        {
            byte[] frame = SocketTcp.Frame(msgId, msg); // the client's own framing: the same in both directions
            try
            {
                lock (socket)
                {
                    socket.Send(frame);
                }
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
            {
                // the client is gone; its next connection gets the state
            }
        }

        private static void SendError(Socket socket, int rpcCode, int level, string info)
        {
            Send(socket, (int)MsgIdCommonProtocol.MsgIdErrorInfo, new ErrorCode { RpcCode = rpcCode, Code = 1, Info = info, Level = level });
        }
    }
}
