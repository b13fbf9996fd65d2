/*
 * Drives time-of-day scene effects, a screen light overlay and background music from a
 * TimeEffectConfig whose stages are ordered by start hour. Init spawns the effects of the stage
 * matching the clock and sets two countdowns, one to the next stage start and one to the next full
 * hour. DoRun decrements both about once a second. When the stage countdown reaches zero the next
 * stage starts, and when the hour countdown reaches zero the light is refreshed. The music loop
 * runs as a separate task, restarted on each Init.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
namespace com.rg.VeldeTor
{
	public class WeatherEffect
	{
		public EffectMgr mEffectMgr = new EffectMgr();
		public List<Effect> mEffects = new List<Effect>();
		public TimeEffectConfig mTimeEffectConfig;

		public int nowHour = 0;
		public int nowMin = 0;
		public int nowSec = 0;
		public int nowTimeEffect = 0;

		ITask mTask;
		public int countDownSecond = 0;
		public int countDownToHour = 0;

		public ITask mSoundTask;
		
		/// <summary>
		/// Created lazily on first access. The setter lets callers replace or clear it.
		/// </summary>
		public static WeatherEffect mInstance;
		public static WeatherEffect inst {
			get {
				if(mInstance == null) { mInstance = new WeatherEffect(); }
				return mInstance;
			}
			set {
				mInstance = value;
			}
		}
		
		public void Init()
		{
			ClearEffect();
			mTimeEffectConfig = VeldeTor.instance.gameObject.GetComponent<TimeEffectConfig>();
			nowHour = DateTime.Now.Hour;
			nowMin = DateTime.Now.Minute;
			nowSec = DateTime.Now.Second;
			// 下一整点的秒数
			countDownToHour = 3600 - (nowMin * 60) - nowSec;
			// Between 6 and 18, the chosen stage is the one whose start hour is at or before now
			// and whose successor starts later. The last stage has no successor and is never
			// picked here, and only Regular spawn types are created.
			if(nowHour >= 6 && nowHour < 18)
			{
				for (int i = 0; i < mTimeEffectConfig.mTimeEffects.Count; i++)
				{
					// 判断是否时间段
					if(
						(mTimeEffectConfig.mTimeEffects.Count > i+1) &&
						(mTimeEffectConfig.mTimeEffects[i].mTime <= nowHour && nowHour < mTimeEffectConfig.mTimeEffects[i+1].mTime)
					)
					{
						nowTimeEffect = i;
						countDownSecond = GetSecondByH(nowHour, nowMin, mTimeEffectConfig.mTimeEffects[i+1].mTime);
						for (int j = 0; j < mTimeEffectConfig.mTimeEffects[i].mEffectData.Count; j++)
						{
							if(mTimeEffectConfig.mTimeEffects[i].mEffectData[j].mSpawnType == EffectSpawnType.Regular)
							{
								TimeEffectData datas = mTimeEffectConfig.mTimeEffects[i].mEffectData[j];
								mEffects.Add(mEffectMgr.AddEffect(datas.mSpawnPoint,EffectType.SceneEffect,datas.mEffectPrefab));
							}
							else
							{
								Debug.Log("场景特效随机位置");
							}
						}
					}
				}
			}
			else
			{
				// 18到第二天6点之间
				nowTimeEffect = mTimeEffectConfig.mTimeEffects.Count - 1;
				// At night the last stage is used with all its effects regardless of spawn type,
				// counting down to the first stage's start hour.
				countDownSecond = GetSecondByH(nowHour, nowMin, mTimeEffectConfig.mTimeEffects[0].mTime);
				TimeEffect datas = mTimeEffectConfig.mTimeEffects[mTimeEffectConfig.mTimeEffects.Count - 1];
				for (int j = 0; j < datas.mEffectData.Count; j++)
				{
					mEffects.Add(mEffectMgr.AddEffect(datas.mEffectData[j].mSpawnPoint,EffectType.SceneEffect,
						datas.mEffectData[j].mEffectPrefab));
				}
			}
			
			// The null check keeps repeated Init calls to a single DoRun task.
			if(mTask == null)
			{
				mTask = TaskManager.inst.RunSimpleTask(DoRun(),0);
			}

			ChangeLight();
			StartSoundTask();
		}

		/// <summary>
		/// Maps hours 6 to 18 linearly onto 0 to 1 before sampling the curve, clamping outside that
		/// range. Hour 12 gives 0.5 and hour 3 gives 0.
		/// </summary>
		public float GetCurveValue(AnimationCurve curve, int h)
		{
			float value = 0;
			if(h < 6)
			{
				value = 0;
			}
			else if(h > 18)
			{
				value = 1;
			}
			else
			{
				value = ((float)h - 6) / 12;
			}
			
			return curve.Evaluate(value);
		}
		
		/// <summary>
		/// Returns the seconds until hour nextH, wrapping to the next day when nextH is not after
		/// h, and ignoring seconds. For h 20, m 15 and nextH 6 the gap is 10 hours, so the result
		/// is 36000 - 900 = 35100.
		/// </summary>
		public int GetSecondByH(int h, int m, int nextH)
		{
			if(nextH <= h) {
				nextH += 24;
			}
			int diffH = nextH - h;
			int diffSecond = (diffH * 3600) - (m * 60);
			return diffSecond;
		}
		
		public void ChangeWeather()
		{
			// 先清除其他阶段效果
			ClearEffect();
			
			// Moves to the next stage, wrapping from the last back to the first, and spawns all of
			// its effects.
			nowTimeEffect = (nowTimeEffect + 1) % mTimeEffectConfig.mTimeEffects.Count;
			
			for (int j = 0; j < mTimeEffectConfig.mTimeEffects[nowTimeEffect].mEffectData.Count; j++)
			{
				TimeEffectData datas = mTimeEffectConfig.mTimeEffects[nowTimeEffect].mEffectData[j];
				mEffects.Add(mEffectMgr.AddEffect(datas.mSpawnPoint,EffectType.SceneEffect,
					datas.mEffectPrefab));
			}
		}

		IEnumerator DoRun()
		{
			while(true) {
				countDownSecond--;
				countDownToHour--;
				// ChangeLight refreshes nowHour and nowMin before the next countdown is computed
				// from them. In daytime, when a later stage exists, the count runs to that stage;
				// otherwise it runs to the first stage's hour.
				if(countDownSecond == 0) {
					ChangeLight();
					ChangeWeather();
					if(nowHour >= 6 && nowHour < 18 && nowTimeEffect < mTimeEffectConfig.mTimeEffects.Count - 1) {
						countDownSecond = GetSecondByH(nowHour, nowMin, mTimeEffectConfig.mTimeEffects[nowTimeEffect + 1].mTime);
					}else {
						countDownSecond = GetSecondByH(nowHour, nowMin, mTimeEffectConfig.mTimeEffects[0].mTime);
					}
				}else if(countDownToHour == 0) {
					ChangeLight();
					countDownToHour = 3600;
				}
				float tempTime = 1;
				// Waits until about one second of frame time has passed, then one extra frame.
				while(tempTime >= 0) {
					tempTime -= Time.deltaTime;
					yield return null;
				}
				yield return null;
			}
		}

		public void ChangeLight() {
			// The overlay sprite is created once on the board and reused afterwards.
			if(UMain.mr.newBoard.light == null) {
				UMain.mr.newBoard.light = RgCreator.CreateSprite(UMain.mr.newBoard, "internalNGUI/Atlas/Base/Base", "bg19",
					0, 0, 10000, UIWidget.Pivot.Center); 
			}
			// This also refreshes the clock fields that DoRun reads when it recomputes a
			// countdown.
			nowHour = DateTime.Now.Hour;
			nowMin = DateTime.Now.Minute;
			float value = GetCurveValue(mTimeEffectConfig.mTimeCurve, nowHour);
			UMain.mr.newBoard.light.SetColor(0xFF);
			UMain.mr.newBoard.light.SetStyle(UIBasicSprite.Type.Sliced);
			UMain.mr.newBoard.light.SetWH(5000, 5000);
			UMain.mr.newBoard.light.SetAlpha(0);
		}

		public void StartSoundTask() {
			// Stopping first keeps only one music loop running.
			StopSoundTask();
			mSoundTask = TaskManager.inst.RunSimpleTask(LoopMainSound(), 0);
		}

		public void StopSoundTask() {
			if(mSoundTask != null) {
				TaskManager.inst.StopTask(mSoundTask);
				mSoundTask = null;
			}
		}

		IEnumerator LoopMainSound() {
			// Plays the four tracks in a fixed cycle, each with a fade argument of 3 and followed
			// by its own wait.
			string[] soundNames = new string[] {"bgm_map_ground_01", "bgm_novel_middletempo", "bgm_map_ground_02", "bgm_novel_hightempo"};
			while(true) {
				string temp = soundNames[0];
				yield return new _WaitTask(Sound.instance.PlaySoundByFadeOut(3, "internalSound/" + temp));
				yield return new _Wait(34);
				temp = soundNames[1];
				yield return new _WaitTask(Sound.instance.PlaySoundByFadeOut(3, "internalSound/" + temp));
				yield return new _Wait(87);
				temp = soundNames[2];
				yield return new _WaitTask(Sound.instance.PlaySoundByFadeOut(3, "internalSound/" + temp));
				yield return new _Wait(42);
				temp = soundNames[3];
				yield return new _WaitTask(Sound.instance.PlaySoundByFadeOut(3, "internalSound/" + temp));
				yield return new _Wait(41);
			}
		}
		
		public void ClearEffect()
		{
			for (int i = 0; i < mEffects.Count; i++)
			{
				if(mEffects[i] != null)
				{
					// Destroys through EffectMgr.inst and then empties the list, so the next stage
					// starts from no effects.
					EffectMgr.inst.DestroyEffect(mEffects[i]);
				}
			}
			mEffects.Clear();
		}
	}
}
