/*
 * Converts text or bytes to and from GZip form: CompressString takes the UTF-8 bytes, gzips them
 * through CompressData and Base64-encodes the result so it is printable, and DecompressString
 * undoes those same steps in reverse order through Decompress. Both byte methods catch any failure
 * and throw a new base Exception that carries only the original message.
 */
using System;
using System.IO;
using System.IO.Compression;

public class Compress
{
	/// <summary>
	/// 字符串压缩
	/// </summary>
	/// <param name="str"></param>
	/// <returns></returns>
	public static string CompressString(string str)
	{
		var bytes = System.Text.Encoding.UTF8.GetBytes(str);
		var compressed = CompressData(bytes);
		return Convert.ToBase64String(compressed);
	}

	/// <summary>
	/// 解压缩字符串
	/// </summary>
	/// <param name="str"></param>
	/// <returns></returns>
	public static string DecompressString(string str)
	{
		var compressed = Convert.FromBase64String(str);
		var bytes = Decompress(compressed);
		return System.Text.Encoding.UTF8.GetString(bytes);
	}

	/// <summary>
	/// byte 压缩
	/// </summary>
	/// <param name="data"></param>
	/// <returns></returns>
	public static byte[] CompressData(byte[] data)
	{
		try
		{
			MemoryStream ms = new MemoryStream();
			// leaveOpen is true so ms stays readable after gz.Close(), and gz must be closed first
			// so the GZip footer is flushed into ms before it is copied out.
			GZipStream gz = new GZipStream(ms, CompressionMode.Compress, true);
			gz.Write(data, 0, data.Length);
			gz.Close();
			// Sized from the full stream length, so one Read from position 0 copies every
			// compressed byte.
			byte[] compressed = new byte[ms.Length];
			ms.Position = 0;
			ms.Read(compressed, 0, compressed.Length);
			ms.Close();
			return compressed;
		}
		catch (System.Exception e)
		{
			// The inner exception is not attached, so callers see only a base Exception with the
			// same message text.
			throw new Exception(e.Message);
		}

	}


	/// <summary>
	/// byte 解压缩
	/// </summary>
	/// <param name="data"></param>
	/// <returns></returns>
	public static byte[] Decompress(byte[] data)
	{
		try
		{
			MemoryStream ms = new MemoryStream(data);
			GZipStream gz = new GZipStream(ms, CompressionMode.Decompress, true);
			MemoryStream msreader = new MemoryStream();
			// Decompressed data is pulled in 4096-byte chunks until Read returns 0, which marks
			// the end of the GZip data.
			byte[] bytes = new byte[0x1000];
			while (true)
			{
				int readCount = gz.Read(bytes, 0, bytes.Length);
				if (readCount > 0)
				{
					msreader.Write(bytes, 0, readCount);
				}
				else
				{
					break;
				}
			}
			gz.Close();
			ms.Close();
			msreader.Position = 0;
			bytes = msreader.ToArray();
			msreader.Close();
			return bytes;
		}
		catch (System.Exception e)
		{
			throw new Exception(e.Message);
		}
	}
}
