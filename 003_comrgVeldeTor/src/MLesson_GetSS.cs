/*
 * Teaches collecting from the built building with data id 300001. If the board's new-item panel is
 * showing, a first step covering the whole 10000 by 10000 area closes it. A large centred step
 * bound to the building by IsGet then collects its output.
 */
using UnityEngine;

namespace com.rg.VeldeTor {
	public class MLesson_GetSS : Lesson {
		/// <summary>
		/// The matched building, or null when there is no board or no match.
		/// </summary>
		private Build SS;
		public MLesson_GetSS(int id,bool hasNext){
			mid = id;
			mHasNext = hasNext;
		}
		public override void Init(){
			base.Init();
			if(UMain.mr.newBoard != null){
				foreach(System.Collections.Generic.KeyValuePair<int,Build> k in UMain.mr.newBoard.mDicHadBuild){
					if(k.Value.mData.id == 300001){
						SS = k.Value;
						break;
					}
				}
			}
            //点击关闭按钮
            Vector2 pos;
            Step step;
            // Each check guards the next member access. The step is added only when the panel and
            // its tf exist and the panel is active.
            if (UMain.mr.newBoard != null && UMain.mr.newBoard.tNewItemCont != null && UMain.mr.newBoard.tNewItemCont.tf != null && UMain.mr.newBoard.tNewItemCont.active)
            {
				pos = new Vector2(0, 0);
				step = new Step(pos, 10000, 10000, new MDele.MCallback(CloseNew), -1, -1, 0.2f, false, string.Empty, true);
				mSteps.Add(step);
			}
			//点击发射台图标
            pos = new Vector2(0, 0);
            // This step passes 1824 as its first number.
            step = new Step(pos, 1000, 1000, new MDele.MCallback(GetSSMoney), 1824, -1, 0.2f, false, string.Empty, true);
			step.IsGet(SS);
            mSteps.Add(step);

					RunLesson();
		}

		public void CloseNew(){
			UMain.mr.newBoard.CloseNewItem();
		}

		public void GetSSMoney(){
			// Does nothing unless SS was found and mCanCollect is true.
			if(SS != null && SS.mCanCollect){
				SS.GetBuildMoney();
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
