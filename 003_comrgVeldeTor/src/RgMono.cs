using System.Collections;
using UnityEngine;

namespace com.rg.VeldeTor
{
	/// <summary>
	/// Ties a wrapper to its game object: EventDestroy is raised when the object is destroyed,
	/// EventUpdate every frame, and a delayed callback runs only while the object lives.
	/// </summary>
	public class RgMono : MonoBehaviour
	{
		public event MDele.MCallback EventDestroy;
		public event MDele.MCallback EventUpdate;

		public void RegisterDelay(MDele.MCallback _callback, float _delayTime)
		{
			StartCoroutine(Delay(_callback, _delayTime));
		}

		private IEnumerator Delay(MDele.MCallback _callback, float _delayTime)
		{
			yield return new WaitForSeconds(_delayTime);
			_callback();
		}

		void Update()
		{
			if (EventUpdate != null)
			{
				EventUpdate();
			}
		}

		void OnDestroy()
		{
			if (EventDestroy != null)
			{
				EventDestroy();
			}
		}
	}
}
