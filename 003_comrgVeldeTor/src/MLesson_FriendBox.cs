/*
 * Walks the player to a friend's planet and through claiming its box. Init first reaches the
 * friend list: one step when a friend window is already open, or two steps (menu, then friends
 * button) otherwise. It then queues, in order: visit the first listed friend's home, click the
 * box, and a close click whose callback sends the claim action. GoToFriendHome and GetBox build
 * their queries from data held in Dt. That data must already be filled when those steps fire.
 */
using UnityEngine;

namespace com.rg.VeldeTor {
	public class MLesson_FriendBox : Lesson {
		public MLesson_FriendBox(int id,bool hasNext){
			mid = id;
			mHasNext = hasNext;
		}
		public override void Init(){
			base.Init();
			//如果正在好友列表就点击切换到友点养成界面
            Vector2 pos;
            Step step;
			// Exactly one branch runs, so one or two steps come before the planet step.
			if(UMain.mr.uWinFriend != null){
				pos = new Vector2(190,95);
                // This step resends friendlist with final argument 1, while OpenFriend uses 0.
                step = new Step(pos, 150, 80, new MDele.MCallback(ChangeToFriends), -1, -1, 0.2f, false, string.Empty, true);
				mSteps.Add(step);
			}
			else{
				//点击菜单栏
				step = new Step(new MDele.MCallback(OpenMenu),-1,-1);
				mSteps.Add(step);
				//点击菜单中的好友按钮
				pos = new Vector2(195,-270);
                step = new Step(pos, 100, 100, new MDele.MCallback(OpenFriend), -1, -1, 0.2f, false, string.Empty, true);
				mSteps.Add(step);
			}

			//点击趣味星球
            pos = new Vector2(-185, -255);
            step = new Step(pos, 144, 60, new MDele.MCallback(GoToFriendHome), -1, -1, 0.2f, false, string.Empty, true);
            // The planet step both waits and follows the list steps, so it fires only after the
            // list has been requested.
            step.ShouldWait();
			mSteps.Add(step);

            //点击星球宝箱
            pos = new Vector2(0, 0);
            step = new Step(pos, 100, 100, new MDele.MCallback(ClickBox), 1808, -1, 0.2f, false, string.Empty, true);
			step.ShouldPause();
            // The box step is centred at the origin and is configured in place with ShouldPause
            // and IsGetBox before it is added.
            step.IsGetBox();
			mSteps.Add(step);
           
			//点击关闭按钮
            pos = new Vector2(-15, -220);
            step = new Step(pos, 144, 60, new MDele.MCallback(GetBox), -1, -1, 0.2f, false, string.Empty, true);
			mSteps.Add(step);
           

			RunLesson();
		}
		
		public void ChangeToFriends(){
            RgNetwork.SendHttp(UMain.mr, "friendlist", string.Empty, 1);
		}
		public void OpenMenu(){
			if(UMain.mr.menu != null){
                // Calls OpenMenu here, whereas the Friend and FriendHome lessons call ClickBook.
                UMain.mr.menu.OpenMenu(null);
			}
		}
		public void OpenFriend(){
            RgNetwork.SendHttp(UMain.mr, "friendlist", string.Empty, 0);
            // Sends the list request first, then closes the menu. The menu must exist here,
            // because this method has no null check.
            UMain.mr.menu.CloseMenu(null);
		}
		public void GoToFriendHome(){
            // The fid comes from the first entry of Dt.inst.dFriendList, so that list must be
            // non-empty when this step fires.
            RgNetwork.SendHttp(UMain.mr, "fhome", "&fid=" + Dt.inst.dFriendList.ts[0].id, 1);
		}

		public void ClickBox(){
			UMain.mr.UpdateWinFriendBox();
		}
		public void GetBox(){
            // Uses the fid held in Dt.inst.dFhome. With fid 7, the query becomes "&key=i14&fid=7".
            RgNetwork.SendHttp(UMain.mr, "action", "&key=i14&fid=" + Dt.inst.dFhome.fid, 0);
		}
		public override void RunLesson(){
			base.RunLesson();
		}
		public override void Tick(){
			base.Tick();
		}
	}
}
