using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// The battle: the team (its leader shown) against the battle's monsters, each side's HP bar and energy, the
	/// battle time in which each fighter attacks every 2 s at speed 1, and the hits ("Battle:OnDamage") taken off
	/// the struck side's HP; a side at 0 HP ends it. A tap on the leader with full energy (fever) is her special
	/// attack. A card's stat columns hold one value a level, separated by '|' (a value may hold ',' and ';'); its
	/// property icon is that of its type.
	/// </summary>
	public class BattleMgr
	{
		private static BattleMgr mInstance;
		public int mBattleID;
		public RgContainer mBattleCont;
		public List<Fighter> mFighters = new List<Fighter>();
		public List<Fighter> mEnemys = new List<Fighter>();
		public int mHp;
		public int mMaxHp;
		public int mEnemyHp;
		public int mEnemyMaxHp;
		public RgSprite mHpSlider;
		public RgSprite mEnemyHpSlider;
		public RgLabel mHpTxt;
		public RgLabel mEnemyHpTxt;
		public int mFighterEnegy;
		public int mMaxFighterEnegy = 100;
		public RgSprite mFighterEnegySprite;
		public RgSprite mEnemyEnegySprite;
		public bool mIsStartBattle;
		public bool mIsTimeRun;
		public RgTexture mLeaderTexture;
		public Vector3 mLeaderSpawn = new Vector3(-1.1f, 0, -1);

		public static BattleMgr inst
		{
			get
			{
				if (mInstance == null)
				{
					mInstance = new BattleMgr();
				}
				return mInstance;
			}
		}

		/// <summary>
		/// The value of level _lv (0 the first) in a per-level list.
		/// </summary>
		public string GetLvBattleData(int _lv, string _perLevel)
		{
			return _perLevel.Split('|')[_lv];
		}

		public RgSprite CreateProSprite(UnityEngine.Transform _parent, int _clothesId, float _x, float _y, int _depth)
		{
			return RgCreator.CreateSprite(_parent, Atlas.Base4, "pro_" + TableMgr.inst.GetClothesData(_clothesId).type, _x, _y, _depth);
		}

		/// <summary>
		/// Sets up the battle of _team (the leader first) against _battle's monsters; the time runs after 1 s,
		/// unless a lesson's step waits for the battle: that step shows and the lesson runs the time.
		/// </summary>
		public void StartBattle(List<RDDorm.Ts> _team, RDBattle _battle)
		{
			mBattleID = _battle.b;
			mBattleCont = RgCreator.CreateContainer(UMain.mr, "mBattleCont");
			mBattleCont.SetPanel().depth = 35;
			UtilUI.CreateCoverLayer(mBattleCont, 0x000000FF, 1f, -1);
			string tCloth = TableMgr.inst.GetClothesData(_team[0].z).cloth;
			mLeaderTexture = RgCreator.CreateTexture(mBattleCont, "externalNGUI/Textures/" + tCloth, tCloth, -350, -55, 2);
			mLeaderTexture.GetEventLis().onClick += (GameObject _go) =>
			{
				if (mIsTimeRun && mFighterEnegy >= mMaxFighterEnegy)
				{
					mFighters[0].Bisha();
				}
			};
			mMaxHp = 0;
			for (int i = 0; i < _team.Count; i++)
			{
				mFighters.Add(new Fighter(_team[i], i));
				mMaxHp += mFighters[i].mHp;
			}
			mEnemyMaxHp = 0;
			for (int i = 0; i < _battle.ts.Count; i++)
			{
				mEnemys.Add(new Fighter(_battle.ts[i], i, mBattleCont));
				mEnemyMaxHp += mEnemys[i].mHp;
			}
			mHp = mMaxHp;
			mEnemyHp = mEnemyMaxHp;
			mHpSlider = CreateBar("hp_bar", -300, 270);
			mEnemyHpSlider = CreateBar("hp_bar", 300, 270);
			mHpTxt = RgCreator.CreateText(mBattleCont, string.Empty, -300, 270, 5, 22);
			mEnemyHpTxt = RgCreator.CreateText(mBattleCont, string.Empty, 300, 270, 5, 22);
			mFighterEnegy = 0;
			mFighterEnegySprite = CreateBar("fever_bar", -90, 235);
			mEnemyEnegySprite = CreateBar("fever_bar", 300, 235);
			SetEnegyAmount(mFighterEnegySprite, 0);
			SetEnegyAmount(mEnemyEnegySprite, 0);
			UpdateHp();
			mIsStartBattle = true;
			EventManager.AddListener("Battle:OnDamage", OnDamage);
			mBattleCont.RegisterUpdate(Tick);
			TaskManager.inst.RunSimpleTask(WaitToRun());
		}

		/// <summary>
		/// A bar that fades in, filled from the left.
		/// </summary>
		private RgSprite CreateBar(string _name, float _x, float _y)
		{
			RgSprite tBar = RgCreator.CreateSprite(mBattleCont, Atlas.Base4, _name, _x, _y, 4);
			tBar.SetWH(189, 30);
			tBar.SetStyle(UIBasicSprite.Type.Filled);
			tBar.SetFillAmountDir(UIBasicSprite.FillDirection.Horizontal);
			tBar.SetAlpha(0);
			tBar.SetTweenTowardAlpha(1, 0.5f);
			return tBar;
		}

		private IEnumerator WaitToRun()
		{
			float tTime = 0;
			while (tTime < 1)
			{
				tTime += Time.deltaTime;
				yield return null;
			}
			if (LessonMgr.inst.mCurLesson != null && LessonMgr.inst.mCurLesson.mCurStep != null && LessonMgr.inst.mCurLesson.mCurStep.mPause)
			{
				LessonMgr.inst.mCurLesson.SetPause(false);
			}
			else
			{
				TimeRun();
			}
		}

		/// <summary>
		/// The battle time runs again.
		/// </summary>
		public void TimeRun()
		{
			mIsTimeRun = true;
		}

		public void SetFeverMax()
		{
			mFighterEnegy = mMaxFighterEnegy;
			SetEnegyAmount(mFighterEnegySprite, 1);
		}

		public void SetEnegyAmount(RgSprite _sprite, float _fill)
		{
			_sprite.SetFillAmount(_fill);
		}

		/// <summary>
		/// Buff 1 inspires the team (its attacks deal _value more), buff 2 weakens the monsters (theirs _value
		/// less).
		/// </summary>
		public void AddBuff(int _buffId, int _value)
		{
			List<Fighter> tSide = _buffId == 1 ? mFighters : mEnemys;
			foreach (Fighter tFighter in tSide)
			{
				if (_buffId == 1)
				{
					tFighter.mInspireAtk += _value;
				}
				else
				{
					tFighter.mDecreaseAtk += _value;
				}
			}
		}

		/// <summary>
		/// Each fighter attacks when its time comes: the team the first monster, the monsters the leader.
		/// </summary>
		private void Tick()
		{
			if (!mIsTimeRun)
			{
				return;
			}
			List<Fighter> tAll = new List<Fighter>(mFighters);
			tAll.AddRange(mEnemys);
			foreach (Fighter tFighter in tAll)
			{
				tFighter.mAtkTime += Time.deltaTime * tFighter.mSpeed;
				if (tFighter.mAtkTime >= 2)
				{
					tFighter.mAtkTime = 0;
					tFighter.Attack(tFighter.mType == FighterType.Allies ? mEnemys[0] : mFighters[0]);
				}
			}
		}

		/// <summary>
		/// A hit comes off the struck side's HP; at 0 the battle stops and the launcher reports who won. Hits
		/// still flying after that are not counted.
		/// </summary>
		private void OnDamage(object _arg)
		{
			BattleOnDamageEvent tEvent = (BattleOnDamageEvent)_arg;
			if (!mIsStartBattle)
			{
				return;
			}
			if (tEvent.mTarget.mType == FighterType.Allies)
			{
				mHp = Mathf.Max(0, mHp - tEvent.mDamage);
			}
			else
			{
				mEnemyHp = Mathf.Max(0, mEnemyHp - tEvent.mDamage);
			}
			UpdateHp();
			if (mHp == 0 || mEnemyHp == 0)
			{
				mIsStartBattle = false;
				mIsTimeRun = false;
				UMain.mr.uWinBattle.EndBattle(mEnemyHp == 0);
			}
		}

		private void UpdateHp()
		{
			mHpSlider.SetFillAmount(mHp / (float)mMaxHp);
			mEnemyHpSlider.SetFillAmount(mEnemyHp / (float)mEnemyMaxHp);
			mHpTxt.Text = mHp + "/" + mMaxHp;
			mEnemyHpTxt.Text = mEnemyHp + "/" + mEnemyMaxHp;
		}

		/// <summary>
		/// Ends the battle: its skills' effects and hits stop and its screen goes.
		/// </summary>
		public void CloseBattle()
		{
			mIsStartBattle = false;
			mIsTimeRun = false;
			EventManager.RemoveListener("Battle:OnDamage", OnDamage);
			List<Fighter> tAll = new List<Fighter>(mFighters);
			tAll.AddRange(mEnemys);
			foreach (Fighter tFighter in tAll)
			{
				if (tFighter.mSkillController.mSkillTask != null)
				{
					TaskManager.inst.StopTask(tFighter.mSkillController.mSkillTask);
				}
				tFighter.mSkillController.Dispose();
			}
			mFighters.Clear();
			mEnemys.Clear();
			mBattleCont = UtilG.Destory(mBattleCont);
		}
	}
}
