/*
 * Saves values in PlayerPrefs under a string key by wrapping them in a SaveBean and storing that
 * object's JSON text. RestoreInUnity decodes the JSON and returns Data as T when the types already
 * match. Otherwise it parses Data's text for the numeric and array types it supports. Floats are
 * widened to double and arrays are turned into JSON text before saving, which is why the read side
 * has these parsing branches.
 */
using UnityEngine;

public static class PlayerCache
{
	/// <summary>
	/// 移除key相关的信息
	/// </summary>
	/// <param name="key"></param>
	public static void RemoveKey(this string key)
	{
		PlayerPrefs.DeleteKey(key);
	}

	/// <summary>
	/// 是否获取到想要的值
	/// </summary>
	/// <param name="key"></param>
	/// <returns></returns>
	public static bool HasKey(this string key)
	{
		return PlayerPrefs.HasKey(key);
	}

	/// <summary>
	/// 通过key存储一个值
	/// </summary>
	/// <param name="key"></param>
	/// <param name="value"></param>
	public static void StoreInUnity(this string key, object value)
	{
		if (value is float)
		{
			// A float is boxed as a double, so RestoreInUnity<float> does not match it directly
			// and reads it back through float.TryParse on its text.
			value = (double)(float)value;
		}
		else if (value is System.Array)
		{
			value = value.ToJson(); // 数组存为json文本, 读取时按类型解析
		}

		var save = new SaveBean()
		{
			Data = value
		};
		string str = save.ToJson();
		// Any earlier value under the same key is overwritten.
		PlayerPrefs.SetString(key, str);
	}

	/// <summary>
	/// Cached Type objects compared against typeof(T) to pick a parsing branch.
	/// </summary>
	static System.Type typeInt = typeof(int);
	static System.Type typeIntArray = typeof(int[]);
	static System.Type typeLong = typeof(long);
	static System.Type typeLongArray = typeof(long[]);
	static System.Type typeFloat = typeof(float);
	static System.Type typeFloatArray = typeof(float[]);
	static System.Type typeDouble = typeof(double);
	static System.Type typeDoubleArray = typeof(double[]);
	static System.Type typeByte = typeof(byte);
	static System.Type typeByteArray = typeof(byte[]);

	/// <summary>
	/// 通过key 获取数据 对获取的类型需要做出相应的读取
	/// </summary>
	/// <param name="key"></param>
	/// <returns></returns>
	public static T RestoreInUnity<T>(this string key)
	{
		// A missing key gives default(T): 0 for the numeric types and null for arrays.
		if (!HasKey(key))
			return default(T);

		string str = PlayerPrefs.GetString(key);

		var data = UtilsExtend.DecodeJson<SaveBean>(str);

		// When the decoded Data already has runtime type T, it is returned without any conversion.
		if (data.Data is T t)
		{
			return t;
		}
		else
		{
			var type = typeof(T);
			if (type == typeInt)
			{
				// The TryParse result is ignored, so unparsable text gives 0. Example: if Data's
				// text is "42", this returns 42, and "abc" returns 0.
				_ = int.TryParse(data.Data.ToString(), out var i);
				return (T)(object)i;
			}

			if (type == typeLong)
			{
				_ = long.TryParse(data.Data.ToString(), out var l);
				return (T)(object)l;
			}

			if (type == typeByte)
			{
				_ = byte.TryParse(data.Data.ToString(), out var b);
				return (T)(object)b;
			}

			if (type == typeFloat)
			{
				_ = float.TryParse(data.Data.ToString(), out var f);
				return (T)(object)f;
			}

			if (type == typeDouble)
			{
				_ = double.TryParse(data.Data.ToString(), out var d);
				return (T)(object)d;
			}

			if (type == typeDoubleArray)
			{
				// Data holds the JSON text written by StoreInUnity, so the text is decoded a
				// second time into the requested array type.
				var d = UtilsExtend.DecodeJson<double[]>(data.Data.ToString());
				return (T)(object)d;
			}
			if (type == typeLongArray)
			{
				var d = UtilsExtend.DecodeJson<long[]>(data.Data.ToString());
				return (T)(object)d;
			}

			if (type == typeIntArray)
			{
				var d = UtilsExtend.DecodeJson<int[]>(data.Data.ToString());
				return (T)(object)d;
			}

			if (type == typeFloatArray)
			{
				var d = UtilsExtend.DecodeJson<float[]>(data.Data.ToString());
				return (T)(object)d;
			}

			if (type == typeByteArray)
			{
				var d = UtilsExtend.DecodeJson<byte[]>(data.Data.ToString());
				return (T)(object)d;
			}

			// Any other requested type that does not already match Data falls back to its default
			// value.
			return default(T);
		}
	}

	/// <summary>
	/// Wraps the value so that even a bare number or string becomes a JSON object with a Data
	/// field.
	/// </summary>
	[System.Serializable]
	class SaveBean
	{
		public object Data;
	}
}
