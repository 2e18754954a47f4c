/*
 * Extension helpers that send any object to the Unity console as an error, info or warning. Each
 * extension logs its receiver first, then each extra argument as a separate entry. All output is
 * skipped while show is false.
 */
using UnityEngine;

public static class Log
{
	static bool show = true;

	public static void Error(this object val, params object[] error)
	{
		if (error.Length > 0)
		{
			Errors(val);
			// The params array is passed straight through, so each extra argument becomes its own
			// console entry.
			Errors(error);
		}
		else
		{
			Errors(val);
		}
	}

	public static void Errors(params object[] error)
	{
		if (show)
		{
			foreach (var e in error)
			{
				UnityEngine.Debug.LogError(e);
			}
		}
	}

	public static void Debug(this object val, params object[] values)
	{
		if (values.Length > 0)
		{
			Debugs(val);
			Debugs(values);
		}
		else
		{
			Debugs(val);
		}
	}

	public static void Debugs(params object[] v)
	{
		if (show)
			foreach (var e in v)
			{
				UnityEngine.Debug.Log(e);
			}
	}

	public static void Warning(this object val, params object[] values)
	{
		if (values.Length > 0)
		{
			Warnings(val);
			Warnings(values);
		}
		else
		{

			Warnings(val);
		}
	}

	public static void Warnings(params object[] v)
	{
		if (show)

			foreach (var e in v)
			{
				UnityEngine.Debug.LogWarning(e);
			}
	}
}
