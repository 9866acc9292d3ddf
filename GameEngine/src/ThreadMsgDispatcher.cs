/*
 * Lets other threads hand work to Unity's main thread. The static RunOnMainThread overloads wrap
 * an id, an optional payload and a callback into a handler, which is queued on the single
 * registered instance. Update empties that queue once per frame and runs each callback on the main
 * thread. DoStartup must run before anything is queued, since it creates the queue that every lock
 * uses. Calls made while no instance is registered are dropped.
 */
using UnityEngine;
using System.Collections.Generic;

public class ThreadMsgDispatcher : GameComponent
{
	private static ThreadMsgDispatcher _instance = null;
	private Queue<ThreadMsgHandler> _msgQueue;
	public ThreadMsgDispatcher()
	{

	}
	protected override void DoStartup()
	{
		_msgQueue = new Queue<ThreadMsgHandler>(500);
	}
	protected override void DoShutdown()
	{
		lock(_msgQueue)
		{
			_msgQueue.Clear();
			_msgQueue = null;
		}
	}

	void Awake()
	{
		// A second instance destroys its own GameObject, so only the first one stays registered.
		if (_instance != null)
		{
			GameObject.Destroy(gameObject);
			return;
		}
		_instance = this;
	}
	void OnDestroy()
	{
		if (_instance == this)
		{
			_instance = null;
		}
	}

	// Update is called once per frame
	void Update()
	{
		if (!Application.isPlaying)
			return;
		// This check runs without the lock so empty frames skip locking; the count is checked
		// again under the lock.
		if (_msgQueue == null || _msgQueue.Count == 0)
			return;
		lock(_msgQueue)
		{
			ThreadMsgHandler handler = null;
			while(_msgQueue.Count > 0)
			{ 
				handler = _msgQueue.Dequeue();
				// Entries without a callback or message are dequeued and discarded. Callbacks run
				// while the lock is held.
				if(handler != null && handler.callback != null && handler.message != null)
				{
					handler.callback(handler.message);
				}
			}
		}
	}

	private void RunOnMainThreadImpl(int what, ThreadMsgCallback callback)
	{
		// Messages posted without a payload carry a null obj.
		ThreadMessage msg = new ThreadMessage();
		msg.what = what;
		msg.obj = null;
		RunOnMainThreadImpl(msg, callback);
	}
	private void RunOnMainThreadImpl(int what, object param, ThreadMsgCallback callback)
	{
		ThreadMessage msg = new ThreadMessage();
		msg.what = what;
		msg.obj = param;
		RunOnMainThreadImpl(msg, callback);
	}
	private void RunOnMainThreadImpl(ThreadMessage msg, ThreadMsgCallback callback)
	{
		// A null message or callback means nothing is queued.
		if (msg == null || callback == null)
			return;
		lock(_msgQueue)
		{
			ThreadMsgHandler handler = new ThreadMsgHandler();
			handler.message = msg;
			handler.callback = callback;
			_msgQueue.Enqueue(handler);
		}
	}

	public static void RunOnMainThread(int what, ThreadMsgCallback callback)
	{
		// ReferenceEquals tests the raw reference and skips Unity's overloaded null comparison.
		if (!object.ReferenceEquals(_instance, null))
		{
			_instance.RunOnMainThreadImpl(what, callback);
		}
	}
	public static void RunOnMainThread(int what, object param, ThreadMsgCallback callback)
	{
		if (!object.ReferenceEquals(_instance, null))
		{
			_instance.RunOnMainThreadImpl(what, param, callback);
		}
	}
	public static void RunOnMainThread(ThreadMessage msg, ThreadMsgCallback callback)
	{
		if (!object.ReferenceEquals(_instance, null))
		{
			_instance.RunOnMainThreadImpl(msg, callback);
		}
	}
	private class ThreadMsgHandler
	{
		public ThreadMessage message;
		public ThreadMsgCallback callback;
	}
	public delegate void	ThreadMsgCallback(ThreadMessage msg);
}
