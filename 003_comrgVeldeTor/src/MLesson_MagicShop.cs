using UnityEngine;

namespace com.rg.VeldeTor {
	/// <summary>
	/// Queues a single step with no callback, so the lesson only shows its step and advances.
	/// </summary>
	public class MLesson_MagicShop : Lesson {
		public MLesson_MagicShop(int id,bool hasNext){
			mid = id;
			mHasNext = hasNext;
		}
		public override void Init(){
			base.Init();
			Step step = new Step(null,-1,-1);
			mSteps.Add(step);
			RunLesson();
		}

		public override void RunLesson(){
			base.RunLesson();
		}
		public override void Tick(){
			base.Tick();
		}
	}
}
