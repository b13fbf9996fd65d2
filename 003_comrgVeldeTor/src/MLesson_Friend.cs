/*
 * Guides the player through inviting a friend. Init queues up to four steps in click order: close
 * an open mail window, open the menu, press the friends button, then confirm. RunLesson from
 * Lesson then plays them. Each step's callback performs the click's effect itself, by closing a
 * window or sending an HTTP request through RgNetwork. The confirm step indexes the first entry of
 * two lists, so both lists must be non-empty by the time it fires.
 */
using UnityEngine;

namespace com.rg.VeldeTor {
	public class MLesson_Friend : Lesson{
		public MLesson_Friend(int id,bool hasNext){
			mid = id;
			mHasNext = hasNext;
		}
		public override void Init(){
			base.Init();
			//点击邮件
			Vector2 pos;
			Step step;
			// The close-mail step is added only while a mail window exists, so the lesson has
			// three or four steps.
			if(UMain.mr.uWinMail != null){
				pos = new Vector2(535,260);
				step = new Step(pos,100,100,new MDele.MCallback(CloseMail),-1,-1,0.2f,false,string.Empty, true);
				mSteps.Add(step);
			}

			//点击菜单栏
			step = new Step(new MDele.MCallback(OpenMenu),-1,-1);
			mSteps.Add(step);
			
			//点击菜单中的好友按钮
			pos = new Vector2(195,-270);
			step = new Step(pos,100,100,new MDele.MCallback(OpenFriend),-1,-1,0.5f,false,string.Empty, true);
			mSteps.Add(step);

			//点击OK按钮
            pos = new Vector2(-185, -260);
			step = new Step(pos,150,70,new MDele.MCallback(FriendOK),-1,-1,0.2f,false,string.Empty, true);
			step.ShouldWait();
			mSteps.Add(step);
			RunLesson();
		}
		public void CloseMail()
		{
			UMain.mr.uWinMail.CloseWin(null);
		}
		public void OpenFriend(){

            // The invite request is sent before the menu is closed.
            RgNetwork.SendHttp(UMain.mr, "friendinvite", string.Empty, 2);
            UMain.mr.menu.CloseMenu(null);
		}
		public void FriendOK(){
			// Selects the first friend in the window, then sends the i2 action with the first
			// invite's id. An id of 42 gives the query "&key=i2&fid=42".
			UMain.mr.uWinFriend.mCurFriend =UMain.mr.uWinFriend.mFriends[0];
            RgNetwork.SendHttp(UMain.mr, "action", "&key=i2&fid=" + Dt.inst.dFriendInvite.ts[0].id, 1);
		}
		public void OpenMenu(){
			// Does nothing when no menu exists, so the step still completes without error.
			if(UMain.mr.menu != null){
				UMain.mr.menu.ClickBook();
			}
		}
		public override void RunLesson(){
			base.RunLesson();
		}
		public override void Tick(){
			base.Tick();
		}
	}
}
