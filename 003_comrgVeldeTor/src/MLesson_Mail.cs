using UnityEngine;

namespace com.rg.VeldeTor {
	/// <summary>
	/// Queues one click whose callback calls GetMail on the mail window. UMain.mr.uWinMail must
	/// exist when it fires.
	/// </summary>
	public class MLesson_Mail : Lesson {
		public MLesson_Mail(int id,bool hasNext){
			mid = id;
			mHasNext = hasNext;
		}
		public override void Init(){
			base.Init();
            
			//点击骨头按钮
			Vector2 pos = new Vector2(190,-140);
            Step step = new Step(pos, 210, 70, new MDele.MCallback(GetMail), 1849, -1, 0.2f, false, string.Empty, true);
			mSteps.Add(step);
			RunLesson();
		}
		public void GetMail(){
			// This method does not check uWinMail for null.
			UMain.mr.uWinMail.GetMail();
		}
		public override void RunLesson(){
			base.RunLesson();
		}
		public override void Tick(){
			base.Tick();
		}
	}
}
