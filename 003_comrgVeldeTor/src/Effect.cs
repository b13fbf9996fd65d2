/*
 * Spawns and drives one visual effect. The constructor maps the EffectType to an asset path and
 * asks RgAsset for a GameObject; when loading ends, mGo switches from the prefab to an instance
 * built for that type. Scene effects are plain world instances, and frame effects are NGUI sprites
 * stepped through numbered sprite names by a coroutine. Currency effects (CrbEffect) show a world
 * coin; after three seconds or a click, it is swapped for a UI sprite that flies to the matching
 * HUD counter. The coroutines run through TaskManager and share mGo, sprite, mName and the flags
 * isClicked, mFrameIsFinished and mIsStopFrame.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace com.rg.VeldeTor
{
    public class Effect
    {
        /// <summary>
        /// Seconds FrameAnimation waits before showing its first numbered frame, taken from Init's
        /// delay argument.
        /// </summary>
        private float mDelay;
        /// <summary>
        /// Holds the loaded prefab at first, then the instance that a Create method builds from it;
        /// every later step and every removal acts on that instance.
        /// </summary>
        private GameObject mGo;
        /// <summary>
        /// Number of numbered frames in a frame animation; for example, 12 steps through name
        /// suffixes 01 to 12.
        /// </summary>
        private int mFrameCount;
        public UISprite sprite;
        /// <summary>
        /// Handle of the fly-to-HUD coroutine. Only CrbRun assigns it, so isFinish stays false for
        /// every other effect type.
        /// </summary>
        private ITask mTask;
        private string mName;
        public GameObject mParent;
        private EffectType mType = EffectType.CrbEffect;
        private Vector3 mInsPos = Vector3.zero;
        private bool mIsLoop;
        /// <summary>
        /// Authored size of the currency sprite, kept so Tick scales from the original each time
        /// instead of compounding its own results.
        /// </summary>
        private int mSilverSpriteWidth;
        private int mSilverSpriteHeight;
        private UISprite mSilverSprite;

        /// <summary>
        /// False while a frame animation runs and set true when a non-looping one ends, so a
        /// looping animation never reports finished.
        /// </summary>
        public bool mFrameIsFinished = true;

        public ITask mFrameTask;

        public Renderer[] mRenders;

        /// <summary>
        /// Set from outside to cut CrbRun's three-second wait short and start the flight to the
        /// HUD.
        /// </summary>
        public bool isClicked;

        /// <summary>
        /// EffectMgr.Tick calls Tick only on effects with this set, and Tick reads mSilverSprite,
        /// which only CreateCrbEffect assigns.
        /// </summary>
        public bool mNeedTick;

        /// <summary>
        /// HUD icon chosen in CrbRun and pulsed by Move on arrival; it stays null for names other
        /// than silver, gold and exp.
        /// </summary>
        private RgSprite tTargetSprite;

        /// <summary>
        /// When set, a non-looping animation ends by holding frame count-1 instead of destroying
        /// its object.
        /// </summary>
        public bool mIsStopFrame = false;

        /// <summary>
        /// m_time is frames per second for the frame types and delay is the start wait; Init starts
        /// loading the asset right away.
        /// </summary>
        public Effect(Vector3 pos, EffectType type, string name, int frameCount = 0, bool isLoop = false, int m_time = 15, float delay = 0,bool isStopFrame = false)
        {
            mFrameCount = frameCount;
            mName = name;
            mIsLoop = isLoop;
            mIsStopFrame = isStopFrame;
            Init(pos, type, m_time, delay);
        }

        public bool isFinish
        {
            get
            {
                if (mTask != null)
                {
                    return mTask.IsFinished;
                }

                return false;
            }
        }

        public GameObject Go
        {
            get { return mGo; }
        }

        public Transform[] Tfs
        {
            get { return mGo.GetComponentsInChildren<Transform>();}
        }

        /// <summary>
        /// Chooses the asset folder and frame rate by type. Only BuildFrame, FrameEffect and
        /// EyeFrame pass the caller's m_time; the others use 15. A type missing from the switch
        /// loads nothing, leaving mGo null.
        /// </summary>
        public void Init(Vector3 pos, EffectType type,int m_time,float delay)
        {
            mType = type;
            mInsPos = pos;
            mDelay = delay;
            switch (mType)
            {
                case EffectType.InputClickEffect:
                    LoadEffect("internalParticle/Prefab/Scenes_Effect/" + mName, 15);
                    break;
                case EffectType.SceneEffect:
                    LoadEffect("internalParticle/Prefab/Scenes_Effect/" + mName, 15);
                    break;
                case EffectType.BuildFrame:

                    LoadEffect("externalUIAnimations/BuildEffect/" + mName, m_time);
                    break;
                case EffectType.BuildSceneEffect:
                    LoadEffect("internalParticle/Prefab/Scenes_Effect/" + mName, 15);
                    break;
                case EffectType.FeiTan:
                    LoadEffect("externalUIAnimations/" + mName, 15);
                    break;
                case EffectType.CrbEffect:
                    // Only exp has its own prefab. Every other currency name loads the silver
                    // prefab, and CreateCrbEffect then sets its sprite name to mName, for example
                    // gold.
                    if (mName == "exp")
                    {
                        LoadEffect("externalUIAnimations/" + mName, 15);
                    }
                    else
                    {
                        LoadEffect("externalUIAnimations/" + "silver", 15);
                    }
                    break;
                case EffectType.FrameEffect:
                    LoadEffect("externalUIAnimations/" + mName, m_time);
                    break;
                case EffectType.EyeFrame:
                    LoadEffect("internalUIAnimations/EyeEffect/" + mName, m_time);
                    break;
            }
        }

        /// <summary>
        /// Requests the asset and defers all creation to the End listener, so mGo, sprite and
        /// mRenders are filled only when loading ends.
        /// </summary>
        public void LoadEffect(string _path, int m_time = 15)
        {
            RgAsset.Ref tRef = RgAsset.instance.GetRef(_path, typeof(GameObject), string.Empty);
            tRef.RegisterListener(RgAsset.ListenerType.End, delegate
            {
                // A failed load or a non-GameObject asset yields null here, and each Create method
                // then does nothing.
                mGo = tRef.GetAsset() as GameObject;
                switch (mType)
                {
                    case EffectType.InputClickEffect:
                        CreateSceneEffect(mName);
                        break;
                    case EffectType.SceneEffect:
                        CreateSceneEffect(mName);
                        break;
                    case EffectType.CrbEffect:
                        CreateCrbEffect();
                        break;
                    case EffectType.FrameEffect:
                        CreateFrameAnimation(mName, mFrameCount, m_time);
                        break;
                    case EffectType.BuildFrame:
                        CreateFrameAnimation(mName, mFrameCount, m_time);
                        break;
                    case EffectType.BuildSceneEffect:
                        CreateSceneEffect(mName);
                        break;
                    case EffectType.FeiTan:
                        CreateFrameAnimation(mName, mFrameCount, m_time);
                        break;
                    case EffectType.EyeFrame:
                        CreateFrameAnimation(mName, mFrameCount, m_time);
                        break;
                }
                // Renderers are collected from the new instance rather than the prefab, because
                // the Create method has already replaced mGo.
                if (mGo != null)
                {
                    mRenders = mGo.GetComponentsInChildren<Renderer> ();
                }
            });
            tRef.BeginLoad();
        }

        public void CreateCrbEffect()
        {
            if (mGo != null)
            {
                // Adds a copy under the board's built-items container; from here mGo is that copy,
                // and its child 0 must carry the UISprite.
                mGo = NGUITools.AddChild(UMain.mr.newBoard.mHadBuildCont.go, mGo);
                mGo.transform.position = mInsPos;
                mSilverSprite = mGo.transform.GetChild(0).GetComponent<UISprite>();
                mSilverSpriteWidth = mSilverSprite.width;
                mSilverSpriteHeight = mSilverSprite.height;
                // Depth 5000 draws the coin in front of lower-depth widgets in the same panel.
                mSilverSprite.depth = 5000;
                mSilverSprite.spriteName = mName;
                TaskManager.inst.RunSimpleTask(CrbRun());
            }
        }

        /// <summary>
        /// Waits up to three seconds of frame time, or until isClicked, then hands off to a UI
        /// sprite flying to the HUD. If mGo or the HUD vanishes first, the loop ends and the world
        /// coin is simply removed.
        /// </summary>
        IEnumerator CrbRun()
        {
            float AnimeTime = 3f;
            Vector3 targetpos = Vector3.zero;
            RgSprite tShowSprite = null;
            while (AnimeTime > 0 && mGo != null && UMain.mr.uHomeInfo != null)
            {
                AnimeTime -= Time.deltaTime;
                // Time is subtracted before this check, so the hand-off runs in the frame where it
                // drops below zero rather than after the loop.
                if (AnimeTime < 0 || isClicked)
                {
                    switch (mName)
                    {
                        case "silver":
                            targetpos = UMain.mr.uHomeInfo.mGoldTxt.tf.position;
                            tTargetSprite = UMain.mr.uHomeInfo.tGoldIcon;
                            break;
                        case "gold":
                            targetpos = UMain.mr.uHomeInfo.mGemTxt.tf.position;
                            tTargetSprite = UMain.mr.uHomeInfo.tGemIcon;
                            break;
                        case "exp":
                            targetpos = UMain.mr.uHomeInfo.mExpTxt.tf.position;
                            tTargetSprite = UMain.mr.uHomeInfo.tExpIcon;
                            break;
                        default:
                            targetpos = UMain.mr.uHomeInfo.mExpTxt.tf.position;
                            break;
                    }
                    // 只要点击或时间到，强制删除银币的显示
                    RemoveEffect(0);
                    // Destroy only takes effect after the current frame, so mGo's child position
                    // is still readable below. The scale is the ratio of UI to scene orthographic
                    // size: 1 over 2 gives 0.5, keeping the on-screen size. The position goes from
                    // scene world to screen to UI world.
                    tShowSprite = RgCreator.CreateSprite(UMain.mr.uHomeInfo.mHomeInfoCont, "externalNGUI/Atlas/Item/Item", mName);
                    tShowSprite.SetScale(Cam.instance.cameraUI.orthographicSize / Cam.instance.cameraScene.orthographicSize);
                    tShowSprite.SetPos(Cam.instance.cameraUI.ScreenToWorldPoint(Cam.instance.cameraScene.WorldToScreenPoint(mGo.transform.GetChild(0).gameObject.transform.position)));
                    // Storing this task in mTask is what lets isFinish report the end of the
                    // flight.
                    mTask = TaskManager.inst.RunSimpleTask(Move(tShowSprite.go, targetpos));
                    yield break;
                }
                yield return null;
            }
            // Reached only when the wait ends without the hand-off, because the coin or the HUD is
            // gone.
            RemoveEffect(0);
        }

        public void CreateFrameAnimation(string name, int count, int m_time)
        {
            if (mGo != null)
            {
                mFrameIsFinished = false;
                mGo = NGUITools.AddChild(UMain.mr.go, mGo);
                mGo.transform.position = mInsPos;
                sprite = mGo.GetComponent<UISprite>();
                mFrameTask = TaskManager.inst.RunSimpleTask(FrameAnimation(count, m_time));
            }
        }

        /// <summary>
        /// Instantiates at mInsPos with no parent and identity rotation; click effects schedule
        /// their own destruction one second later.
        /// </summary>
        public void CreateSceneEffect(string name)
        {
            if (mGo != null)
            {
                mGo = GameObject.Instantiate(mGo, mInsPos, Quaternion.identity) as GameObject;
                if (mType == EffectType.InputClickEffect)
                {
                    RemoveEffect(1f);
                }
            }
        }

        /// <summary>
        /// Builds frame names from the sprite's starting name by dropping its last two characters
        /// and appending index, padded to two digits. For example, a start name of fire01 with
        /// count 12 and m_time 15 shows fire01 to fire12, each for 1/15 s.
        /// </summary>
        IEnumerator FrameAnimation(int count, int m_time)
        {
            yield return new _Wait(mDelay);
            int index = 1;
            string firstFrameName = sprite.spriteName;
            string prefix = firstFrameName.Substring(0, firstFrameName.Length - 2);
            float frameTime = 1F / m_time;
            while (true)
            {
                // Past the last frame: a looping animation restarts at 01, and otherwise the
                // effect either removes itself or holds a frame.
                if (index > count)
                {
                    if (mIsLoop)
                    {
                        index = 1;
                    }
                    else
                    {
                        if (!mIsStopFrame)
                        {
                            RemoveEffect(0);
                            if (UMain.mr.newBoard != null)
                            {
                                // After a one-shot animation, the first built item whose id, as
                                // text, occurs inside mName and whose isgirl is 1 gets its own
                                // effect.
                                foreach (KeyValuePair<int, Build> pair in UMain.mr.newBoard.mDicHadBuild)
                                {
                                    if (mName.Contains(pair.Value.mData.id.ToString()) && pair.Value.mData.isgirl == 1)
                                    {
                                        pair.Value.CreateBuildEff();
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Holds frame count-1 (count 8 ends on suffix 07) and yields once
                            // before marking the animation done.
                            string distinctEndName = (count - 1).ToString();
                            if (count - 1 < 10)
                            {
                                distinctEndName = "0" + (count - 1).ToString();
                            }
                            sprite.spriteName = prefix + distinctEndName;
                            yield return null;
                        }
                        mFrameIsFinished = true;
                        yield break;
                    }
                }
                string endName = index.ToString();
                if (index < 10)
                {
                    endName = "0" + index.ToString();
                }
                if (sprite == null){ yield break;}
                sprite.spriteName = prefix + endName;
                // In stop-frame mode the frame numbered count is never shown; at that index, frame
                // count-1 replaces it.
                if(this.mIsStopFrame)
                {
                    if (index >= count)
                    {
                        string distinctEndName = (count - 1).ToString();
                        if (count - 1 < 10)
                        {
                            distinctEndName = "0" + (count - 1).ToString();
                        }
                        sprite.spriteName = prefix + distinctEndName;
                    }
                }
                index++;
                // frameTime is in seconds, which makes m_time a rate in frames per second.
                yield return new _Wait(frameTime);
            }
        }

        /// <summary>
        /// Lerps Time.deltaTime*3 of the remaining gap each frame, an ease-out that covers 5% per
        /// frame at 60 fps. Within 0.15 units it refreshes the counter for mName, destroys the
        /// sprite and pulses the icon.
        /// </summary>
        IEnumerator Move(GameObject go, Vector3 target)
        {
            int speed = 3;
            // Ends without refreshing anything if the HUD or the flying sprite disappears.
            while (UMain.mr.uHomeInfo != null && go != null)
            {
                go.transform.position = Vector3.Lerp(go.transform.position, target, Time.deltaTime * speed);
                float dis = Vector3.Distance(go.transform.position, target);
                if (dis <= 0.15f)
                {
                    switch (mName)
                    {
                        case "silver":
                            UMain.mr.uHomeInfo.UpdateGold();
                            break;
                        case "gold":
                            UMain.mr.uHomeInfo.UpdateGem();
                            break;
                        case "exp":
                            UMain.mr.uHomeInfo.UpdateExp();
                            UMain.mr.uHomeInfo.UpdateBag();
                            break;
                    }
                    GameObject.Destroy(go, 0);
                    if(tTargetSprite != null)
                    {
                        UtilUI.WinScaleEffect2(null, tTargetSprite);
                    }
                    yield break;
                }
                yield return null;
            }
        }

        /// <summary>
        /// Resizes the currency sprite with the scene camera's zoom, where size 1.21 means the
        /// authored size; orthographic size 2.42 gives scale 2 and turns 40x30 into 80x60.
        /// </summary>
        public void Tick()
        {
            if (Cam.instance.cameraScene != null && mGo != null)
            {
                var scale = Cam.instance.cameraScene.orthographicSize / 1.21f;
                int width = (int)(mSilverSpriteWidth * scale);
                int height = (int)(mSilverSpriteHeight * scale);
                mSilverSprite.width = width;
                mSilverSprite.height = height;
            }
        }

        /// <summary>
        /// With immediate set, the object is destroyed at once; otherwise destruction waits until
        /// the end of the frame.
        /// </summary>
        public void RemoveEffect(bool immediate)
        {
            if (mGo != null && immediate)
            {
                GameObject.DestroyImmediate(mGo, false);
            }
            else if (mGo != null)
            {
                GameObject.Destroy(mGo);
            }
        }

        /// <summary>
        /// Calls such as RemoveEffect(0) bind here, since an int converts to float but not to bool;
        /// time is a delay in seconds.
        /// </summary>
        public void RemoveEffect(float time = 0)
        {
            if (mGo != null)
            {
                GameObject.Destroy(mGo, time);
            }
        }

        /// <summary>
        /// Moves the effect under a new container and fades that container's alpha to 0 over time
        /// seconds. When the tween finishes, a one-shot callback destroys the container together
        /// with the effect.
        /// </summary>
        public void FadeOutEffect(RgContainer cont, float time = 2.0f)
        {
            if (mGo != null)
            {
                RgContainer effectCont = RgCreator.CreateContainer(cont, "effectCont");
                mGo.transform.parent = effectCont.tf;
                
              
               TweenColor toward = effectCont.SetTweenTowardAlpha(0, time);
                EventDelegate.Add(toward.onFinished, delegate
                {
                  effectCont=  UtilG.Destory(effectCont);
                }, true); 
            }
        }
    }

}
