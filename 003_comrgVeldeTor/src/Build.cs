using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// A building on the home board, with its build id, its place id and its row of the build table.
	/// It stands where the server says; what it has produced (silver) shows as a collect icon, whose tap
	/// collects it. A bought building stands where the shop put it, and moves where it is dragged, until
	/// the player confirms or puts it back.
	/// </summary>
	public class Build : RgContainer
	{
		public obdelin.CONFIG_BUILD mData;
		public int mId;
		public int mBid;
		public RgSprite mBuildSprite;
		public RgSprite mCollectIcon;
		public bool mCanCollect;
		public bool mCanPutInBag = true;

		/// <summary>
		/// Its sprite at (_x, _y) of the board's building container; a tap on it collects what it has
		/// produced, else opens its function's window (the item shop, or the table's functions).
		/// </summary>
		public void Show(RgContainer _cont, float _x, float _y)
		{
			mData = TableMgr.inst.GetBuildData(mId);
			tf.SetParent(_cont.tf, false);
			SetPos(_x, _y);
			mBuildSprite = RgCreator.CreateSprite(this, "externalNGUI/Atlas/Build/Build", "build_" + mId, 0, 0, 1);
			mBuildSprite.SetWH(140, 140);
			RgCreator.CreateText(mBuildSprite.tf, mData.name, 0, -60, 2, 20);
			mBuildSprite.GetEventLis().onClick += ClickBuild;
			mBuildSprite.GetEventLis().onDrag += (GameObject _go, Vector2 _delta) =>
			{
				if (this == UMain.mr.newBoard.mCurMoveBuild)
				{
					SetPos(X + _delta.x, Y + _delta.y);
				}
			};
			mCollectIcon = RgCreator.CreateSprite(this, Atlas.Item, "silver", 50, 60, 3);
			mCollectIcon.SetWH(60, 60);
			mCollectIcon.GetEventLis().onClick += (GameObject _go) =>
			{
				GetBuildMoney();
			};
			SetCollect(0);
		}

		/// <summary>
		/// The icon shows while the building holds produced silver.
		/// </summary>
		public void SetCollect(int _money)
		{
			mCanCollect = _money > 0;
			mCollectIcon.active = mCanCollect;
		}

		private void ClickBuild(GameObject _go)
		{
			if (this == UMain.mr.newBoard.mCurMoveBuild)
			{
				return;
			}
			if (mCanCollect)
			{
				GetBuildMoney();
			}
			else if (mId == 300009 && !UMain.mr.uHomeInfo.IsAskFriend)
			{
				RgNetwork.SendHttp(UMain.mr, "ishop", string.Empty);
			}
			else if (!UMain.mr.uHomeInfo.IsAskFriend && TableMgr.inst.BuildFunctionArray.items.Exists((obdelin.CONFIG_BUILD_FUNCTION _f) => _f.functiongroup == mId.ToString()))
			{
				UMain.mr.UpdateWinBuildFunction(this);
			}
		}

		/// <summary>
		/// Asks the server for the produced silver; the reply sends the pickup to the header.
		/// </summary>
		public void GetBuildMoney()
		{
			SetCollect(0);
			RgNetwork.SendHttp(UMain.mr, "collect", "&a=" + mBid, mBid);
		}

		/// <summary>
		/// The silver pickup rises from the building and flies to the header, which then shows the new figure.
		/// </summary>
		public void CollectRefresh()
		{
			EffectMgr.inst.AddEffect(tf.position, EffectType.CrbEffect, "silver");
		}

		/// <summary>
		/// Buys and places the bought building where it stands.
		/// </summary>
		public void ConfirmBuild()
		{
			RgNetwork.SendHttp(UMain.mr, "build", "&a=" + mId + "&x=" + (int)X + "&y=" + (int)Y);
		}

		/// <summary>
		/// Starts the building's own scene effect (its table's effectsc) where it stands.
		/// </summary>
		public void CreateBuildEff()
		{
			EffectMgr.inst.AddEffect(tf.position, EffectType.BuildSceneEffect, mData.effectsc);
		}
	}
}
