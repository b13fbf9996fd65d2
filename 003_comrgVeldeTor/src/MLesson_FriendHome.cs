/*
 * Leads the player into a friend's home to trigger a building event. Init builds the step list
 * from current state. If the home info says the child has not asked a friend, it adds three
 * navigation steps (menu, friends button, first friend's home). If a friend box window is open, it
 * adds a close-box step. It always ends with the event click. The final step's wait and pause
 * flags depend on how many steps were added before it.
 */
using UnityEngine;

namespace com.rg.VeldeTor {
	public class MLesson_FriendHome : Lesson {
		public MLesson_FriendHome(int id,bool hasNext){
			mid = id;
			mHasNext = hasNext;
		}
		public override void Init(){
			base.Init();
			//如果该星球小孩没找过好朋友就放置一个点击去问小孩指引流程
            Vector2 pos;
            Step step;
			// The navigation steps are queued only when IsAskFriend is false.
			if(!UMain.mr.uHomeInfo.IsAskFriend){
				//点击菜单栏
				step = new Step(new MDele.MCallback(OpenMenu),-1,-1);
				mSteps.Add(step);
				//点击菜单中的好友按钮
				pos = new Vector2(195,-270);
                step = new Step(pos, 100, 100, new MDele.MCallback(OpenFriend), -1, -1, 0.2f, false, string.Empty, true);
				mSteps.Add(step);

                pos = new Vector2(-185, -255);
                step = new Step(pos, 144, 60, new MDele.MCallback(GoToFriendHome), -1, -1, 0.2f, false, string.Empty, true);
                step.ShouldWait();
				mSteps.Add(step);
			}
            //如果该指引有盒子流程,则将该流程放在之后
			if(UMain.mr.uWinFriendBox != null){
				pos = new Vector2(-15,-220);
                step = new Step(pos, 145, 60, new MDele.MCallback(CloseBox), -1, -1, 1.0f, false, string.Empty, true);
				mSteps.Add(step);
			}

            //点击事件
            pos = new Vector2(0, 0);
			step = new Step(pos,300,300,new MDele.MCallback(ClickEvent),1809,-1,0.2f,false,string.Empty, true);
			// The step count is 3 only when the navigation was added and there was no box window.
			// In that case the event step waits and pauses. With a box window the count is 4;
			// without navigation it is 0 or 1. In those cases neither flag is set.
			if(mSteps.Count == 3){
				step.ShouldWait();
				step.ShouldPause();
			}
			step.IsClickFriendBuild();
			mSteps.Add(step);
			RunLesson();
		}
		public void CloseBox(){
			UMain.mr.uWinFriendBox.ClickClose(null);
		}
		public void ChangeToFriends(){
            // Not referenced by any step built in Init.
            RgNetwork.SendHttp(UMain.mr, "friendlist", string.Empty, 1);
		}
		public void OpenMenu(){
			if(UMain.mr.menu != null){
                UMain.mr.menu.ClickBook();
			}
		}
		public void OpenFriend(){
            RgNetwork.SendHttp(UMain.mr, "friendlist", string.Empty, 0);
            UMain.mr.menu.CloseMenu(null);
		}
		public void GoToFriendHome(){
            // Takes the fid from the first entry of Dt.inst.dFriendList, so that list must be
            // non-empty.
            RgNetwork.SendHttp(UMain.mr, "fhome", "&fid=" + Dt.inst.dFriendList.ts[0].id, 1);
		}
		public void ClickEvent(){
			// Passes the mBid of the friend window's current event build, so mCurEventBuild must
			// be set when this step fires.
			UMain.mr.uWinFriendHome.ClickEvent(UMain.mr.uWinFriendHome.mCurEventBuild.mBid);
		}
		public override void RunLesson(){
			base.RunLesson();
		}
		public override void Tick(){
			base.Tick();
		}
	}
}
