using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// Scripted talk at the foot of the screen: talk groups wait in turn, and a tap on the talk box
	/// shows the next one or, after the last, closes the box.
	/// </summary>
	public class TalkMgr
	{
		public static TalkMgr inst;
		private List<TalkGroup> mGroups = new List<TalkGroup>();
		private RgContainer mTalkCont;
		public Dictionary<int, WinkEye> mWinkEyes = new Dictionary<int, WinkEye>();

		/// <summary>
		/// Queues the group of _talkId and _talkId2; _now drops what waits or shows and shows it at once.
		/// </summary>
		public void AddTalkGroups(int _talkId, int _talkId2, bool _now)
		{
			if (_now)
			{
				mGroups.Clear();
			}
			mGroups.Add(new TalkGroup(_talkId, _talkId2));
			if (_now || mGroups.Count == 1)
			{
				ShowGroup();
			}
		}

		/// <summary>
		/// Drops every group and closes the box.
		/// </summary>
		public void CloseTalk()
		{
			mGroups.Clear();
			ShowGroup();
		}

		private void ShowGroup()
		{
			mTalkCont = UtilG.Destory(mTalkCont);
			if (mGroups.Count == 0)
			{
				return;
			}
			mTalkCont = RgCreator.CreateContainer(UMain.mr, "mTalkCont");
			mTalkCont.SetPanel().depth = 99;
			RgSprite tTalkBg = RgCreator.CreateSprite(mTalkCont, Atlas.Base4, "talk_bg", 0, -200, 1);
			tTalkBg.SetWH(800, 100);
			RgCreator.CreateText(mTalkCont, mGroups[0].GetText(), 0, -200, 2, 26);
			tTalkBg.GetEventLis().onClick += NextGroup;
		}

		public void StopWinkTask(ITask[] _tasks)
		{
			foreach (ITask tTask in _tasks)
			{
				TaskManager.inst.StopTask(tTask);
			}
		}

		public obdelin.CONFIG_ACTER GetTalkActorData(int _id)
		{
			return TableMgr.inst.GetActorData(_id);
		}

		public obdelin.CONFIG_BROW GetBrowData(int _id)
		{
			return TableMgr.inst.GetBrowData(_id);
		}

		/// <summary>
		/// A face part (eye or mouth) of _atlas on an actor's figure at its "x,y", mirrored when _flip is "1". It
		/// replaces the part that sat there before, unless _front lays it over that part (a blink's closed eye).
		/// </summary>
		public RgSprite GetFace(RgSprite _actor, string _atlas, string _sprite, string _flip, string _position, bool _front)
		{
			string[] tPos = _position.Split(',');
			float tX = float.Parse(tPos[0], CultureInfo.InvariantCulture);
			float tY = float.Parse(tPos[1], CultureInfo.InvariantCulture);
			foreach (Transform tPart in _actor.tf)
			{
				if (!_front && tPart.localPosition.x == tX && tPart.localPosition.y == tY)
				{
					GameObject.Destroy(tPart.gameObject);
				}
			}
			RgSprite tFace = RgCreator.CreateSprite(_actor.tf, _atlas, _sprite, tX, tY, _actor.Depth + 1);
			if (_flip == "1")
			{
				tFace.RY = 180;
			}
			return tFace;
		}

		/// <summary>
		/// A tap on a figure: the expression _feel of the actor's feeldesc (-1 a random one) replaces the
		/// face; the dormitory remembers which, for its voice.
		/// </summary>
		public void ClickChangeFeels(RgSprite _npc, int _actorId, ITask[] _eyeTask, ref RgSprite _mouth, ref RgSprite _eye, int _feel)
		{
			string[] tFeels = GetTalkActorData(_actorId).feeldesc.Split(',');
			int tIndex = _feel == -1 ? Random.Range(0, tFeels.Length) : _feel;
			obdelin.CONFIG_BROW tBrow = GetBrowData(int.Parse(tFeels[tIndex]));
			string tAtlas = _npc.mUISprite.spriteName.Replace("_stand", string.Empty);
			string tPath = "ActorTalk/" + tAtlas + "/" + tAtlas;
			_mouth = UtilG.Destory(_mouth);
			_eye = UtilG.Destory(_eye);
			_mouth = GetFace(_npc, tPath, tBrow.mouth, tBrow.flipm, tBrow.positionm, false);
			_eye = GetFace(_npc, tPath, tBrow.eye, tBrow.flipe, tBrow.positione, false);
			UMain.mr.uWinDormitory.mCurFaceIndex = tIndex;
		}

		private void NextGroup(GameObject _go)
		{
			mGroups.RemoveAt(0);
			ShowGroup();
		}
	}
}
