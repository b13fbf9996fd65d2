/*
 * Walks the player through giving a gift in the dormitory. The four steps run in order: enter the
 * dorm, choose room 0, open the interaction, then send a gift item. Every callback goes through
 * UMain.mr.uWinDormitory, so the dorm window must exist when each step fires.
 */
using UnityEngine;

namespace com.rg.VeldeTor {
	public class MLesson_Gift : Lesson {
		public MLesson_Gift(int id,bool hasNext){
			mid = id;
			mHasNext = hasNext;
		}
		public override void Init(){
			base.Init();
			//点击进宿舍
			Vector2 pos = new Vector2(365, 190);
			Step step = new Step(pos,283,100,new MDele.MCallback(GetInRoom),1825,-1,0.2f,false,string.Empty, true);
			// The enter step waits before it is added; the room step after it has a 0.5 delay.
			step.ShouldWait();
			mSteps.Add(step);
			//点击单人间
			pos = new Vector2(240,230);
			step = new Step(pos,570,100,new MDele.MCallback(ChooseGirl),-1,-1,0.5f,false,string.Empty, true);
			mSteps.Add(step);
			//点击推箱子
			pos = new Vector2(405,160);
			step = new Step(pos,247,100,new MDele.MCallback(GetInGift),1851,-1,1.0f,false,string.Empty, true);
			mSteps.Add(step);
			
			//点击安送
			pos = new Vector2(270,-35);
			step = new Step(pos,100,110,new MDele.MCallback(Give),-1,-1,0.5f,false,string.Empty, true);
			step.ShouldWait();
			mSteps.Add(step);
			
			RunLesson();
		}
		public void OpenBox(){
			// Not referenced by any step built in Init.
			UMain.mr.uWinDormitory.mDormInteration.AddRightItem();
		}

		public void GetInRoom(){
			UMain.mr.uWinDormitory.GetInDorm();
		}
		public void ChooseGirl(){
			// Always picks index 0.
			UMain.mr.uWinDormitory.ChooseGirl(0);
		}
		public void GetInGift(){
			UMain.mr.uWinDormitory.Interation();
		}
		public void Give(){
			// Sends the item at index 6, the seventh entry, so mGiftItemList must hold at least
			// seven items.
			UMain.mr.uWinDormitory.mDormInteration.mGiftItemList[6].Send();
		}
		public override void RunLesson(){
			base.RunLesson();
		}
		public override void Tick(){
			base.Tick();
		}
	}
}
