/*
 * Teaches upgrading an item with two clicks. The first sends a make request with "&a=2". The
 * second, which waits, sends the c12 action for item 2001 with count 1. Both go through RgNetwork.
 */
using UnityEngine;

namespace com.rg.VeldeTor {
	public class MLesson_LvUpBag : Lesson {
		public MLesson_LvUpBag(int id,bool hasNext){
			mid = id;
			mHasNext = hasNext;
		}
		public override void Init(){
			base.Init();
            
			//点击背包
			Vector2 pos = new Vector2(520,290);
            Step step = new Step(pos, 100, 100, new MDele.MCallback(BagExpend), 1839, -1, 0.2f, false, string.Empty, true);
			mSteps.Add(step);
			//点击内嵌飞行棋碎片
			pos = new Vector2(0,-225);
			step = new Step(pos,210,90,new MDele.MCallback(LvUpBag),-1,-1,0.2f,false,string.Empty, true);
			step.ShouldWait();
			mSteps.Add(step);
			RunLesson();
		}
		public void BagExpend(){
			// The final argument 5 is passed as is; the upgrade request below uses 7.
			RgNetwork.SendHttp(UMain.mr, "make", "&a=2", 5);
		}
		public void LvUpBag(){
			// The query here differs from the flying tank lesson only in a=2001.
			RgNetwork.SendHttp(UMain.mr, "action", "&key=c12&a=2001&c=1", 7);
		}
		public override void RunLesson(){
			base.RunLesson();
		}
		public override void Tick(){
			base.Tick();
		}
	}
}
