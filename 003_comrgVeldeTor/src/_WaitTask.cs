using System.Collections;
using System.Threading.Tasks;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// Yielded by a task to wait until another task ends or is stopped. An IEnumerator is run as a
	/// task of its own; a System Task (the LZMA plug-in's) is waited on until it completes.
	/// </summary>
	public class _WaitTask : _Wait
	{
		private ITask mTask;
		private Task mSysTask;

		public _WaitTask(ITask _task) : base(0)
		{
			mTask = _task;
		}

		public _WaitTask(IEnumerator _routine) : base(0)
		{
			mTask = TaskManager.inst.RunSimpleTask(_routine);
		}

		public _WaitTask(Task _task) : base(0)
		{
			mSysTask = _task;
		}

		public override bool IsDone()
		{
			if (mSysTask != null)
			{
				return mSysTask.IsCompleted;
			}
			return mTask == null || mTask.IsFinished;
		}
	}
}
