using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// The dormitory: its keeper (the first girl) with a speech bubble and the buttons to the girl
	/// list (进宿舍), the girl shop (少女商店, the card window) and the gallery (少女图鉴). A girl chosen
	/// from the list stands in her room, whose menu opens the wardrobe after the clothes reply, or her
	/// interaction panel (互动). magicGirlList follows Dt.inst.dDorm.ts (a gift's reply renews her entry). Opening it continues the gift lesson (chain 2, 23).
	/// </summary>
	public class UWinDormitory : UWin
	{
		public UMain mRt;
		public RgContainer mMainCont;
		public RgContainer mTypeBtnCont;
		public RgContainer mRoomBtnCont;
		public RgContainer mNpcCont;
		public RgSprite mDefultNpc;
		public RgSprite mDefultNpcTalkBg;
		public RgSprite tNpcActor;
		public RgSprite tFaceMouth;
		public RgSprite tFaceEye;
		public BtnTpye mBtnType;
		public List<MagicGirl> magicGirlList = new List<MagicGirl>();
		public int currentSwitchID;
		public int currentClothesID;
		public int mSwitchIndex;
		public int mCurFaceIndex;
		public int mActorId;
		public obdelin.CONFIG_ACTER mCurActorData;
		public ITask[] mEyeTask;
		public WitchGirlList mWitchGirlList;
		public DormClothes mDormClothes;
		public DormInteration mDormInteration;
		public RgContainer tWinContcw;

		public override void Init(UMain _rt)
		{
			base.Init(_rt);
			mRt = _rt;
			foreach (RDDorm.Ts tGirl in Dt.inst.dDorm.ts)
			{
				magicGirlList.Add(new MagicGirl(tGirl));
			}
			mMainCont = RgCreator.CreateContainer(this, "mMainCont");
			UtilUI.CreateCoverLayer(mMainCont, 0xFF, 0.5f, -1);
			RgCreator.CreateTexture(mMainCont, "externalNGUI/Textures/dorm_bg", "dorm_bg");
			RgSprite tClose = RgCreator.CreateSprite(mMainCont, Atlas.Base, "btn_close4", 530, 280, 10);
			tClose.GetEventLis().onClick += CloseWin;
			mDefultNpc = UWinTool.CreatDefaultNpc(mMainCont, -150, -80, 1, Dt.inst.dDorm.ts[0].z, null, true, 0.6f);
			AddTypeBtn();
			RandomNpcTalkTxt();
			LessonMgr.inst.LessonContinue(2, 23);
		}

		public void AddTypeBtn()
		{
			mTypeBtnCont = RgCreator.CreateContainer(mMainCont, "mTypeBtnCont");
			AddBtn(mTypeBtnCont, "进宿舍", 195, GetInDorm);
			AddBtn(mTypeBtnCont, "少女商店", 60, () =>
			{
				RgNetwork.SendHttp(mRt, "dormbuild", string.Empty, 0);
			});
			AddBtn(mTypeBtnCont, "少女图鉴", 195, () =>
			{
				new MagicAtlasList();
			}, 70);
		}

		private void AddBtn(RgContainer _cont, string _name, float _y, MDele.MCallback _onClick, float _x = 360)
		{
			RgSprite tBtn = RgCreator.CreateSprite(_cont, Atlas.Base4, "dorm_btn", _x, _y, 5);
			tBtn.SetWH(283, 100);
			RgCreator.CreateText(tBtn.tf, _name, 0, 0, 6, 30);
			tBtn.GetEventLis().onClick += (GameObject _go) =>
			{
				_onClick();
			};
		}

		/// <summary>
		/// A line of the dorm table, at random, in the keeper's bubble.
		/// </summary>
		public void RandomNpcTalkTxt()
		{
			List<obdelin.CONFIG_DORM> tTalks = TableMgr.inst.DormArray.items;
			mDefultNpcTalkBg = UtilG.Destory(mDefultNpcTalkBg);
			mDefultNpcTalkBg = RgCreator.CreateSprite(mMainCont, Atlas.Base4, "dorm_talk", -150, 180, 3);
			RgCreator.CreateText(mDefultNpcTalkBg.tf, MultiLanguage.inst.Format(tTalks[Random.Range(0, tTalks.Count)].talk), 0, 0, 4, 22);
		}

		public void GetInDorm()
		{
			mWitchGirlList = new WitchGirlList();
		}

		public void OnClickNpc(GameObject _go)
		{
			ChooseGirl((int)RgView.GetListener(_go).parameter);
		}

		/// <summary>
		/// The list slides away and girl _index's room opens: her figure (the room's container makes
		/// up for the x of -1000 the wardrobe also gives a new figure) and the room menu.
		/// </summary>
		public void ChooseGirl(int _index)
		{
			mSwitchIndex = _index;
			currentSwitchID = Dt.inst.dDorm.ts[_index].i;
			currentClothesID = Dt.inst.dDorm.ts[_index].z;
			mWitchGirlList.SetTween(false, () =>
			{
				mWitchGirlList.CloseCont();
			});
			mDefultNpcTalkBg = UtilG.Destory(mDefultNpcTalkBg);
			mNpcCont = RgCreator.CreateContainer(mMainCont, "mNpcCont", 850, 0, 2);
			mActorId = int.Parse(GetClothesData(currentClothesID).acter);
			mCurActorData = TableMgr.inst.GetActorData(mActorId);
			tNpcActor = UWinTool.CreatDefaultNpc(mNpcCont, -1000, -60, 0, currentClothesID, null, false, 0.6f);
			TalkMgr.inst.ClickChangeFeels(tNpcActor, mActorId, mEyeTask, ref tFaceMouth, ref tFaceEye, 1);
			StartEyeTask();
			AddRoomMenu();
		}

		public void AddRoomMenu()
		{
			// 互动 stands at 405,160, where the Gift and Head lessons highlight it.
			mRoomBtnCont = RgCreator.CreateContainer(mMainCont, "mRoomBtnCont", 45, -40);
			AddBtn(mRoomBtnCont, "互动", 200, Interation);
			AddBtn(mRoomBtnCont, "换装", 100, () =>
			{
				RgNetwork.SendHttp(mRt, "dclothes", "&a=" + currentSwitchID);
			});
			AddBtn(mRoomBtnCont, "返回", -100, LeaveRoom);
		}

		/// <summary>
		/// The room menu gives way to the girl's interaction panel.
		/// </summary>
		public void Interation()
		{
			mRoomBtnCont = UtilG.Destory(mRoomBtnCont);
			mDormInteration = new DormInteration();
		}

		private void LeaveRoom()
		{
			TalkMgr.inst.StopWinkTask(mEyeTask);
			TalkMgr.inst.mWinkEyes.Remove(mActorId);
			mNpcCont = UtilG.Destory(mNpcCont);
			mRoomBtnCont = UtilG.Destory(mRoomBtnCont);
			mDefultNpc.SetTweenTowardPos(-150, -80, 0.5f, UITweener.Style.Once, UITweener.Method.EaseOut);
			AddTypeBtn();
			RandomNpcTalkTxt();
		}

		/// <summary>
		/// The room figure blinks every 3 s: the closed eye of its actor's close brow, laid over the open
		/// one, for 0.15 s.
		/// </summary>
		public void StartEyeTask()
		{
			WinkEye tWink = new WinkEye();
			TalkMgr.inst.mWinkEyes[mActorId] = tWink;
			mEyeTask = new ITask[] { TaskManager.inst.RunSimpleTask(Wink(tWink)) };
		}

		private IEnumerator Wink(WinkEye _wink)
		{
			while (true)
			{
				yield return new _Wait(3);
				obdelin.CONFIG_BROW tBrow = TalkMgr.inst.GetBrowData(mCurActorData.close);
				string tAtlas = tNpcActor.mUISprite.spriteName.Replace("_stand", string.Empty);
				_wink.mEye = TalkMgr.inst.GetFace(tNpcActor, "ActorTalk/" + tAtlas + "/" + tAtlas, tBrow.eye, tBrow.flipe, tBrow.positione, true);
				yield return new _Wait(0.15f);
				_wink.RemoveEyeSprite();
			}
		}

		/// <summary>
		/// The voice of expression _face (the actor's feeldesc order: angry, normal, relax, sad, happy).
		/// </summary>
		public IEnumerator SoundIEnumerator(obdelin.CONFIG_ACTER _actor, int _face)
		{
			string[] tVoices = { _actor.vangry, _actor.vnormal, _actor.vrelax, _actor.vsad, _actor.vhappy };
			if (!string.IsNullOrEmpty(tVoices[_face]))
			{
				Sound.instance.PlaySoundPeiYin("internalSound/PeiYin/" + tVoices[_face]);
			}
			yield return null;
		}

		/// <summary>
		/// Where an outfit's face sits on its figure: its coordinate row's "x,y", else the centre.
		/// </summary>
		public Vector3 SetNpcFacePos(int _clothesId)
		{
			foreach (obdelin.CONFIG_COORDINATE tRow in TableMgr.inst.CoordinateArray.items)
			{
				if (tRow.ID == _clothesId)
				{
					string[] tPos = tRow.offset.Split(',');
					return new Vector3(float.Parse(tPos[0], CultureInfo.InvariantCulture), float.Parse(tPos[1], CultureInfo.InvariantCulture), 0);
				}
			}
			return Vector3.zero;
		}

		public string PropertyTxt(int _nature)
		{
			return MultiLanguage.inst.Format("nature" + _nature);
		}

		public obdelin.CONFIG_MAGICGIRL GetMagicGirlData(int _id)
		{
			return TableMgr.inst.GetMagicGirlDataByID(_id);
		}

		public obdelin.CONFIG_CLOTHES GetClothesData(int _id)
		{
			return TableMgr.inst.GetClothesData(_id);
		}

		public RgSprite GetClothBadge(Transform _parent, int _clothesId, float _x, float _y, int _depth, bool _big)
		{
			return UtilUI.GetClothBadge(_parent, _clothesId, _x, _y, _depth, _big);
		}

		/// <summary>
		/// A dorm-styled popup with a close button; its background, for the caller's content.
		/// </summary>
		public RgSprite ShowDormConfirm(UMain _rt, string _title, string _content)
		{
			RgContainer tCont = RgCreator.CreateContainer(_rt, "mDormConfirm");
			tCont.SetPanel().depth = 1000;
			UtilUI.CreateCoverLayer(tCont, 0xFF, 0.5f, -1);
			RgSprite tBg = RgCreator.CreateSprite(tCont, Atlas.Base4, "dorm_28", 0, 0, 1);
			tBg.SetStyle(UIBasicSprite.Type.Sliced);
			tBg.SetWH(540, 420);
			RgCreator.CreateText(tBg.tf, _title, 0, 180, 2, 30);
			RgCreator.CreateText(tBg.tf, _content, 0, 0, 2, 24);
			RgSprite tClose = RgCreator.CreateSprite(tBg.tf, Atlas.Base4, "maintip_close", 250, 190, 2);
			tClose.GetEventLis().onClick += (GameObject _go) =>
			{
				tCont.Destory();
			};
			return tBg;
		}

		public override void CloseWin(GameObject _go = null)
		{
			base.CloseWin(_go);
			if (mEyeTask != null)
			{
				TalkMgr.inst.StopWinkTask(mEyeTask);
			}
			mMainCont = UtilG.Destory(mMainCont);
			mRt.RemoveWinDormitory();
		}
	}
}
