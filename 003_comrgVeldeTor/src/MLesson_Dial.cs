/*
 * Builds a one-step lesson and hands it to the base runner. Clicking its 250 by 100 target at
 * (305, -250) starts the round pan window and sets Dt's play-talk flag.
 */
namespace com.rg.VeldeTor {

	public class MLesson_Dial : Lesson{
		public MLesson_Dial(int id,bool hasNext){
			mid = id;
			mHasNext = hasNext;
		}
		public override void Init(){
			base.Init();
			UnityEngine.Vector2 pos = new UnityEngine.Vector2(305,-250);
			Step step = new Step(pos,250,100,new MDele.MCallback(Start),1817,-1,0.2f,false,string.Empty, true);

			mSteps.Add(step);
			RunLesson();
		}

		public void Start(){
            // isRunning is set before Start() is called, so the pan window already reads as
            // running when it starts.
            UMain.mr.uWinRoundPan.isRunning = true;
			UMain.mr.uWinRoundPan.Start();
			Dt.inst.dShowPlayTalk = true;
		}

		public override void RunLesson(){
			base.RunLesson();
		}
		public override void Tick(){
			base.Tick();
		}
	}
}
