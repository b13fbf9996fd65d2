using UnityEngine;

namespace com.rg.VeldeTor {
	/// <summary>
	/// Matches the book lesson with 1806 in place of 1803. The single free step calls CantOut on
	/// uWinTeachUse.
	/// </summary>
	public class MLesson_MakeBread : Lesson {
		public MLesson_MakeBread(int id,bool hasNext){
			mid = id;
			mHasNext = hasNext;
		}
		public override void Init(){
			base.Init();
			Step step = new Step(new MDele.MCallback(SetCantOut),1806,-1);
			step.IsFree();
			mSteps.Add(step);
			RunLesson();
		}
		public void SetCantOut(){
			// uWinTeachUse must be open when the step runs.
			UMain.mr.uWinTeachUse.CantOut();
		}
		public override void RunLesson(){
			base.RunLesson();
		}
		public override void Tick(){
			base.Tick();
		}
	}
}
