using UnityEngine;

namespace com.rg.VeldeTor {
	/// <summary>
	/// Queues one free step that calls CantOut on the teaching window, keeping the player inside
	/// it.
	/// </summary>
	public class MLesson_MakeBook : Lesson {
		public MLesson_MakeBook(int id,bool hasNext){
			mid = id;
			mHasNext = hasNext;
		}
		public override void Init(){
			base.Init();
			Step step = new Step(new MDele.MCallback(SetCantOut),1803,-1);
			step.IsFree();
			mSteps.Add(step);
			RunLesson();
		}
		public void SetCantOut(){
			// uWinTeachUse must exist when the step fires.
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
