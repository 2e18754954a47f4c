/*
 * Lets callers react when a GameObject is enabled or disabled. The extension adds one
 * GameObjectActiveListener per object and stores the callback, which OnEnable and OnDisable call
 * with true or false.
 */
using System;
using UnityEngine;

public class GameObjectActiveListener : MonoBehaviour
{
	Action<bool> enableEvent;
	public void ListenEnableDisableEvent(Action<bool> a)
	{
		enableEvent = a;
	}

	private void OnEnable()
	{
		enableEvent?.Invoke(true);
	}

	private void OnDisable()
	{
		enableEvent?.Invoke(false);
	}
}

public static class _GameObjectActiveListener
{
	public static void ListenActiveEvent(this GameObject obj, Action<bool> active)
	{
		var listener = obj.GetComponent<GameObjectActiveListener>();
		if(listener == null)
		{
			listener = obj.AddComponent<GameObjectActiveListener>();
		}

		// Each call replaces the stored callback, so only the latest callback per object is
		// notified.
		listener.ListenEnableDisableEvent(active);
	}

	public static void ListenActiveEvent(this Transform obj, Action<bool> active)
	{
		obj.gameObject.ListenActiveEvent(active);
	}
}
