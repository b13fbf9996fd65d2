/*
 * Uses the same two-step pattern as the bag upgrade lesson. The first click sends make with
 * "&a=2". The waiting second click sends the c12 action, here for item 2016 with count 1.
 */
using UnityEngine;

namespace com.rg.VeldeTor {
	/// <summary>
	/// 升级飞行坦克教学
	/// </summary>
	public class MLesson_LvUpFlyTan : Lesson {
		public MLesson_LvUpFlyTan(int id,bool hasNext){
			mid = id;
			mHasNext = hasNext;
		}
		public override void Init(){
			base.Init();
     
            //点击飞行坦克
			Vector2 pos = new Vector2(-210,-195);
			// The first target is a tall 120 by 200 rectangle at (-210, -195), and this step
			// passes 1844 as its first number.
			Step step = new Step(pos,120,200,new MDele.MCallback(BagExpend),1844,-1,0.2f,false,string.Empty, true);
			mSteps.Add(step);
			//点击飞行坦克碎片
			pos = new Vector2(0,-225);
			step = new Step(pos,210,90,new MDele.MCallback(LvUpFly),-1,-1,0.2f,false,string.Empty, true);
			step.ShouldWait();
			mSteps.Add(step);
			RunLesson();
		}
		public void BagExpend(){
			RgNetwork.SendHttp(UMain.mr, "make", "&a=2", 5);
		}
		public void LvUpFly(){
			// Only the a= value separates this request from the bag lesson's.
			RgNetwork.SendHttp(UMain.mr, "action", "&key=c12&a=2016&c=1", 7);
		}
		public override void RunLesson(){
			base.RunLesson();
		}
		public override void Tick(){
			base.Tick();
		}
	}
}
