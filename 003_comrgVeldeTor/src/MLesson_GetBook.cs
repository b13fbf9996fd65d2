/*
 * Teaches collecting output from the built building whose data id is 300002. Init scans the board
 * for it, optionally queues a click that closes the build function window, then queues a large
 * centred step bound to that building through IsGet. Res stays null when there is no board or no
 * match.
 */
using UnityEngine;

namespace com.rg.VeldeTor {
	public class MLesson_GetBook : Lesson {
		/// <summary>
		/// The matched building, or null. GetBook checks for null before using it.
		/// </summary>
		private Build Res;
		public MLesson_GetBook(int id,bool hasNext){
			mid = id;
			mHasNext = hasNext;
		}
		public override void Init(){
			base.Init();
			if(UMain.mr.newBoard != null){
				// Stops at the first building with the matching id.
				foreach(System.Collections.Generic.KeyValuePair<int,Build> k in UMain.mr.newBoard.mDicHadBuild){
					if(k.Value.mData.id == 300002){
						Res = k.Value;
						break;
					}
				}
			}

			//点击关闭按钮
            Vector2 pos;
            Step step;
			if(UMain.mr.uWinBuildFunction != null){
				pos = new Vector2(410, 260);
                step = new Step(pos, 100, 100, new MDele.MCallback(Close), -1, -1, 0.2f, false, string.Empty, true);
				mSteps.Add(step);
			}
            //点击小孩穿越图标
            pos = new Vector2(0, 0);
            step = new Step(pos, 1000, 1000, new MDele.MCallback(GetBook), -1, -1, 0.2f, false, string.Empty, true);
			step.IsGet(Res);
            mSteps.Add(step);
					// Note that IsGet receives Res even when Res is null.
					RunLesson();
		}
		public void Close(){
			UMain.mr.uWinBuildFunction.CloseWin(null);
		}
		public void GetBook(){
			// Collects only when the building was found and mCanCollect is true; otherwise the
			// click has no effect.
			if(Res != null && Res.mCanCollect){
				Res.GetBuildMoney();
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
