using System.Collections.Generic;
using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// The home board: the buildings built on it (by id) and the container they stand in, the map door, the
	/// NPCs visiting it, the time of day's light and the buildings' material. While a window or overlay is over
	/// it, it takes no input.
	/// </summary>
	public class NewBoard : RgContainer
	{
		public Dictionary<int, Build> mDicHadBuild = new Dictionary<int, Build>();
		public RgContainer mHadBuildCont;
		public bool mCanInput = true;
		public RgSprite light;
		public UnityEngine.Material mBuildMat = UnityEngine.Resources.Load<UnityEngine.Material>("Materials/BuildMat");
		public List<string> mEvtNpcStr = new List<string>();
		public RgContainer mEvtNpcCont;

		/// <summary>
		/// The player's buildings from the home reply, by their place id.
		/// </summary>
		public void AddBuilds()
		{
			mHadBuildCont = RgCreator.CreateContainer(this, "mHadBuildCont");
			foreach (RDBuild tData in Dt.inst.dBuild)
			{
				Build tBuild = new Build();
				tBuild.mId = tData.i;
				mDicHadBuild[tData.id] = tBuild;
			}
		}

		/// <summary>
		/// The visiting NPCs from the server ("bid,npcId"), side by side; a tap asks for that visit.
		/// </summary>
		public void AddEvtNpcs()
		{
			mEvtNpcStr = Dt.inst.dEvtNpc;
			mEvtNpcCont = UtilG.Destory(mEvtNpcCont);
			mEvtNpcCont = RgCreator.CreateContainer(this, "mEvtNpcCont");
			mEvtNpcCont.SetPanel().depth = -1;
			for (int i = 0; i < mEvtNpcStr.Count; i++)
			{
				string[] tEvt = mEvtNpcStr[i].Split(',');
				RgSprite tNpc = RgCreator.CreateSprite(mEvtNpcCont, "externalNGUI/Atlas/Acter/Acter", "npc_" + tEvt[1], -400 + i * 160, 40, 2);
				tNpc.SetWH(120, 160);
				tNpc.GetEventLis().onClick += (GameObject _go) =>
				{
					RgNetwork.SendHttp(UMain.mr, "npc", "&a=" + tEvt[0]);
				};
			}
		}

		/// <summary>
		/// The map door on the board; a tap opens it.
		/// </summary>
		public void AddDoor()
		{
			RgSprite tDoor = RgCreator.CreateSprite(this, "externalNGUI/Atlas/Build/Build", "door", 350, 25, 3);
			tDoor.SetWH(100, 100);
			tDoor.GetEventLis().onClick += (GameObject _go) =>
			{
				OpenDoor();
			};
		}

		/// <summary>
		/// Asks for the maps, the girls and the bread; the launcher opens on the reply.
		/// </summary>
		public void OpenDoor()
		{
			RgNetwork.SendHttp(UMain.mr, "choose");
		}

		/// <summary>
		/// The price of a finished deal rises over the board and fades.
		/// </summary>
		public void ShowPriceFeedBack(int _price)
		{
			RgLabel tPrice = RgCreator.CreateText(this, "成交价:" + _price, 0, 0, 10, 30);
			tPrice.SetTweenPos(0, 60, 1.5f);
			EventDelegate.Add(tPrice.SetTweenTowardAlpha(0, 1.5f).onFinished, () =>
			{
				UtilG.Destory(tPrice);
			});
		}

		public void CantInputForUI()
		{
			mCanInput = false;
		}

		public void CanInputForUI()
		{
			mCanInput = true;
		}
	}
}
