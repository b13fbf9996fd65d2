/*
 * Teaches collecting from the main building, data id 100001. Init finds that building on the board
 * and adds a close step if an unlock tip is showing. It then queues a large centred collect step
 * bound to the building by IsGet. MainBuild stays null when there is no board or no match.
 */
using UnityEngine;

namespace com.rg.VeldeTor {
	public class MLesson_GetMain : Lesson {
		/// <summary>
		/// The matched building, or null. GetMain checks for null before use.
		/// </summary>
		private Build MainBuild;
		public MLesson_GetMain(int id,bool hasNext){
			mid = id;
			mHasNext = hasNext;
		}
		public override void Init(){
			base.Init();
			if(UMain.mr.newBoard != null){
				foreach(System.Collections.Generic.KeyValuePair<int,Build> k in UMain.mr.newBoard.mDicHadBuild){
					if(k.Value.mData.id == 100001){
						MainBuild = k.Value;
						break;
					}
				}
			}

			//点击关闭按钮
            Vector2 pos;
            Step step;
			// The close step exists only while uUnlockTip is set, so the lesson has one or two
			// steps.
			if(UMain.mr.uUnlockTip != null){
				pos = new Vector2(0,-260);
                step = new Step(pos, 200, 80, new MDele.MCallback(CloseUnlock), -1, -1, 0.2f, false, string.Empty, true);
				mSteps.Add(step);
			}
			//点击主城图标
            pos = new Vector2(0, 0);
            step = new Step(pos, 1000, 1000, new MDele.MCallback(GetMain), -1, -1, 0.2f, false, string.Empty, true);
			step.IsGet(MainBuild);
            mSteps.Add(step);

			RunLesson();
		}
		public void CloseUnlock(){
			UMain.mr.RemoveUnlockTip();
		}
		public void GetMain(){
			// Collects only when the building exists and mCanCollect is true.
			if(MainBuild != null && MainBuild.mCanCollect){
				MainBuild.GetBuildMoney();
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
