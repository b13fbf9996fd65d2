/*
 * Keeps a lazily created, shared list of live Effect objects. AddEffect builds and records an
 * effect, and Tick forwards to those flagged mNeedTick. DestroyEffect and ClearEffect schedule
 * destruction and drop effects from the list.
 */
using System.Collections.Generic;
using UnityEngine;

namespace com.rg.VeldeTor
{
    public class EffectMgr
    {
        private static EffectMgr mInstance;
        public List<Effect> mEffects = new List<Effect>();
        public EffectMgr() { }
        /// <summary>
        /// Created on first read; the setter can replace or clear the instance, and a later read
        /// then creates a new one.
        /// </summary>
        public static EffectMgr inst
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new EffectMgr();
                }
                return mInstance;
            }
            set { mInstance = value; }
        }

        public static EffectMgr Init()
        {
            return inst;
        }

        public Effect AddEffect(Vector3 pos, EffectType type)
        {
            return AddEffect(pos, type, 0);
        }

        public Effect AddEffect(Vector3 pos, EffectType type, int frameCount)
        {
            return AddEffect(pos, type, string.Empty, frameCount);
        }

        /// <summary>
        /// Every overload ends here with no loop, 15 fps and no delay; the shorter overloads pass
        /// an empty name.
        /// </summary>
        public Effect AddEffect(Vector3 pos, EffectType type, string name, int frameCount = 0)
        {
            Effect tEffect = new Effect(pos, type, name, frameCount);
            mEffects.Add(tEffect);
            return tEffect;
        }

        public void Tick()
        {
            for (int i = 0; i < mEffects.Count; i++)
            {
                if (mEffects[i].mNeedTick)
                {
                    mEffects[i].Tick();
                }
            }
        }

        /// <summary>
        /// Null is ignored. The object is destroyed after time seconds, but it leaves the list at
        /// once.
        /// </summary>
        public void DestroyEffect(Effect e, float time = 0.0f)
        {
            if (e != null)
            {
                e.RemoveEffect(time);
                mEffects.Remove(e);
            }
        }

        public void ClearEffect()
        {
            // Runs backwards because each DestroyEffect call removes the current item, which would
            // shift later indices in a forward loop.
            for (int i = mEffects.Count - 1; i >= 0; i--)
            {
                DestroyEffect(mEffects[i], 0.0f);
            }
        }
    }
}
