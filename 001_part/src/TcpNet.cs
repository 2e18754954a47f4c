/*
 * TCP client whose frames are a 4-byte length covering the message id and body, then a 4-byte
 * message id, then the body. Socket callbacks parse frames into receiveQueue, and the Updater
 * component's FixedUpdate drains that queue into handlers registered by id. A background thread
 * sends a heartbeat every 15 s. Send or receive failures only set a flag, which FixedUpdate turns
 * into the disconnect callback. NewInstance creates and connects a client, and Reconnect uses
 * CloseAll before building a new socket, thread and Updater.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using UnityEngine;


public class TcpNet
{
	/// <summary>
	/// Handlers keyed by message id; registering null still counts as registered, so that id is
	/// dropped without a warning.
	/// </summary>
	private Dictionary<int, Action<byte[]>> invokeFuncPool = new Dictionary<int, Action<byte[]>>();

	private IPEndPoint endPoint;
	private Socket socket = null;

	private ConcurrentQueue<ReceiveData> receiveQueue = new ConcurrentQueue<ReceiveData>();

	private string Addr;
	private int Port;
	private static int TCPMsgIdLen = 4;
	private static int TCPDataLen = 4;

	public int GetNetPort() => Port;
	public string GetNetAddr() => Addr;

	public string GetNetUrl() => $"{Addr}:{Port}";

	public void RegistFunc(int msgId, Action<byte[]> func_ = null)
	{
		// Registering the same id again replaces the earlier handler.
		invokeFuncPool[msgId] = func_;
	}

	byte[] key = Encoding.Default.GetBytes("KEY_HERE");
	byte[] iv = Encoding.Default.GetBytes("IV__HERE");
	/// <summary>
	/// When true, non-empty bodies are DES-decrypted with key and iv before being queued.
	/// </summary>
	bool needCode = true;

	/// <summary>
	/// 发送给服务器的数据
	/// </summary>
	/// <param name="bytes"></param>
	public void SendDataToServer(byte[] bytes)
	{
		try
		{
			socket.Send(bytes);
		}
		catch
		{
			// Only flags the Updater; the disconnect callback runs on its next FixedUpdate.
			lastComponent.ConnectedFailed();
		}
	}

	Transform obj;
	private Thread heartBeat;

	private Updater lastComponent;

	private Action disEvent;
	/// <summary>
	/// 断线监听时间
	/// </summary>
	public void OnDisconnected(Action call)
	{
		// Stored so Reconnect can attach the same callback to the new Updater it creates.
		disEvent = call;
		if (lastComponent != null)
		{
			lastComponent.ListenDisConnected(disEvent);
		}
	}

	static int heartBeatId = 10;

	/// <summary>
	/// 重连
	/// </summary>
	public void Reconnect(Action connected = null)
	{
		// A live connection is left as is and connected is not called.
		if (socket != null && socket.Connected)
		{
			return;
		}

		CloseAll();

		heartBeat = new Thread(() =>
		{
			while (true)
			{
				CheckHeartBeat();
			}
		});
		// obj is the Transform given to NewInstance.
		lastComponent = obj.gameObject.AddComponent<Updater>();
		lastComponent.SetTcp(this);
		// Reattaches the stored callback, because the Updater clears its disconnect callback after
		// firing it once.
		OnDisconnected(disEvent);
		ConnectToServer(connected);
		heartBeat.IsBackground = true;
		heartBeat.Start();
	}

	/// <summary>
	/// 断开响应组件
	/// </summary>
	public void CloseAll()
	{
		heartBeat?.Abort();
		if (socket != null)
		{
			try
			{
				socket.Shutdown(SocketShutdown.Both);
			}
			catch (Exception e)
			{
				UnityEngine.Debug.Log(e);
			}

			try
			{
				socket.Close();
				socket = null;
				UnityEngine.Debug.Log("network is closed!");
			}
			finally
			{
				// In finally so the Updater is destroyed even if Close throws.
				GameObject.Destroy(lastComponent);
				if (socket != null)
				{
					socket.Close();
				}

				socket = null;
			}
		}
	}



	public static TcpNet NewInstance(string addr, int port, Transform trans, Action connected = null)
	{
		var tcp = new TcpNet();
		tcp.Addr = addr;
		tcp.Port = port;
		tcp.heartBeat = new Thread(() =>
		{
			while (true)
			{
				tcp.CheckHeartBeat();
			}
		});
		tcp.heartBeat.IsBackground = true;
		tcp.heartBeat.Start();
		tcp.lastComponent = trans.gameObject.AddComponent<Updater>();
		tcp.lastComponent.SetTcp(tcp);
		tcp.ConnectToServer(connected);
		// Kept for Reconnect, which adds its new Updater to this object.
		tcp.obj = trans;
		return tcp;
	}


	/// <summary>
	/// Holds unparsed bytes; an incomplete frame is moved to the start and the next receive appends
	/// after it.
	/// </summary>
	byte[] buffer = new byte[1024 * 1024 * 3];
	private void ReceiveMsgFromServer(int index)
	{
		if (socket == null) return;
		socket.BeginReceive(buffer, index, buffer.Length - index, SocketFlags.None, (result) =>
		{
			int len;
			try { len = socket.EndReceive(result); } catch (Exception) { len = 0; } // 连接被重置
			if (len == 0) { socket?.Close(); lastComponent.ConnectedFailed(); return; } // 对端关闭了连接
			// Parses index+len valid bytes; the leftover count comes back in len and becomes the
			// next receive's start index. Example: 5 leftover bytes plus 20 new bytes means 25
			// bytes are parsed.
			ReadBuffer(buffer, index + len, out len);
			ReceiveMsgFromServer(len);
		}, buffer);
	}

	public void ChangeAddrPort(string addr, int port)
	{
		Addr = addr;
		Port = port;
	}

	private void ConnectToServer(Action onConnected = null)
	{
		// An empty address quits the application.
		if (Addr == "")
		{
			Application.Quit();
			return;
		}

		// Addr must be a literal IP address, because Parse throws on host names and this call is
		// outside the try.
		var ipAddress = IPAddress.Parse(Addr);
		endPoint = new IPEndPoint(ipAddress, Port);
		socket = new Socket(endPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
		try
		{
			socket.BeginConnect(endPoint, (data) =>
			{
				// Runs on a socket callback thread, so onConnected is passed to the Updater to run
				// in FixedUpdate.
				if (!socket.Connected)
				{
					lastComponent.ConnectedFailed();
					Debug.Log($"({endPoint})连接失败");
				}
				else
				{
					socket.NoDelay = true;
					ReceiveMsgFromServer(0);
					lastComponent.SetOnConnected(onConnected);
					Debug.Log("服务器连接成功");
				}
			}, socket);
		}
		catch (Exception e)
		{
			Debug.Log("连接超时，服务器没有响应！线程终结");
			Debug.LogError(e.ToString() + '\n' + Addr + ":" + Port);
			disEvent?.Invoke();
			CloseAll();
		}
	}



	/// <summary>
	/// Framed like any other message, with heartBeatId as its id. StartToReadMsg drops incoming
	/// messages with that id.
	/// </summary>
	static byte[] heartBeatBytes = new byte[]
{ 4, 0, 0, 0, (byte)heartBeatId ,0,0,0};

	/// <summary>
	/// 心跳包 保证连接的稳定
	/// </summary>
	private void CheckHeartBeat()
	{
		// Sleeps first, so each send comes 15 s after the previous one, starting 15 s after the
		// thread starts.
		Thread.Sleep(15000);

		try
		{
			socket.Send(heartBeatBytes, SocketFlags.None);
		}
		catch
		{
			lastComponent.ConnectedFailed();
		}
	}

	Action dataReceiveInvoke;
	public void SetReceiveInvoke(Action call)
	{
		dataReceiveInvoke = call;
	}


	/// <summary>
	/// Pooled in a static queue shared by all TcpNet instances; Return is called after the handler
	/// has run.
	/// </summary>
	class ReceiveData
	{
		static ConcurrentQueue<ReceiveData> queue = new ConcurrentQueue<ReceiveData>();

		public static ReceiveData GetOne()
		{
			if (!queue.TryDequeue(out var data))
			{
				data = new ReceiveData();
			}

			return data;
		}

		public void Return()
		{
			queue.Enqueue(this);
		}

		public byte[] data;
		public int MsgId;
	}

	/// <summary>
	/// 开始监听接收数据
	/// </summary>
	private void StartToReadMsg()
	{
		// The count is taken first, so messages that arrive during dispatch wait for the next
		// FixedUpdate.
		int count = receiveQueue.Count;
		for (int i = 0; i < count; i++)
		{
			if (receiveQueue.TryDequeue(out var data))
			{
				// Fires for every message, including heartbeats, before any handler runs.
				dataReceiveInvoke?.Invoke();
				if (data.MsgId == heartBeatId)
				{
					data.Return();
				}
				else
				{
					if (invokeFuncPool.ContainsKey(data.MsgId))
					{
						invokeFuncPool[data.MsgId]?.Invoke(data.data);
					}
					else
					{
						Debug.LogWarning($"消息id ->{data.MsgId} 没有注册");
					}

					data.Return();
				}
			}
		}
	}

	/// <summary>
	/// Walks the buffer frame by frame; each frame needs 8 header bytes and then the whole message.
	/// Example: a size of 10 at offset 0 gives id bytes 4..7 and a 6-byte body at 8..13, so the
	/// next offset is 14. A size out of range moves the scan forward by one byte.
	/// </summary>
	private void ReadBuffer(byte[] newBuffer, int totalCount, out int len)
	{
		int offset;
		var dataLen = new byte[TCPDataLen];
		var msgIdLen = new byte[TCPMsgIdLen];

		for (offset = 0; offset < totalCount; offset++)
		{
			if (totalCount < offset + TCPMsgIdLen + TCPDataLen)
			{
				break;
			}

			Buffer.BlockCopy(newBuffer, offset, dataLen, 0, TCPDataLen);
			var messageSize = BytesToIntLittleEnd(dataLen);

			// The size must cover at least the message id and fit inside the buffer.
			if (messageSize >= TCPMsgIdLen && messageSize <= newBuffer.Length - TCPDataLen)
			{
				if (totalCount < offset + messageSize + TCPDataLen)
				{
					break;
				}

				Buffer.BlockCopy(newBuffer, offset + TCPDataLen, msgIdLen, 0, TCPMsgIdLen);
				var msgId = BytesToIntLittleEnd(msgIdLen);

				var body = new byte[messageSize - TCPMsgIdLen];
				Buffer.BlockCopy(newBuffer, TCPMsgIdLen + offset + TCPDataLen, body, 0, body.Length);

				var received = ReceiveData.GetOne();
				// DecryptFromBytes returns null on failure, so a handler can receive null data.
				received.data = needCode && body.Length > 0 ? DecryptFromBytes(body, key, iv) : body;
				received.MsgId = msgId;
				receiveQueue.Enqueue(received);
				// The -1 offsets the for loop's own increment.
				offset += (messageSize + TCPDataLen - 1);
				continue;
			}
		}

		if (offset == totalCount)
		{
			len = 0;
		}
		else
		{
			len = totalCount - offset;
			// Moves the leftover partial frame to the start of the buffer for the next receive.
			Buffer.BlockCopy(buffer, offset, buffer, 0, len);
		}
	}

	/// <summary>
	/// DES in CBC mode with PKCS7 padding; errors are logged and null is returned.
	/// </summary>
	public static byte[] DecryptFromBytes(byte[] cryptBytes, byte[] tmpkey, byte[] tmpiv)
	{
		try
		{
			DESCryptoServiceProvider des = new DESCryptoServiceProvider();

			des.Mode = CipherMode.CBC;
			des.Padding = PaddingMode.PKCS7;

			ICryptoTransform ict = des.CreateDecryptor(tmpkey, tmpiv);

			byte[] temp = ict.TransformFinalBlock(cryptBytes, 0, cryptBytes.Length);

			des.Clear();

			return temp;
		}
		catch (Exception ex)
		{
			Debug.LogError(ex);
			return null;
		}
	}


	public static byte[] IntoBytesLittleEnd(int num)
	{
		return BitConverter.GetBytes(num);
	}

	/// <summary>
	/// BitConverter uses the host's byte order.
	/// </summary>
	public static int BytesToIntLittleEnd(byte[] data)
	{
		return BitConverter.ToInt32(data, 0);
	}



	/// <summary>
	/// Main-thread side of TcpNet: FixedUpdate fires the connect and disconnect callbacks and
	/// dispatches received messages. DontDestroyOnLoad keeps it alive across scene loads.
	/// </summary>
	class Updater : MonoBehaviour
	{
		public TcpNet tcp;
		private Action connected;
		private Action disconnected;
		private bool init;
		bool connectError;

		public void SetTcp(TcpNet tcp)
		{
			this.tcp = tcp;
			init = false;
			GameObject.DontDestroyOnLoad(this);
		}

		public void SetOnConnected(Action a)
		{
			connected = a;
		}

		public void ConnectedFailed()
		{
			connectError = true;
		}

		public void ListenDisConnected(Action dis)
		{
			disconnected = dis;
		}

		private void FixedUpdate()
		{
			if (tcp == null)
			{
				return;
			}

			// After the first connected frame, a lost connection or a failure flag fires
			// disconnected once, then clears both the flag and the callback.
			if (connectError || (init && !tcp.socket.Connected))
			{
				connectError = false;
				disconnected?.Invoke();
				disconnected = null;
			}
			else if (tcp.socket.Connected)
			{
				init = true;
				if (connected != null)
				{
					// Cleared before the call so onConnected runs only once.
					var temp = connected;
					connected = null;
					temp();
				}

				tcp.StartToReadMsg();
			}
		}

		private void OnApplicationQuit()
		{
			tcp.CloseAll();
		}

		private void OnApplicationFocus(bool focus)
		{
			// On regaining focus, a heartbeat is sent immediately so a dead connection is flagged
			// at once.
			if (focus && tcp.socket.Connected)
			{
				try
				{
					tcp.socket.Send(heartBeatBytes, SocketFlags.None);
				}
				catch
				{
					ConnectedFailed();
				}
			}
		}
	}
}
