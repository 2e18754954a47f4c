/*
 * Runs work inside LateUpdate on Unity's main loop. NewTask(Action) queues a one-shot call for the
 * next LateUpdate, and NewTask(wait, call) schedules a one-shot after a delay. NewRoundTask
 * repeats a call at a fixed gap. Delays are given in milliseconds and compared against
 * realtimeSinceStartup. The queue and task table are static, so they are drained by each
 * TaskHelper's LateUpdate. The class also hands out reusable AudioSources and forwards Escape
 * presses to escapeAction.
 */
using System;
using UnityEngine;
using System.Collections.Concurrent;
using System.Collections.Generic;

public class TaskHelper : MonoBehaviour
{
	/// <summary>
	/// Static and shared by all instances; any source not playing is reused, otherwise a new one is
	/// added to this GameObject.
	/// </summary>
	static List<AudioSource> sourceList = new List<AudioSource>();

	public AudioSource GetAudioSource()
	{
		var count = sourceList.Count;
		for (int i = 0; i < count; i++)
		{
			var item = sourceList[i];
			if (!item.isPlaying)
			{
				item.playOnAwake = false;
				item.loop = false;
				return item;
			}
		}

		var source = gameObject.AddComponent<AudioSource>();
		sourceList.Add(source);

		source.playOnAwake = false;
		source.loop = false;
		return source;
	}

	static ConcurrentQueue<Action> updateTask = new ConcurrentQueue<Action>();
	static ConcurrentDictionary<long, GameTaskCell> roundTask = new ConcurrentDictionary<long, GameTaskCell>();
	static long key;
	private long openPageSec;

	public class GameTaskCell
	{
		public Action<GameTaskCell> call;

		public float nextInvokeTime;
		public float invokeGap;
		public bool end;
		public bool roundTask;
		public long uid;

		public void Cancel()
		{
			end = true;
		}
	}

	public static GameTaskCell NewTask(float waitMills, Action call)
	{
		key++;
		GameTaskCell task = new GameTaskCell();
		// Example: with waitMills 500 at time 10.0, the task fires in the first LateUpdate at or
		// after 10.5.
		task.nextInvokeTime = Time.realtimeSinceStartup + waitMills / 1000f;
		task.call = (_) =>
		{
			call();
		};

		task.uid = key;
		roundTask.TryAdd(key, task);
		return task;
	}

	public static void NewTask(Action call)
	{
		updateTask.Enqueue(call);
	}

	public static GameTaskCell NewRoundTask(float gap, Action<GameTaskCell> call)
	{
		key++;
		GameTaskCell task = new GameTaskCell();
		task.nextInvokeTime = Time.realtimeSinceStartup + gap / 1000f;
		// Example: a gap of 1000 becomes 1.0 s.
		task.invokeGap = gap / 1000f;
		task.call = call;
		task.roundTask = true;
		task.uid = key;

		roundTask.TryAdd(key, task);
		return task;
	}

	public static Action escapeAction;

	private void LateUpdate()
	{
		while (true)
		{
			if (updateTask.TryDequeue(out Action action))
			{
				action?.Invoke();
			}
			else
			{
				break;
			}
		}

		var count = roundTask.Values.Count;
		if (count > 0)
		{
			// Works on a snapshot, so callbacks can add or cancel tasks during the loop; new tasks
			// are first checked on the next frame.
			var list = new List<GameTaskCell>(roundTask.Values);
			for (int i = 0; i < count; i++)
			{
				var task = list[i];
				// Cancel only sets end, so the task is removed in the next LateUpdate that reaches
				// it.
				if (task.end)
				{
					roundTask.TryRemove(task.uid, out _);
				}
				else if (Time.realtimeSinceStartup >= task.nextInvokeTime)
				{
					task.call(task);
					if (task.roundTask)
					{
						// The next run is measured from after the call returns, so the call's own
						// duration adds to the spacing.
						task.nextInvokeTime = Time.realtimeSinceStartup + task.invokeGap;
					}
					else
					{
						roundTask.TryRemove(task.uid, out _);
					}
				}
			}
		}

		if (Input.GetKeyDown(KeyCode.Escape))
		{
			escapeAction?.Invoke();
		}
	}
}
