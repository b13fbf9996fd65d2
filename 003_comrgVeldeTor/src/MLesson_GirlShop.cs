/*
 * Leads the player to the dormitory's girl shop. If a card-choosing window is open, the first step
 * closes it. Then the menu is opened, the dorm button sends a dorm request, and the shop click
 * sends a dormbuild request. The last step has no callback and only waits.
 */
using UnityEngine;

namespace com.rg.VeldeTor {
	public class MLesson_GirlShop : Lesson {
		public MLesson_GirlShop(int id,bool hasNext){
			mid = id;
			mHasNext = hasNext;
		}
		public override void Init(){
			base.Init();
			//如果在宿舍抽卡界面返回菜单
            Vector2 pos;
            Step step;
			// The close step is added only while uWinChooseCard exists, giving four or five steps.
			if(UMain.mr.uWinChooseCard != null){
				pos = new Vector2(0,-270);
				// This step passes 1850 as its second number and uses a 1.0 delay.
				step = new Step(pos,170,70,new MDele.MCallback(Close),-1,1850,1.0f,false,string.Empty, true);
				mSteps.Add(step);
			}
			//点击菜单栏
			step = new Step(new MDele.MCallback(OpenMenu),-1,-1);
			mSteps.Add(step);
			
			//点击菜单中的宿舍按钮
			pos = new Vector2(95,-270);
			step = new Step(pos,100,100,new MDele.MCallback(OpenDorm),-1,-1,0.2f,false,string.Empty, true);
			mSteps.Add(step);
			//点击小女孩商店
			pos = new Vector2(360,60);
            step = new Step(pos, 260, 120, new MDele.MCallback(ClickGirlShop), 1859, -1, 0.2f, false, string.Empty, true);
            step.ShouldWait();
			mSteps.Add(step);
			//抽小女孩
			step = new Step(null,1860,-1);
			step.ShouldWait();
			mSteps.Add(step);
			RunLesson();
		}
		public void Close(){
			UMain.mr.uWinChooseCard.CloseWin(null);
		}
		public void OpenMenu(){
			if(UMain.mr.menu != null){
                // Does nothing when no menu exists.
                UMain.mr.menu.ClickBook();
			}
		}
		public void OpenDorm(){
            RgNetwork.SendHttp(UMain.mr, "dorm", string.Empty, 1);
			// The request is sent before the menu closes. This method does not check menu for
			// null.
			UMain.mr.menu.CloseMenu(null);
		}

		
		public void ClickGirlShop(){
            RgNetwork.SendHttp(UMain.mr, "dormbuild", string.Empty, 0);
		}
		
		public override void RunLesson(){
			base.RunLesson();
		}
		public override void Tick(){
			base.Tick();
		}
	}
}
