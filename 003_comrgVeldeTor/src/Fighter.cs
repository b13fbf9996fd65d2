using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// One fighter of a battle: a team girl in her outfit at her level (slot 0 the leader) or one of the battle's
	/// monsters, with its attack, speed and energy; its attacks run through its SkillController. Monsters have no
	/// speed of their own and go at 1.
	/// </summary>
	public class Fighter
	{
		public int mLv;
		public obdelin.CONFIG_CLOTHES mData;
		public obdelin.CONFIG_MONSTER mMonsterData;
		public obdelin.CONFIG_MAGICGIRL mGirlData;
		public FighterType mType;
		public int mEnegy;
		public int mMaxEnegy = 100;
		public float mAllAtk;
		public float mDecreaseAtk;
		public float mInspireAtk;
		public int mGirlID;
		public int mMonsterID;
		public RgTexture mMonster;
		public int mIndex;
		public Vector3 mSpawnPos;
		public SkillController mSkillController;
		public string mEffectCostomName;
		public int mHp;
		public float mSpeed;
		public float mAtkTime;

		public Fighter(RDDorm.Ts _girl, int _index)
		{
			mType = FighterType.Allies;
			mIndex = _index;
			mGirlID = _girl.i;
			mLv = _girl.l;
			mData = TableMgr.inst.GetClothesData(_girl.z);
			mGirlData = TableMgr.inst.GetMagicGirlDataByID(_girl.i);
			mHp = int.Parse(BattleMgr.inst.GetLvBattleData(mLv, mData.hps));
			mAllAtk = int.Parse(BattleMgr.inst.GetLvBattleData(mLv, mData.atks));
			mSpeed = UtilG.ConvertToFloat(BattleMgr.inst.GetLvBattleData(mLv, mData.speeds));
			mSpawnPos = BattleMgr.inst.mLeaderSpawn;
			mEffectCostomName = "portal_" + mData.type;
			mSkillController = new SkillController(this);
		}

		public Fighter(RDBattle.Ts _monster, int _index, RgContainer _parent)
		{
			mType = FighterType.Enemy;
			mIndex = _index;
			mMonsterID = _monster.i;
			foreach (obdelin.CONFIG_MONSTER tData in TableMgr.inst.MonsterArray.items)
			{
				if (tData.id == _monster.i)
				{
					mMonsterData = tData;
				}
			}
			mHp = _monster.h;
			mAllAtk = _monster.a;
			mSpeed = 1;
			mSpawnPos = new Vector3(1f, 0.4f - _index * 0.4f, -1);
			mMonster = RgCreator.CreateTexture(_parent, "externalNGUI/Textures/monster_" + _monster.i, "monster_" + _monster.i, 400, -60 + _index * 120, 2);
			mEffectCostomName = "portal_monster";
			mSkillController = new SkillController(this, true);
		}

		/// <summary>
		/// A normal attack; a monster with full energy spends it on its energy skill.
		/// </summary>
		public void Attack(Fighter _target)
		{
			bool tEnegy = mType == FighterType.Enemy && mEnegy >= mMaxEnegy;
			if (tEnegy)
			{
				mEnegy = 0;
				BattleMgr.inst.SetEnegyAmount(BattleMgr.inst.mEnemyEnegySprite, 0);
			}
			mSkillController.RunSkill(_target, tEnegy);
		}

		/// <summary>
		/// The special attack: the team's energy goes into this fighter's energy skill on the first monster.
		/// </summary>
		public void Bisha()
		{
			BattleMgr.inst.mFighterEnegy = 0;
			BattleMgr.inst.SetEnegyAmount(BattleMgr.inst.mFighterEnegySprite, 0);
			mSkillController.RunSkill(BattleMgr.inst.mEnemys[0], true);
		}
	}
}
