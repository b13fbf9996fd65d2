/*
 * Runs one fighter's skill in battle, from the cast animation to the timed damage. The constructor
 * reads the skill ID, two attack weights, a buff value and a name, taken from level-indexed battle
 * data for allies or from monster data for enemies, and then looks up the CONFIG_SKILL row.
 * RunSkill starts InitEffect as a task. InitEffect spawns the cast and flying effects, plays the
 * attacker's lunge and moves a flying effect toward the target each frame; on arrival it spawns
 * the hit effect and calls Hit. Hit plays the target's knockback and, once the battle has started,
 * starts Run. Run adds energy, scales attack by the rank and nature tables and sends
 * "Battle:OnDamage" events at the times listed in the skill row. The flyEffect, bigFlyEffect and
 * portal fields are shared between InitEffect and Dispose, and mIsEnegySkillStop pauses
 * InitEffect's movement.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using obdelin;

namespace com.rg.VeldeTor
{
    public class SkillController
    {
        public Fighter mFighter;

        public int mSkillID;

        /// <summary>
        /// Weight of the first damage part. Run gives each part its share of the total attack, so
        /// weights 3 and 1 split it 75% and 25%.
        /// </summary>
        private int mSkillAtk1;

        private int mSkillAtk2;

        /// <summary>
        /// Damage of the most recent hit, which Run rewrites at each hit time.
        /// </summary>
        public int mSkillDamage1;

        public int mSkillDamage2;

        public string mSkillName;

        public int mBuffValue;

        private List<Effect> mFlySkillEffect = new List<Effect>();

        private List<Effect> mHitSkillEffect = new List<Effect>();

        public CONFIG_SKILL mSkillData;

        /// <summary>
        /// Task handle of the Run coroutine most recently started by Hit.
        /// </summary>
        public ITask mSkillTask;

        /// <summary>
        /// While true, every movement branch in InitEffect waits frame by frame, so flying effects
        /// stay where they are.
        /// </summary>
        public bool mIsEnegySkillStop = false;

        /// <summary>
        /// isEnemy selects the source: level-indexed strings from BattleMgr for allies, the monster
        /// row's r1 fields for enemies. Every numeric field goes through int.Parse, so a
        /// non-numeric value throws here.
        /// </summary>
        public SkillController(Fighter fighter,bool isEnemy=false)
        {
            mFighter = fighter;
            if (!isEnemy)
            {
                mBuffValue = int.Parse(BattleMgr.inst.GetLvBattleData(mFighter.mLv, mFighter.mData.buffs));
                mSkillID = int.Parse(BattleMgr.inst.GetLvBattleData(mFighter.mLv, mFighter.mData.skills));
                mSkillAtk1 = int.Parse(BattleMgr.inst.GetLvBattleData(mFighter.mLv, mFighter.mData.skill1s));
                mSkillAtk2 = int.Parse(BattleMgr.inst.GetLvBattleData(mFighter.mLv, mFighter.mData.skill2s));
                mSkillName = BattleMgr.inst.GetLvBattleData(mFighter.mLv, mFighter.mData.skillnames);
            }
            else
            {
                mBuffValue =int.Parse( mFighter.mMonsterData.r1buff);
                //开始设置技能
                mSkillID = int.Parse(mFighter.mMonsterData.r1skill);
                mSkillAtk1 = int.Parse( mFighter.mMonsterData.r1skill1);
                mSkillAtk2 = int.Parse( mFighter.mMonsterData.r1skill2);
                mSkillName = mFighter.mMonsterData.skill1name;
            }
            mSkillData = GetSkillData(mSkillID);
        }

        /// <summary>
        /// First SkillArray row whose id matches, or null when none does.
        /// </summary>
        CONFIG_SKILL GetSkillData(int id)
        {
            foreach (var data in TableMgr.inst.SkillArray.items)
            {
                if (id == data.id)
                {
                    return data;
                }
            }

            return null;
        }


        /// <summary>
        /// Starts the effect coroutine without keeping its task. Damage only follows later, through
        /// InitEffect calling Hit, which then starts Run.
        /// </summary>
        public void RunSkill(Fighter target,bool isEnegySkill)
        {
            TaskManager.inst.RunSimpleTask(InitEffect(target,isEnegySkill));
        }

        /// <summary>
        /// Destroys every effect this controller has created, including the ones that are still
        /// flying, and lets go of them, so an InitEffect still moving one ends at its next step.
        /// </summary>
        public void Dispose()
        {
            if (mFlySkillEffect.Count > 0)
            {
                for (int i = 0; i < mFlySkillEffect.Count; i++)
                {
                    EffectMgr.inst.DestroyEffect(mFlySkillEffect[i]);
                }
            }
            mFlySkillEffect.Clear();

            if (mHitSkillEffect.Count > 0)
            {
                for (int i = 0; i < mHitSkillEffect.Count; i++)
                {
                    EffectMgr.inst.DestroyEffect(mHitSkillEffect[i]);
                }
            }
            mHitSkillEffect.Clear();

            if(flyEffect!=null)
                EffectMgr.inst.DestroyEffect(flyEffect);

            if(bigFlyEffect!=null)
                EffectMgr.inst.DestroyEffect(bigFlyEffect);

            if(portal!=null)
                EffectMgr.inst.DestroyEffect(portal);
            flyEffect = null;
            bigFlyEffect = null;
            portal = null;
        }

        IEnumerator Run(Fighter target,bool isEnegySkill)
        {
            float tempTime = 0;
            // timenormal lists comma-separated hit times, in seconds since Run began. Parsing with
            // the invariant culture reads "0.5" the same way on every locale. Each loop pass
            // handles at most one time, so two times that fall in one frame are spread over
            // consecutive frames.
            var timesStr = mSkillData.timenormal.Split(',');
            var times = new float[timesStr.Length];
            for(int i=0;i<times.Length;i++)
            {
                times[i] = float.Parse(timesStr[i], CultureInfo.InvariantCulture);
            }
            int index = 0;

            List<int> damage1 = new List<int>();
            List<int> damage2 = new List<int>();

            // Being hit gives the target's side 5 energy, capped at the maximum. Allies share one
            // pool in BattleMgr, while each enemy keeps its own, and the matching bar is set to
            // the current/max fraction.
            if (target.mType == FighterType.Allies)
            { 
                BattleMgr.inst.mFighterEnegy += 5; 
				if(BattleMgr.inst.mFighterEnegy>=BattleMgr.inst.mMaxFighterEnegy)
				{
					BattleMgr.inst.mFighterEnegy = BattleMgr.inst.mMaxFighterEnegy;
				}
				BattleMgr.inst.SetEnegyAmount(BattleMgr.inst.mFighterEnegySprite,(float)BattleMgr.inst.mFighterEnegy/(float)BattleMgr.inst.mMaxFighterEnegy);
			}
			else
			{ 
				target.mEnegy += 5;
				if(target.mEnegy>=target.mMaxEnegy)
				{
					target.mEnegy = target.mMaxEnegy;
				}
				BattleMgr.inst.SetEnegyAmount(BattleMgr.inst.mEnemyEnegySprite,(float)target.mEnegy/(float)target.mMaxEnegy);
			}

            float allAtk = mFighter.mAllAtk;

            // Ally attacking enemy. The rank row of the attacker's type lists, in g and bg, the
            // monster types it is strong or weak against. Each listed match adds numg-1 or numbg-1
            // to upPer, and a nature match does the same. Example: numg 1.5 on one type match and
            // numbg 0.8 on a nature match give upPer 0.5 - 0.2 = 0.3, so an attack of 200 becomes
            // 260.
            if (target.mType == FighterType.Enemy && mFighter.mType == FighterType.Allies)
            {
                // GetRankDataByType returns null when no row matches, and the lines below read
                // data.g straight away, so a row must exist for every fighter type.
                var data = GetRankDataByType(mFighter.mData.type);
                var tMonType = target.mMonsterData.type.ToString();
                float upPer = 0;
                if (!string.IsNullOrEmpty(data.g))
                {
                    var gs = data.g.Split(',');
                    for (int i = 0; i < gs.Length; i++)
                    {
                        if (gs[i] == tMonType)
                        {
                            upPer += UtilG.ConvertToFloat(data.numg) - 1;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(data.bg))
                {
                    var bgs = data.bg.Split(',');
                    for (int i = 0; i < bgs.Length; i++)
                    {
                        if (bgs[i] == tMonType)
                        {
                            upPer += UtilG.ConvertToFloat(data.numbg) - 1;
                        }
                    }
                }
                var Ndata = GetNatureDataByNature(mFighter.mGirlData.nature.ToString());
                var tMonNature = target.mMonsterData.nature.ToString();
                if (!string.IsNullOrEmpty(Ndata.g) && Ndata.g == tMonNature)
                {
                     upPer += UtilG.ConvertToFloat(Ndata.numg) - 1;
                }
                if (!string.IsNullOrEmpty(Ndata.bg) && Ndata.bg == tMonNature)
                {
                     upPer += UtilG.ConvertToFloat(Ndata.numbg) - 1;
                }
                allAtk *=1+ upPer;
            }
            // Mirror of the block above for an enemy attacking the allied leader: the monster's
            // type and nature are checked against the target's mData.type and girl nature.
            if (target.mType == FighterType.Allies && mFighter.mType == FighterType.Enemy)
            {
                var data = GetRankDataByType(mFighter.mMonsterData.type.ToString());
                var tLeaderType = target.mData.type;
                float upPer = 0;
                if (!string.IsNullOrEmpty(data.g))
                {
                    var gs = data.g.Split(',');
                    for (int i = 0; i < gs.Length; i++)
                    {
                        if (gs[i] == tLeaderType)
                        {
                            upPer += UtilG.ConvertToFloat(data.numg) - 1;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(data.bg))
                {
                    var bgs = data.bg.Split(',');
                    for (int i = 0; i < bgs.Length; i++)
                    {
                        if (bgs[i] == tLeaderType)
                        {
                            upPer +=  UtilG.ConvertToFloat(data.numbg) - 1;
                        }
                    }
                }
                var Ndata = GetNatureDataByNature(mFighter.mMonsterData.nature.ToString());
                var tLeaderNature = target.mGirlData.nature.ToString();
                if (!string.IsNullOrEmpty(Ndata.g) && Ndata.g == tLeaderNature)
                {
                    upPer += UtilG.ConvertToFloat(Ndata.numg) - 1;
                }
                if (!string.IsNullOrEmpty(Ndata.bg) && Ndata.bg == tLeaderNature)
                {
                    upPer += UtilG.ConvertToFloat(Ndata.numbg) - 1;
                }
                allAtk *=1+ upPer;
            }

            // Rounding up comes before the energy-skill doubling. Example: 259.2 becomes 260, then
            // 520 for an energy skill.
            allAtk = Mathf.CeilToInt(allAtk);
            if (isEnegySkill)
            {
                allAtk *= 2;
            }
            while(true)
            {    
                tempTime += Time.deltaTime;
                // After the last hit time has been used, the skill's buff is applied with
                // mBuffValue if the buff field is set and not "0", and the coroutine ends.
                if(index>=times.Length)
                {
                    if(!string.IsNullOrEmpty(mSkillData.buff)&&mSkillData.buff!="0")
                    {
                        BattleMgr.inst.AddBuff(int.Parse(mSkillData.buff),mBuffValue);
                    }
                    yield break;
                }
                else
                {
                    // index only advances when the elapsed time reaches the next listed time, so
                    // the times are expected in ascending order.
                    if(tempTime>=times[index])
                    {
                        int id =mFighter.mGirlID;
                        if (mFighter.mType == FighterType.Enemy)
                        {
                            id =mFighter.mMonsterID;
                        }
                        BattleOnDamageEvent bode = new BattleOnDamageEvent();
                        // The base is total attack minus mDecreaseAtk plus mInspireAtk. It is
                        // split by the two weights and rounded up, giving the full damage of each
                        // part.
                        mSkillDamage1 = Mathf.CeilToInt((allAtk - mFighter.mDecreaseAtk+ mFighter.mInspireAtk) * (mSkillAtk1 / (float)(mSkillAtk1 + mSkillAtk2)));
                        mSkillDamage2 = Mathf.CeilToInt((allAtk - mFighter.mDecreaseAtk+ mFighter.mInspireAtk) * (mSkillAtk2 / (float)(mSkillAtk1 + mSkillAtk2)));
                        // Each hit except the last deals index/Length of the full part, and the
                        // last hit deals whatever the earlier ones did not, so the total always
                        // equals the full part. Example with 3 times and a full part of 90: index
                        // 0 gives 0, index 1 gives (int)(90*1/3) = 30, and the last gives 90 - 30
                        // = 60. With a single time, that one hit deals the full part.
                        if (index < times.Length-1)
                        {
                            mSkillDamage1 = (int)(mSkillDamage1 * (float)index / (float)times.Length);
                            damage1.Add(mSkillDamage1);
                            mSkillDamage2 = (int)(mSkillDamage2 * (float)index / (float)times.Length);
                            damage2.Add(mSkillDamage2);
                        }
                        else if (index == times.Length - 1)
                        {
                            int sumDmg1 = 0;
                            foreach (var dmg in damage1)
                            {
                                sumDmg1 += dmg;
                            }
                            mSkillDamage1 = mSkillDamage1 - sumDmg1;

                            int sumDmg2 = 0;
                            foreach (var dmg in damage2)
                            {
                                sumDmg2 += dmg;
                            }
                            mSkillDamage2 = mSkillDamage2 - sumDmg2;
                        }

                        // Zero damage sends no event, so index 0 of a multi-hit skill is silent.
                        // The same event object is filled again for the second part, with that
                        // part's skill type.
                        if (mSkillDamage1!=0)
                        {
                            bode.mSkillType= (SkillType)mSkillData.type1;
                            bode.mDamage = mSkillDamage1;
                            bode.mAttacker = mFighter;
                            bode.mTarget = target;
                            EventManager.Notify("Battle:OnDamage", bode);
                        }
                        if (mSkillDamage2 != 0)
                        {
                            bode.mSkillType = (SkillType)mSkillData.type2;
                            bode.mDamage = mSkillDamage2;
                            bode.mAttacker = mFighter;
                            bode.mTarget = target;
                            EventManager.Notify("Battle:OnDamage",bode);

                        }
                        index++;
                    }
                }
                yield return null;
            }
        }

        /// <summary>
        /// Compares each row's id, as a decimal string, with the type string. Returns the first
        /// match, or null when there is none.
        /// </summary>
        public CONFIG_RANK GetRankDataByType(string type)
        {
            foreach (var data in TableMgr.inst.RankArray.items)
            {
                int id = data.id;
                if (id.ToString() == type)
                {
                    return data;
                }
            }
            return null;
        }
        /// <summary>
        /// Same lookup as GetRankDataByType, against the nature table.
        /// </summary>
        public CONFIG_NATURE GetNatureDataByNature(string nature)
        {
            foreach (var data in TableMgr.inst.NatureArray.items)
            {
                int id = data.id;
                if (id.ToString() == nature)
                {
                    return data;
                }
            }
            return null;
        }

        public void Hit(Fighter target,bool isEnegySkill)
        {
            if (isEnegySkill)
            {
                Debug.LogError("!!!");
            }
            // Energy skills shake the camera before the null-target check, so the shake also
            // happens when there is no target.
            if(isEnegySkill)
                UMain.mr.SharkCam();

            // Without a target nothing else runs: no knockback and no Run, so no damage.
            if (target == null) {
                return;
            }
            //boss的场景是没有target的
            if(target.mType!=mFighter.mType)
            {
                if (target.mType == FighterType.Enemy)
                {
                    target.mMonster.Y = -60;
                    var tg = target.mMonster.SetTweenTowardPos(420, target.mMonster.Y, 0.25f, UITweener.Style.Once, UITweener.Method.EaseOut);
                    EventDelegate.Add(tg.onFinished, () => {
                        var tgb = target.mMonster.SetTweenTowardPos(400, target.mMonster.Y, 0.25f, UITweener.Style.Once, UITweener.Method.EaseOut);
                        EventDelegate.Add(tgb.onFinished, () => {
                            target.mMonster.SetTweenPos(0, 15, 1, UITweener.Style.PingPong, UITweener.Method.EaseOut);
                        },true);
                    },true );
                }
                else
                {
                    // The leader may have no texture or transform, in which case the knockback is
                    // skipped but damage still proceeds.
                    if (BattleMgr.inst.mLeaderTexture != null && BattleMgr.inst.mLeaderTexture.tf != null)
                    {
                        BattleMgr.inst.mLeaderTexture.Y = -55;
                        var tg = BattleMgr.inst.mLeaderTexture.SetTweenTowardPos(-370,  BattleMgr.inst.mLeaderTexture.Y, 0.25f, UITweener.Style.Once, UITweener.Method.EaseOut);
                        EventDelegate.Add(tg.onFinished, () => {
                            var tgb = BattleMgr.inst.mLeaderTexture.SetTweenTowardPos(-350,  BattleMgr.inst.mLeaderTexture.Y, 0.25f, UITweener.Style.Once, UITweener.Method.EaseOut);
                            EventDelegate.Add(tgb.onFinished, () => {
                                BattleMgr.inst.mLeaderTexture.SetTweenPos(0, 15, 1, UITweener.Style.PingPong, UITweener.Method.EaseOut);
                            },true);
                        },true );
                    }
                }
            }

            // Damage only starts once the battle is running; the task is kept in mSkillTask.
            if (BattleMgr.inst.mIsStartBattle)
            {
                mSkillTask = TaskManager.inst.RunSimpleTask(Run(target, isEnegySkill));
            } 
        }

        Effect bigFlyEffect;
        Effect flyEffect;
        Effect portal;
        IEnumerator InitEffect(Fighter target,bool isEnegySkill)
        {
            // Energy skills use the big fly and hit paths in place of the normal ones.
            var flyPath = mSkillData.flynormal;
            var hitPath = mSkillData.hitnormal;
            if (isEnegySkill)
            {
                flyPath = mSkillData.flybig;
                hitPath = mSkillData.hitbig; 
            }

            // When flyPath is empty, no effect is created here, and the loop below ends without
            // calling Hit unless one of the three effect fields is still set.
            Vector3 spawnPos = new Vector3(-0.06f, 0, 0);
            if (!string.IsNullOrEmpty(flyPath))
            {
                // Enemies launch from a fixed point. Allies read an "x,y" offset from the
                // coordinate row for their index, for example "-1.2,0.4" gives (-1.2, 0.4, -1).
                // That row must exist, because its offset is split without a check.
                if (mFighter.mType == FighterType.Enemy)
                {
                    spawnPos = new Vector3(0.5f, 0, -1);
                }
                else
                {
                    var data =  GetCoordinateData(mFighter.mIndex);
                    spawnPos = new Vector3(float.Parse(data.offset.Split(',')[0], CultureInfo.InvariantCulture), float.Parse(data.offset.Split(',')[1], CultureInfo.InvariantCulture), -1);
                }
                if (mFighter.mType == FighterType.Enemy || mFighter.mIndex == 0)
                {
                    if (flyPath != mSkillData.flybig)
                    {
                        flyPath = mSkillData.flynormal;
                    }
                } 
                // Normal attacks first show a cast effect in portal. Skills with type1 2 place it
                // above the head, on the side set by the attacker; other skills place it at the
                // launch point using the fighter's own effect name. Aimed at an ally, it is
                // flipped 180°. It is set to be destroyed after a delay of 2.
                if (!isEnegySkill)
                {
                    if (mFighter.mSkillController.mSkillData.type1 == 2)
                    {
                        Vector3 headPos = new Vector3(-1.1f,0.66f, -1);
                        if (mFighter.mType == FighterType.Enemy)
                        {
                            headPos = new Vector3(1f,0.66f, -1);
                        }
                        portal = EffectMgr.inst.AddEffect(headPos, EffectType.SceneEffect, "jineng_top_big_shifa_new");

                    }
                    else
                    {
                        portal = EffectMgr.inst.AddEffect(spawnPos, EffectType.SceneEffect, mFighter.mEffectCostomName);
                    }

                    if (target.mType == FighterType.Allies)
                    {
                        portal.Go.transform.rotation = Quaternion.Euler(new Vector3(0, 0, 180));
                    }
                    Sound.instance.PlaySoundOneShotSpecial("internalSound/attack");
                    EffectMgr.inst.DestroyEffect(portal, 2);
                }           
               
                // Energy skills launch from (0, 1.5) into bigFlyEffect, and normal ones from the
                // launch point into flyEffect. Both use z -1.
                if (isEnegySkill)
                {                  
                    spawnPos = new Vector3(0, 1.5f, 0);
                    bigFlyEffect = EffectMgr.inst.AddEffect(new Vector3(spawnPos.x, spawnPos.y, -1), EffectType.SceneEffect, flyPath);

                }
                else
                {
                     flyEffect = EffectMgr.inst.AddEffect(new Vector3(spawnPos.x, spawnPos.y, -1), EffectType.SceneEffect, flyPath);
                }

                // Enemies and the ally at index 0 use the big sound fields; other allies use the
                // fly and hit sounds. The same rule is repeated at every impact below.
                if (mFighter.mType == FighterType.Enemy || mFighter.mIndex == 0)
                {
                    if (!string.IsNullOrEmpty(mSkillData.bigsound))
                    {
                        Sound.instance.PlaySoundOneShotSpecial("internalSound/" + mSkillData.bigsound);
                    }

                }
                else
                {
                    if (!string.IsNullOrEmpty(mSkillData.flysound))
                    {
                        Sound.instance.PlaySoundOneShotSpecial("internalSound/" + mSkillData.flysound);
                    }

                }
                // Both fields are recorded so Dispose can destroy them.
                mFlySkillEffect.Add(flyEffect);
                mFlySkillEffect.Add(bigFlyEffect);
                // Rotation: big effects tilt -130° toward an ally and -50° toward an enemy; a
                // normal fly effect is only flipped 180° when aimed at an ally.
                if (isEnegySkill)
                {                    
                    if (target.mType == FighterType.Allies)
                    {
                        bigFlyEffect.Go.transform.rotation = Quaternion.Euler(new Vector3(0, 0, -130));
                    }
                    else
                    {
                        bigFlyEffect.Go.transform.rotation = Quaternion.Euler(new Vector3(0, 0, -50));
                    }
                }
                else
                {
                    if (target.mType == FighterType.Allies&&flyEffect!=null&&flyEffect.Go!=null)
                    {
                        flyEffect.Go.transform.rotation = Quaternion.Euler(new Vector3(0, 0, 180));
                    }
                }
            }
            // The attacker lunges: a monster moves to x 300 over 0.15 and back to 400, and the
            // leader at index 0 moves to -250 and back to -350. Both then resume the ping-pong
            // tween, and these rest points match the ones Hit returns to.
            if (mFighter.mType == FighterType.Enemy)
            {
                if (mFighter.mMonster != null)
                {                     
                    mFighter.mMonster.Y = -60;
                    var tweenEnemy = mFighter.mMonster.SetTweenTowardPos(300, mFighter.mMonster.Y, 0.15f, UITweener.Style.Once, UITweener.Method.EaseOut);
                    EventDelegate.Add(tweenEnemy.onFinished, () => {
                        var tg = mFighter.mMonster.SetTweenTowardPos(400, mFighter.mMonster.Y, 0.25f, UITweener.Style.Once, UITweener.Method.EaseOut);
                        EventDelegate.Add(tg.onFinished, () => {
                            mFighter.mMonster.SetTweenPos(0, 15, 1, UITweener.Style.PingPong, UITweener.Method.EaseOut);
                        }, true);
                    }, true);
                }
            }
            else
            {
                if (mFighter.mIndex == 0&& BattleMgr.inst.mLeaderTexture!=null)
                {  
                    BattleMgr.inst.mLeaderTexture.Y = -55;
                    var tweenEnemy = BattleMgr.inst.mLeaderTexture.SetTweenTowardPos(-250, BattleMgr.inst.mLeaderTexture.Y, 0.15f, UITweener.Style.Once, UITweener.Method.EaseOut);
                    EventDelegate.Add(tweenEnemy.onFinished, () => {
                        var tg = BattleMgr.inst.mLeaderTexture.SetTweenTowardPos(-350, BattleMgr.inst.mLeaderTexture.Y, 0.25f, UITweener.Style.Once, UITweener.Method.EaseOut);
                        EventDelegate.Add(tg.onFinished, () => {
                            BattleMgr.inst.mLeaderTexture.SetTweenPos(0, 15, 1, UITweener.Style.PingPong, UITweener.Method.EaseOut);
                        }, true);
                    }, true);
                }
            }
            // Each frame the branches are tried in order: flyEffect, then bigFlyEffect, then the
            // cast effect when neither fly effect is live. The loop ends on impact, or when all
            // three fields are null.
            while (true)
            {
                bool hasFlyEff = false;

                if (flyEffect != null && flyEffect.Go != null)
                {
                    while (mIsEnegySkillStop)
                    {
                        yield return null;
                    }

                    hasFlyEff = true;
                    // An allied target is aimed at BattleMgr's leader spawn. Energy skills and
                    // type1 2 skills aim at the target's height; other normal shots keep the
                    // launch height, so they fly level.
                    Vector3 targetPos=target.mSpawnPos;
                    if (target.mType == FighterType.Allies)
                    {
                        targetPos = BattleMgr.inst.mLeaderSpawn;
                    }

                    if ( isEnegySkill||mSkillData.type1==2)
                    {
                        targetPos = new Vector3(targetPos.x, targetPos.y, -1);
                    }
                    else
                    {
                        targetPos =new Vector3(targetPos.x,spawnPos.y, -1);
                    }

                    // Speed is in units per second, 4.5 unless the skill's speed field is used for
                    // energy skills. At 60 fps a normal shot moves about 0.075 per frame, so 3
                    // units take about 40 frames. MoveTowards never overshoots.
                    var speed = 4.5f;
                    if (isEnegySkill)
                    {
                        speed = float.Parse(mSkillData.speed, CultureInfo.InvariantCulture);
                    }

                    flyEffect.Go.transform.position = Vector3.MoveTowards(flyEffect.Go.transform.position,
                       targetPos, Time.deltaTime * speed);
                    if (isEnegySkill)
                    {
                        Debug.LogError(Vector3.Distance(flyEffect.Go.transform.position,
                        targetPos));
                    }
                    // Within 0.2 counts as arrival. The hit effect is spawned at the aim point,
                    // recorded, rotated unless type1 is 2 and destroyed after 1; then the fly
                    // effect is destroyed and Hit is called.
                    if (Vector3.Distance(flyEffect.Go.transform.position,
                        targetPos) <= 0.2f)
                    {
                        if (!string.IsNullOrEmpty(hitPath))
                        {
                            var hitEffect = EffectMgr.inst.AddEffect(targetPos, EffectType.SceneEffect, hitPath);
                            if (mFighter.mType == FighterType.Enemy || mFighter.mIndex == 0)
                            {
                                if (!string.IsNullOrEmpty(mSkillData.bighitsound))
                                {
                                    Sound.instance.PlaySoundOneShotSpecial("internalSound/" + mSkillData.bighitsound);
                                }
                            } 
                            else
                            {
                                if (!string.IsNullOrEmpty(mSkillData.hitsound))
                                {
                                    Sound.instance.PlaySoundOneShotSpecial("internalSound/" + mSkillData.hitsound);
                                }
                            }
                            mHitSkillEffect.Add(hitEffect);
                            if (mSkillData.type1 != 2)
                            {                              
                                if (target.mType == FighterType.Allies)
                                {
                                    hitEffect.Go.transform.rotation = Quaternion.Euler(new Vector3(0, 0, -130));
                                }
                                else
                                {
                                   
                                    hitEffect.Go.transform.rotation = Quaternion.Euler(new Vector3(0, 0, -50));
                                }
                            }

                            EffectMgr.inst.DestroyEffect(hitEffect, 1f);
                        }
                        EffectMgr.inst.DestroyEffect(flyEffect, 0);
                        Hit(target,isEnegySkill);
                        yield break;
                    }
                }
                // Same flight and impact as above for the energy-skill effect, which is removed
                // with RemoveEffect instead.
                if (bigFlyEffect != null && bigFlyEffect.Go != null)
                {
                    while (mIsEnegySkillStop)
                    {
                        yield return null;
                    }

                    hasFlyEff = true;
                    Vector3 targetPos=target.mSpawnPos;
                    if (target.mType == FighterType.Allies)
                    {
                        targetPos = BattleMgr.inst.mLeaderSpawn;
                    }

                    if (isEnegySkill||mSkillData.type1==2)
                    {
                        targetPos = new Vector3(targetPos.x, targetPos.y, -1);
                    }
                    else
                    {
                        targetPos = new Vector3(targetPos.x, spawnPos.y, -1);
                    }

                    var speed = 4.5f;
                    if (isEnegySkill)
                        speed = float.Parse(mSkillData.speed, CultureInfo.InvariantCulture);

                    bigFlyEffect.Go.transform.position = Vector3.MoveTowards(bigFlyEffect.Go.transform.position,
                       targetPos, Time.deltaTime * speed);
                    if (isEnegySkill)
                    {
                        Debug.LogError(Vector3.Distance(bigFlyEffect.Go.transform.position,
                        targetPos));
                    }
                    if (Vector3.Distance(bigFlyEffect.Go.transform.position,
                        targetPos) <= 0.2f)
                    {
                        
                        if (!string.IsNullOrEmpty(hitPath))
                        {
                            var hitEffect = EffectMgr.inst.AddEffect(targetPos, EffectType.SceneEffect, hitPath);
                            if (mFighter.mType == FighterType.Enemy || mFighter.mIndex == 0)
                            {
                                if (!string.IsNullOrEmpty(mSkillData.bighitsound))
                                {
                                    Sound.instance.PlaySoundOneShotSpecial("internalSound/" + mSkillData.bighitsound);
                                }
                            } 
                            else
                            {
                                if (!string.IsNullOrEmpty(mSkillData.hitsound))
                                {
                                    Sound.instance.PlaySoundOneShotSpecial("internalSound/" + mSkillData.hitsound);
                                }
                            }
                            mHitSkillEffect.Add(hitEffect);
                            if (mSkillData.type1 != 2)
                            { 
                                if (target.mType == FighterType.Allies)
                                {
                                    hitEffect.Go.transform.rotation = Quaternion.Euler(new Vector3(0, 0, -130));
                                }
                                else
                                {
                                    hitEffect.Go.transform.rotation = Quaternion.Euler(new Vector3(0, 0, -50));
                                }
                            }
                            EffectMgr.inst.DestroyEffect(hitEffect, 1f);
                        }
                        bigFlyEffect.RemoveEffect();
                        Hit(target,isEnegySkill);
                        yield break;
                    }
                }

                // Applies when no fly effect is live but the cast effect still has its GameObject.
                // The hit lands at once, with no travel, and any remaining fly effects are removed
                // before Hit.
                if (!hasFlyEff&& portal != null && portal.Go != null)
                {
                    while (mIsEnegySkillStop)
                    {
                        yield return null;
                    }

                    hasFlyEff = false;
                    if (!string.IsNullOrEmpty(hitPath))
                    {
                        Vector3 targetPos=target.mSpawnPos;
                        if (target.mType == FighterType.Allies)
                        {
                            targetPos = BattleMgr.inst.mLeaderSpawn;
                        }


                        if (isEnegySkill||mSkillData.type1==2)
                        {
                            targetPos = new Vector3(targetPos.x, targetPos.y, -1);
                        }
                        else
                        {
                            targetPos = new Vector3(targetPos.x, spawnPos.y, -1);
                        }
                        var hitEffect = EffectMgr.inst.AddEffect(targetPos, EffectType.SceneEffect, hitPath);

                        if (mFighter.mType == FighterType.Enemy || mFighter.mIndex == 0)
                        {
                            if (!string.IsNullOrEmpty(mSkillData.bighitsound))
                            {
                                Sound.instance.PlaySoundOneShotSpecial("internalSound/" + mSkillData.bighitsound);
                            }
                        } 
                        else
                        {
                            if (!string.IsNullOrEmpty(mSkillData.hitsound))
                            {
                                Sound.instance.PlaySoundOneShotSpecial("internalSound/" + mSkillData.hitsound);
                            }
                        } 
                        mHitSkillEffect.Add(hitEffect);
                        if (mSkillData.type1 != 2)
                        {
                            if (target.mType == FighterType.Allies)
                            {
                                hitEffect.Go.transform.rotation = Quaternion.Euler(new Vector3(0, 0, -130));
                            }
                            else
                            {
                                hitEffect.Go.transform.rotation = Quaternion.Euler(new Vector3(0, 0, -50));
                            }
                        }
                        
                        EffectMgr.inst.DestroyEffect(hitEffect, 1f);
                    }
                    if (flyEffect != null)
                    {                       
                        flyEffect.RemoveEffect();
                    }
                    if (bigFlyEffect != null)
                    {                       
                        bigFlyEffect.RemoveEffect();
                    }
                    Hit(target, isEnegySkill);
                    yield break;
                }
                // With nothing left to track, the coroutine ends without Hit, so no damage is
                // dealt.
                if (flyEffect == null && bigFlyEffect == null && portal == null)
                {
                    yield break;
                }
                // Waits one frame before the next movement step.
                yield return null;
            }
        }

        /// <summary>
        /// First CoordinateArray row whose ID matches the fighter index, or null when none does.
        /// </summary>
        CONFIG_COORDINATE GetCoordinateData(int id)
        {
            foreach (var data in TableMgr.inst.CoordinateArray.items)
            {
                if (id == data.ID)
                {
                    return data;
                }
            }

            return null;
        }
    }
}
