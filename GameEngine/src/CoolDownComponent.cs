/*
 * Runs named countdown timers in milliseconds. SetupCoolDown stores a task under a unique name,
 * and each frame Update takes the frame time off every task that isn't paused, passes the
 * remaining time to its update callback and, once it reaches zero, fires the finish callback and
 * removes the task. The other methods pause, resume, change, cancel or rewire a task by name, and
 * mKeys mirrors the dictionary's keys in insertion order for Update to walk. DoStartup must run
 * before any of them, since it creates both collections.
 */
using UnityEngine;
using System.Security;
using System.Collections.Generic;

public class CoolDownComponent : GameComponent
{
	public class CoolDownTask
	{
		public delegate void OnUpdate(long remainTime);
		public delegate void OnFinished();

        public OnUpdate onUpdate;
        public OnFinished onFinished;

		public CoolDownTask ()
		{
		}

		public long RemainTimeInMillisecond
		{
			get ;
			set ;
		}
		
		public bool isFinished
		{
			get ;
			set ;
		}


		public bool isPause
		{
			get;
			set;
		}

	}

    private Dictionary<string, CoolDownTask> mCoolDownDict;
	private List<string> mKeys;

	bool isUpdate = false;

	protected override void DoStartup() 
	{
		mCoolDownDict = new Dictionary<string, CoolDownTask>(11);
		mKeys = new List<string>(11);
	}
	
	protected override void DoShutdown() 
    {
		// Disabling the MonoBehaviour stops Unity from calling Update.
		enabled = false;
	}


	/// <summary>
	/// 设置一个名字为name_的冷却时间，当冷却时间存在时会设置失败
	/// </summary>
	/// <param name="name_">冷却时间的key</param>
	/// <param name="remainTimeInMillisecond_">刷新时间间隔</param>
	/// <param name="onUpdate_">冷却时间更新回调</param>
	/// <param name="onFinished_">冷却时间结束回调</param>
    public bool SetupCoolDown(string name_, long remainTimeInMillisecond_, CoolDownTask.OnUpdate onUpdate_, CoolDownTask.OnFinished onFinished_)
	{
		// Unity reports a destroyed component as equal to null, so calls on a destroyed one return
		// false.
		if(this == null)
		{
			return false;
		}
		if(string.IsNullOrEmpty(name_))
		{
			return false;
		}
		// A name holds one task at a time; a running task is never replaced here.
		if(IsCoolDownExist(name_))
		{
			return false;
		}
		if(remainTimeInMillisecond_ <=0)
		{
			return false;
		}

        CoolDownTask task = new CoolDownTask();
        task.isFinished = false;
        task.onFinished = onFinished_;
        task.onUpdate = onUpdate_;
        task.RemainTimeInMillisecond = remainTimeInMillisecond_;

		mCoolDownDict.Add(name_, task);
		mKeys.Add(name_);

		return true;
	}

	public bool ResetCoolDownTime(string name_, long remainTimeInMillisecond_)
	{
		// Replaces the remaining time without checking it; zero or less finishes the task on its
		// next unpaused Update, and the pause state is kept.
		if(this == null)
		{
			return false;
		}
		if(string.IsNullOrEmpty(name_))
		{
			return false;
		}
		if(!IsCoolDownExist(name_))
		{
			return false;
		}
		
		CoolDownComponent.CoolDownTask task = mCoolDownDict[name_];
		task.RemainTimeInMillisecond = remainTimeInMillisecond_;
		
		return true;
	}

	/// <summary>
	/// 暂停名字为name_的冷却，成功暂停返回true，如果冷却不存在返回false
	/// </summary>
	/// <param name="name_"></param>
	/// <returns></returns>
	public bool PauseCoolDown(string name_)
	{
		if(this == null)
		{
			return false;
		}
		if(string.IsNullOrEmpty(name_))
		{
			return false;
		}
		if(!IsCoolDownExist(name_))
		{
			return false;
		}

		CoolDownTask task = mCoolDownDict[name_];
		task.isPause = true;
		
		return true;
	}

	/// <summary>
	/// 恢复名字为name_的冷却，冷却不存在返回false，否则返回true
	/// </summary>
	/// <param name="name_"></param>
	/// <returns></returns>
	public bool ResumeCoolDown(string name_)
	{
		if(this == null)
		{
			return false;
		}
		if(string.IsNullOrEmpty(name_))
		{
			return false;
		}
		if(!IsCoolDownExist(name_))
		{
			return false;
		}
		
		CoolDownTask task = mCoolDownDict[name_];
		task.isPause = false;
		
		return true;
	}

	/// <summary>
	/// 取消名字为name_的冷却
	/// </summary>
	/// <param name="name_"></param>
	public void CancelCoolDown(string name_)
	{
		if(this == null)
		{
			return;
		}

		if (IsCoolDownExist(name_) )
		{
			mCoolDownDict.Remove(name_);
			mKeys.Remove(name_);
		}
	}

	/// <summary>
	/// 修改冷却
	/// </summary>
	/// <param name="name_">冷却Key</param>
	/// <param name="timeToChangeInMillisecond_">修改时间（增量），负数为减少的时间</param>
	public void ChangeCoolDown(string name_, long timeToChangeInMillisecond_)
	{
		// Adds the delta, which may be negative, and marks the task finished when the result is
		// zero or less; callbacks and removal still wait for Update. With 300 ms left and a change
		// of -500 the time becomes -200, and the next Update clamps it to 0 and finishes the task.
		if (!IsCoolDownExist(name_))
		{
			return;
		}

		CoolDownTask task = mCoolDownDict[name_];
		task.RemainTimeInMillisecond += timeToChangeInMillisecond_;
		task.isFinished = task.RemainTimeInMillisecond <= 0;
	}

	/// <summary>
	/// 清除所有的冷却，调用后将不在触发所有回调
	/// </summary>
	public void Clear()
	{
		mCoolDownDict.Clear();
		mKeys.Clear();
	}

	/// <summary>
	/// 获取KEY值为name_的延迟所要剩余的时间。
	/// </summary>
	public long GetRemainTime(string name_)
	{
		// Unknown names give -1.
		if(!IsCoolDownExist(name_))
			return -1;

		CoolDownTask task = mCoolDownDict[name_];
		return task.RemainTimeInMillisecond;
	}
	
	/// <summary>
	/// key值为name_的冷却是否存在
	/// </summary>
	/// <param name="name_"></param>
	/// <returns></returns>
	public bool IsCoolDownExist(string name_)
	{
		if (this == null)
		{
			return false;
		}	
		return mCoolDownDict.ContainsKey(name_);
	}
	
	public void AddUpdateHandler(string name_, CoolDownTask.OnUpdate onUpdate_)
	{
		if(this == null)
		{
			return;
		}
		if(string.IsNullOrEmpty(name_))
		{
			return;
		}
		if(!IsCoolDownExist(name_))
		{
			return;
		}

		CoolDownTask task = mCoolDownDict[name_];
		// Removing first means a delegate added twice is still called only once per update.
		task.onUpdate -= onUpdate_;
		task.onUpdate += onUpdate_;
	}

	public void AddFinishedHandler(string name_,CoolDownTask.OnFinished onFinished_)
	{
		if(this == null)
		{
			return;
		}
		if(string.IsNullOrEmpty(name_))
		{
			return;
		}
		if(!IsCoolDownExist(name_))
		{
			return;
		}

		CoolDownTask task = mCoolDownDict[name_];
		task.onFinished -= onFinished_;
		task.onFinished += onFinished_;
	}

	public void RemoveUpdateHandler(string name_, CoolDownTask.OnUpdate onUpdate_)
	{
		if(this == null)
		{
			return;
		}
		if(string.IsNullOrEmpty(name_))
		{
			return;
		}
		if(!IsCoolDownExist(name_))
		{
			return;
		}
		
		CoolDownTask task = mCoolDownDict[name_];
		task.onUpdate -= onUpdate_;
	}

	public void RemoveFinishedHandler(string name_,CoolDownTask.OnFinished onFinished_)
	{
		if(this == null)
		{
			return;
		}
		if(string.IsNullOrEmpty(name_))
		{
			return;
		}
		if(!IsCoolDownExist(name_))
		{
			return;
		}
		
		CoolDownTask task = mCoolDownDict[name_];
		task.onFinished -= onFinished_;
	}

	private void Update(){
		// Frame time is cut to whole milliseconds, so 0.0166 s gives 16 ms.
		long milliseconds = (long)(RealTime.deltaTime * 1000);
		bool timeoutFlag = false;
        
        isUpdate = true;

        string key = null;
		// The loop walks a copy of the keys, so callbacks that add or cancel timers during the
		// loop do not shift the indexes; timers cancelled meanwhile are skipped.
		List<string> keys = new List<string>(mKeys);
		// Walking backward visits the most recently added tasks first.
		for (int i = keys.Count - 1; i >= 0; --i)
		{
            key = keys[i];
            CoolDownTask task;
            if (!mCoolDownDict.TryGetValue(key, out task))
            {
                continue;
            }
			if(task.isPause)
			{
				continue;
			}
            task.RemainTimeInMillisecond -= milliseconds;
            if (task.RemainTimeInMillisecond <= 0)
            {
                timeoutFlag = true;
                // Clamped so that the update callback never sees a negative time.
                task.RemainTimeInMillisecond = 0;
            }
            if (task.onUpdate != null)
            {
                task.onUpdate(task.RemainTimeInMillisecond);
            }

            if (timeoutFlag)
            {
                timeoutFlag = false;

                // Finished is flagged before onFinished runs, so the callback can keep the task
                // alive by calling ChangeCoolDown with a positive amount, which clears isFinished.
                task.isFinished = true;
				if (task.onFinished != null)
				{
	                task.onFinished();
				}
                CoolDownTask current;
                // Removed only if still finished and still the task stored under this name; a
                // callback that cancelled it and set up a new task with the same name leaves the
                // new one in place.
                if (task.isFinished && mCoolDownDict.TryGetValue(key, out current) && current == task)
                {
                    mCoolDownDict.Remove(key);
                    mKeys.Remove(key);
                }
            }
		}
        isUpdate = false;
    }
}
