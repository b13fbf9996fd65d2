using System.Collections.Generic;
using LitJson;
using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// The day's periods and their scene effects, on the start's object, as the scene would set them:
	/// read from Resources/timeeffect (periods in hour order, each with mTime and its mEffectData).
	/// </summary>
	public class TimeEffectConfig : MonoBehaviour
	{
		public List<TimeEffect> mTimeEffects = new List<TimeEffect>();
		public AnimationCurve mTimeCurve = new AnimationCurve();

		void Awake()
		{
			JsonData tPeriods = JsonMapper.ToObject(Resources.Load<TextAsset>("timeeffect").text);
			for (int i = 0; i < tPeriods.Count; i++)
			{
				TimeEffect tPeriod = new TimeEffect();
				tPeriod.mTime = (int)tPeriods[i]["mTime"];
				JsonData tEffects = tPeriods[i]["mEffectData"];
				for (int j = 0; j < tEffects.Count; j++)
				{
					TimeEffectData tData = new TimeEffectData();
					tData.mSpawnType = (EffectSpawnType)(int)tEffects[j]["mSpawnType"];
					tData.mSpawnPoint = new Vector3((int)tEffects[j]["x"], (int)tEffects[j]["y"], 0);
					tData.mEffectPrefab = (string)tEffects[j]["mEffectPrefab"];
					tPeriod.mEffectData.Add(tData);
				}
				mTimeEffects.Add(tPeriod);
			}
		}
	}
}
