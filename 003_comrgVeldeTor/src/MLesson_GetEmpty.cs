/*
 * Runs the longest lesson here, which covers a battle and maze sequence. If no battle window
 * exists yet, the first three steps open the door, choose the map and take the free bread. The
 * remaining steps then open the item list, place a key item, open the girls list, put up the first
 * girl, and move her into the launch area. Next they auto-move in the maze to cell (13,12), start
 * the event there, collect everything and leave. Most callbacks go through UMain.mr.uWinBattle, so
 * the battle window must exist by the time those steps fire.
 */
using UnityEngine;

namespace com.rg.VeldeTor {
	public class MLesson_GetEmpty : Lesson {
		public MLesson_GetEmpty(int id,bool hasNext){
			mid = id;
			mHasNext = hasNext;
		}
		public override void Init(){
			base.Init();
			//如果小孩玩过内嵌飞行棋则省略该部分
            Vector2 pos;
            Step step;
			// The three opening steps are skipped when a battle window already exists. The lesson
			// then has nine steps instead of twelve.
			if(UMain.mr.uWinBattle == null){
				//点击悬浮好友按钮
				pos = new Vector2(350,25);
                step = new Step(pos, 100, 100, new MDele.MCallback(ClickDoor), -1, -1, 0.2f, false, string.Empty, true);
				mSteps.Add(step);
				//点击地图
				pos = new Vector2(-320,123);
				step = new Step(pos,350,234,new MDele.MCallback(ClickMap),-1,-1,0.2f,false,string.Empty, true);
				// The map and bread steps wait, so each follows the window change made by the
				// click before it.
				step.ShouldWait();
				mSteps.Add(step);
				//点击上面的free面包
				pos = new Vector2(515,5);
				step = new Step(pos,100,100,new MDele.MCallback(UpBread),-1,-1,0.2f,false,string.Empty, true);
				step.ShouldWait();
				mSteps.Add(step);
				
			}
			//点四叶草
            pos = new Vector2(385, 160);
            step = new Step(pos, 100, 100, new MDele.MCallback(OpenBag), 1840, -1, 0.2f, false, string.Empty, true);
			mSteps.Add(step);
			//点钥匙
			pos = new Vector2(-235,175);
			step = new Step(pos,100,100,new MDele.MCallback(PutKeyOn),-1,-1,0.2f,false,string.Empty, true);
			mSteps.Add(step);
			
			//点发射器
			pos = new Vector2(-375,-190);
			step = new Step(pos,120,190,new MDele.MCallback(OpenGirls),-1,-1,0.2f,false,string.Empty, true);
			mSteps.Add(step);

			//点发射器小孩
			pos = new Vector2(-271,192);
			step = new Step(pos,100,100,new MDele.MCallback(ChooseGirl),-1,-1,0.2f,false,string.Empty, true);
			mSteps.Add(step);
		
			//拖动小孩到发射区
			pos = new Vector2(470,-140);
			step = new Step(pos,190,80,new MDele.MCallback(GetInArea),-1,-1,0.2f,false,string.Empty, true);
			mSteps.Add(step);
			
			
			
			//点击右走
            pos = new Vector2(0, 0);
            step = new Step(pos, 400, 300, new MDele.MCallback(MoveRight), 1841, -1, 0.2f, false, string.Empty, true);
			// Both maze steps and the MoveRight and ClickEvent callbacks all use cell (13,12).
			// Changing the target means updating all four places.
			step.IsClickMazeBuild(new Vector2(13,12));
			step.ShouldPause();
			step.ShouldWait();
			mSteps.Add(step);
			
			//移动格子上小孩
			pos = new Vector2(100,-90);
			step = new Step(pos,160,80,new MDele.MCallback(ClickEvent),-1,-1,0.5f,false,string.Empty, true);
			step.IsClickMazeBuild(new Vector2(13,12));
			mSteps.Add(step);
			
			//获得小孩
            pos = new Vector2(0, -230);
            step = new Step(pos, 165, 70, new MDele.MCallback(EmptyGetAll), 1854, -1, 0.2f, false, string.Empty, true);
			step.ShouldWait();
			mSteps.Add(step);
			
			//关闭
			pos = new Vector2(365,260);
			step = new Step(pos,165,70,new MDele.MCallback(EmptyLeave),-1,-1,0.2f,false,string.Empty, true);
			mSteps.Add(step);
			RunLesson();
		}
		public void ClickDoor(){
			UMain.mr.newBoard.OpenDoor();
		}
		public void UpBread(){
			// The argument 9 is passed to UpBread unchanged.
			UMain.mr.uWinBattle.UpBread(9);
		}
		public void OpenGirls(){
			UMain.mr.uWinBattle.OpenGirls();
		}
		public void ChooseGirl(){
			// Puts up the first entry of mGirls with true, so that list must be non-empty.
			UMain.mr.uWinBattle.PutUp(UMain.mr.uWinBattle.mGirls[0],true);
		}
		public void ClickMap(){
			RgNetwork.SendHttp(UMain.mr, "choose", string.Empty, 0);
		}
		public void CloseExpend(){
			UMain.mr.uWinBattle.CloseExpend();
		}
		public void OpenBag(){
            UMain.mr.uWinBattle.OpenItems();
		}
		public void PutKeyOn(){
			// The item's first argument is the current count of mSelectItems, for example 0 when
			// nothing is selected yet. The other arguments are passed exactly as written.
			UMain.mr.uWinBattle.StartPutItemUp(new ItemForBattle(UMain.mr.uWinBattle.mSelectItems.Count,UMain.mr.uWinBattle,false,1001,1,true),1);
		}
		public void GetInArea(){
			UMain.mr.uWinBattle.GetInArea(true);
		}
		public void MoveRight(){
			// The second argument, true, is passed along with the fixed target cell.
			UMain.mr.uWinMaze.AutoMoveToTargetPos(new Vector2(13,12),true);
		}
		public void ClickEvent(){
			// Starts the event on the same cell the MoveRight step moved to.
			MazeMgr.inst.StartEvent(new Vector2(13,12));
		}
		public void EmptyGetAll(){
			UMain.mr.uWinBattle.GetAll();
		}
		public void EmptyLeave(){
			UMain.mr.uWinBattle.EmptyLeave();
		}
		public override void RunLesson(){
			base.RunLesson();
		}
		public override void Tick(){
			base.Tick();
		}
	}
}
