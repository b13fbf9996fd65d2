using System.Collections;
using System.Collections.Generic;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// Runs the game's tasks: each IEnumerator moves on once a frame (Tick), waiting while it
	/// yields a _Wait or _WaitTask that is not done, until it ends or is stopped.
	/// </summary>
	public class TaskManager
	{
		private static TaskManager mInstance;
		private List<SimpleTask> mTasks = new List<SimpleTask>();

		public static TaskManager inst
		{
			get
			{
				if (mInstance == null)
				{
					mInstance = new TaskManager();
				}
				return mInstance;
			}
			set { mInstance = value; }
		}

		/// <summary>
		/// The first step runs at once, so what the routine builds before its first yield exists
		/// when this returns. Tasks move on in the order they were started; _priority is not read.
		/// </summary>
		public ITask RunSimpleTask(IEnumerator _routine, uint _priority = 0)
		{
			SimpleTask tTask = new SimpleTask(_routine);
			mTasks.Add(tTask);
			tTask.Step();
			return tTask;
		}

		/// <summary>
		/// Null is ignored. _callback runs once the task is stopped; the next Tick drops it.
		/// </summary>
		public void StopTask(ITask _task, MDele.MCallback _callback = null)
		{
			SimpleTask tTask = _task as SimpleTask;
			if (tTask != null)
			{
				tTask.IsFinished = true;
				if (_callback != null)
				{
					_callback();
				}
			}
		}

		public void Tick()
		{
			SimpleTask[] tTasks = mTasks.ToArray();
			for (int i = 0; i < tTasks.Length; i++)
			{
				tTasks[i].Step();
				if (tTasks[i].IsFinished)
				{
					mTasks.Remove(tTasks[i]);
				}
			}
		}

		private class SimpleTask : ITask
		{
			private IEnumerator mRoutine;
			private _Wait mWait;
			public bool IsFinished { get; set; }

			public SimpleTask(IEnumerator _routine)
			{
				mRoutine = _routine;
			}

			public void Step()
			{
				if (IsFinished || (mWait != null && !mWait.IsDone()))
				{
					return;
				}
				if (!mRoutine.MoveNext())
				{
					IsFinished = true;
					return;
				}
				mWait = mRoutine.Current as _Wait;
			}
		}
	}
}
