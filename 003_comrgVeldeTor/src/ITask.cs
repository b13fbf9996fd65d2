namespace com.rg.VeldeTor
{
	/// <summary>
	/// Handle of a task run by TaskManager; it is finished once its IEnumerator ends or it is stopped.
	/// </summary>
	public interface ITask
	{
		bool IsFinished { get; }
	}
}
