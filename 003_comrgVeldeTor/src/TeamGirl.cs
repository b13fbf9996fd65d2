using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// One girl of the launcher's team screen: her row (name, the leader's mark), and the tap that makes her
	/// the battle's leader.
	/// </summary>
	public class TeamGirl
	{
		public RDDorm.Ts mGirl;
		public int mIndex;

		public TeamGirl(RDDorm.Ts _girl, int _index)
		{
			mGirl = _girl;
			mIndex = _index;
		}

		public void AddRow(RgContainer _cont, UWinBattle _win)
		{
			RgSprite tRow = RgCreator.CreateSprite(_cont, Atlas.Base4, "dorm_btn", 430, 270 - mIndex * 100, 3);
			tRow.SetWH(260, 100);
			RgCreator.CreateText(tRow.tf, MultiLanguage.inst.Format(TableMgr.inst.GetMagicGirlDataByID(mGirl.i).name), 0, 0, 4, 26);
			tRow.GetEventLis().onClick += (GameObject _go) =>
			{
				ChangeLeader(_win);
			};
			if (_win.mLeader == mIndex)
			{
				RgSprite tMark = RgCreator.CreateSprite(_cont, Atlas.Base, "make_select", 180, 270 - mIndex * 100, 3);
				tMark.SetWH(240, 80);
				RgCreator.CreateText(tMark.tf, "队长", 0, 0, 4, 24);
			}
		}

		/// <summary>
		/// She leads the battle; the team screen shows it.
		/// </summary>
		public void ChangeLeader(UWinBattle _win)
		{
			_win.mLeader = mIndex;
			_win.OpenTeam();
		}
	}
}
