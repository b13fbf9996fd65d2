/*
 * Brings the player into a dorm game and keeps them there. If no dorm window exists, five steps
 * navigate in: menu, dorm button, enter, choose room 0, interaction. If a dorm window exists and
 * its return tip is showing, one step closes the tip instead. Every path ends with a free step
 * that stops the player leaving the interaction.
 */
using UnityEngine;

namespace com.rg.VeldeTor {
	public class MLesson_Head : Lesson {
		public MLesson_Head(int id,bool hasNext){
			mid = id;
			mHasNext = hasNext;
		}
		public override void Init(){
			base.Init();
			//如果不在宿舍,点击菜单里的宿舍
            Vector2 pos;
            Step step;
			// The two branches are exclusive. With a dorm window and no tip, only the final step
			// is queued.
			if(UMain.mr.uWinDormitory == null){
                
				//点击菜单栏
				step = new Step(new MDele.MCallback(OpenMenu),-1,-1);
				mSteps.Add(step);
				
				//点击菜单中的宿舍按钮
				pos = new Vector2(95,-270);
				step = new Step(pos,100,100,new MDele.MCallback(OpenDorm),-1,-1,0.2f,false,string.Empty, true);
				mSteps.Add(step);
				
				//点击进宿舍
				pos = new Vector2(360,195);
				step = new Step(pos,283,100,new MDele.MCallback(GetInRoom),-1,-1,0.2f,false,string.Empty, true);
				// Only the enter step waits; the next two use 0.5 and 1.0 delays.
				step.ShouldWait();
				mSteps.Add(step);	
				
				//点击单人间
				pos = new Vector2(240,230);
				step = new Step(pos,570,100,new MDele.MCallback(ChooseGirl),-1,-1,0.5f,false,string.Empty, true);
				mSteps.Add(step);
				
				//点击推箱子
				pos = new Vector2(410,165);
				step = new Step(pos,247,100,new MDele.MCallback(GetInGift),-1,-1,1.0f,false,string.Empty, true);
				mSteps.Add(step);
                
			}
			else if(UMain.mr.uWinDormitory.tWinContcw != null){
				//关闭返回主城提示
				pos = new Vector2(315,165);
				step = new Step(pos,80,80,new MDele.MCallback(CloseTip),-1,-1,0.2f,false,string.Empty, true);
				mSteps.Add(step);
			}
			
			//在游戏中不出去
			step = new Step(new MDele.MCallback(SetCantOut),1861,-1);
			// IsFree is set on this callback-only step before it is added.
			step.IsFree();
			mSteps.Add(step);
			RunLesson();
		}
		public void OpenMenu(){
			if(UMain.mr.menu != null){
                UMain.mr.menu.ClickBook();
			}
		}
		public void OpenDorm(){
            RgNetwork.SendHttp(UMain.mr, "dorm", string.Empty, 1);
			// Sends the dorm request, then closes the menu; menu must be non-null here.
			UMain.mr.menu.CloseMenu(null);
		}
		public void GetInRoom(){
			UMain.mr.uWinDormitory.GetInDorm();
		}
		public void ChooseGirl(){
			UMain.mr.uWinDormitory.ChooseGirl(0);
		}
		public void GetInGift(){
			UMain.mr.uWinDormitory.Interation();
		}
		public void CloseTip(){
			// Stores the value returned by UtilG.Destory back into tWinContcw.
			UMain.mr.uWinDormitory.tWinContcw = UtilG.Destory(UMain.mr.uWinDormitory.tWinContcw);
		}
		public void SetCantOut(){
			// Needs both uWinDormitory and its mDormInteration to exist when the final step fires.
			UMain.mr.uWinDormitory.mDormInteration.SetCantOut();
		}
		public override void RunLesson(){
			base.RunLesson();
		}
		public override void Tick(){
			base.Tick();
		}
	}
}
