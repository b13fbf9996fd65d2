/*
 * Builds and runs the login and registration screen. StartShow creates the background, plays the
 * theme music and starts an eye-frame animation; a coroutine waits for that animation to end, then
 * adds the logo effect, sends the network request and shows the logo. A tap on the background
 * passes the first tap to the SDK login. The login and register panels both live under the mStart
 * container and rebuild their inputs through UpdateCont, with isLogin choosing the layout, and
 * their buttons check the fields before sending URL-escaped account data over HTTP.
 * ProcessLoginOrReg takes the server's answer, compares version numbers, and then starts an
 * update, shows a notice, or sends the home request.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ProtoBuf;
using UnityEngine;

/// <summary>
/// 登陆界面
/// </summary>

namespace com.rg.VeldeTor{
    /// <summary>
    /// A UWin whose Init receives the UMain root; the root is kept for the HTTP requests and for
    /// CloseWin.
    /// </summary>
    public class UAccount : UWin{
        private UMain mRt;
        
        
        /// <summary>
        /// PlayerPrefs keys that UpdateCont reads to refill the login form. Each value is
        /// URL-unescaped after reading, and the remember value must be text that Boolean.Parse
        /// accepts, such as True or False.
        /// </summary>
        private const string ACCOUNT_NAME = "account_name";//账号名字
        private const string ACCOUNT_PWD = "account_pwd";//账号密码
        private const string REMEBER_KEY = "remember_key";//是否记住密码
        
        private RgInput mNameInput;//账号输入框
        private RgInput mPwdInput;//密码输入框
        private RgInput mPwdConfirm;
        private RgSprite mCheck;
        private RgInput mMailInput;//邮箱输入框
        /// <summary>
        /// Root container for the current screen. LogEye, ShowWinLogin and ShowWinRegister each
        /// destroy and recreate it, and the tap prompt, the input panel mCont and the notice are
        /// all created under it.
        /// </summary>
        public RgContainer mStart; //开始场景下的UI
        public RgContainer tTapCont;
        private RgContainer mCont;//标签容器
        private RgContainer mNoticeCont;
        
        /// <summary>
        /// Chooses the layout UpdateCont builds: true gives the login fields with the remember
        /// checkbox, false gives the register fields with the QQ field and the agreement box.
        /// </summary>
        private bool isLogin = true;
        private bool mShowLogin;
        
        private UnityEngine.GameObject mVedioGo;
        
        private RgSprite tBtnLight;//起始边光效
        private RgSprite mStartLoginBg;
        private RgSprite mStartLoingImg;
        
        private RgSprite tAgreementIcon;
        /// <summary>
        /// Gate for the background tap. ShowTap clears it and the tap handler sets it again after
        /// calling the SDK login. It starts true, so taps are ignored until ShowTap has run.
        /// </summary>
        public bool tapIsDelet = true;//点击是否已删除
        
        /// <summary>
        /// Set while the opening eye animation plays and cleared by CheckEyeOver; ShowShineTxt and
        /// ClickLogin check it to see whether the animation is still active.
        /// </summary>
        private Effect mLogEyeEffect;
		private RgSprite tTap;
		private RgTexture tBg;
		
		private Effect logoEff;

        //本地方法声明
        [DllImport("__Internal")]
        private static extern void Test();

        public UAccount() {
        }

        /// <summary>
        /// Keeps the root for later requests and builds the opening screen at once.
        /// </summary>
        public override void Init(UMain _rt){
            mRt = _rt;
            StartShow();
        }

        public void StartShow(){
            string name = PlayerPrefs.GetString(ACCOUNT_NAME);
            string pwd = PlayerPrefs.GetString(ACCOUNT_PWD);

            // tBg is the background that later holds the logo effect, the logo texture and the tap
            // handler, so it must exist before LogEye's coroutine and ShowShineTxt use it.
            tBg = RgCreator.CreateTexture(this, "internalNGUI/Textures/Login/login_bg01", "login_bg01", 0, 0);

            if(Sound.instance != null)
            {
                Sound.instance.PlaySound("internalSound/bgm_theme_op");
            }            

            // LogEye recreates mStart, so it has to run before ShowShineTxt, which creates the tap
            // prompt inside mStart.
            LogEye();

            ShowShineTxt(false);
        }
        
        //显示登陆界面
        private void ShowWinLogin(){
            // Rebuilds mStart from scratch, so the login panel replaces whatever screen was shown
            // before.
            mStart = UtilG.Destory(mStart);
            mStart = RgCreator.CreateContainer(this, "mStart", 0f, 0F, 0);

            var light = RgCreator.CreateSprite(mStart, "internalNGUI/Atlas/Base/Base", "bm_01", 0, 0);
            var waterpaper = RgCreator.CreateSprite(mStart, "internalNGUI/Atlas/Base/Base", "login_01", 0, -80, mStart.Depth + 1);
            waterpaper.SetStyle(UIBasicSprite.Type.Sliced);
            waterpaper.SetWH(560, 300);
            
            var exitBtn = RgCreator.CreateSprite(mStart, "internalNGUI/Atlas/Base2/Base2", "UA_DL", 150, -275, mStart.Depth + 1);
            var exitBtnEvent = exitBtn.GetEventLis();
            // The right-hand button submits the login and the left-hand button switches to the
            // register layout.
            exitBtnEvent.onClick += ClickLogin;
            
            var changeBtn = RgCreator.CreateSprite(mStart, "internalNGUI/Atlas/Base2/Base2", "UA_ZC", -150, -275, mStart.Depth + 1);
            var changeBtnEvent = changeBtn.GetEventLis();
            changeBtnEvent.onClick += ClickRegister;

            // Builds the input fields for the current isLogin value; callers set the flag before
            // calling this method.
            UpdateCont();
        }

		public void ShowShineTxt(bool isBack = false)
		{
			// Removes any earlier prompt so that repeated calls leave only one tap container.
			tTapCont = UtilG.Destory(tTapCont);
			
			tTapCont = RgCreator.CreateContainer(this.mStart, "tapCont", 0f, -230F, 1);

			tTap = RgCreator.CreateSprite(tTapCont, "internalNGUI/Atlas/Text/Text", "tap", 0, 0, 1);
            tTap.SetScale(1.2f);
            // The prompt starts fully transparent and ShowTap fades it in.
            tTap.SetAlpha(0);

            var waterpaper = RgCreator.CreateSprite(tTapCont, "internalNGUI/Atlas/Base3/Base3", "maze_posbot", 0, -60, 1);
            waterpaper.SetStyle(UIBasicSprite.Type.Sliced);
            waterpaper.SetWH(1150, 60);

            // Anti-addiction notice shown on a 1150-wide banner strip, wrapped at 568 units with 5
            // units of extra line spacing.
            var label = RgCreator.CreateText(waterpaper.tf, "抵制不良游戏，拒绝盗版游戏。注意自我保护，谨防受骗上当。适度游戏益脑，沉迷游戏伤身。合理安排时间，享受健康生活。", 0, -5, 
                waterpaper.Depth + 1, 20);
            label.SetColor(Color.white);
            label.SetOutline(0x4D4D4Dff, 1, 1);
            label.SetMaxWidth(568);
            label.SpacingY = 5;
            
            // This branch runs only once the eye animation has ended and CheckEyeOver has cleared
            // mLogEyeEffect. Right after LogEye the effect is normally still set, and then
            // CheckEyeOver adds the logo effect itself.
            if (mLogEyeEffect == null)
            {
                logoEff = new Effect(Vector3.zero, EffectType.SceneEffect, "logo_effect");
				logoEff.Go.transform.parent = tBg.tf;
                logoEff.Go.transform.localPosition = new Vector3(0, -50, 0);

                ShowTap();
            }

           // Callers pass isBack true to rebuild the prompt without adding another handler to tBg;
           // a second handler would run the login again on the same tap.
           if(!isBack)
            {
               tBg.GetEventLis(false, false, true).onClick += (_go) =>
               {
                   // Ignores taps before ShowTap has run and taps after one has already been
                   // handled.
                   if (tapIsDelet)
                   {
                       return;
                   }
                   BSGameSdk.login();

                   tTapCont = UtilG.Destory(tTapCont);
                   
                   if(logoEff!=null)
                   {
                       EffectMgr.inst.DestroyEffect(logoEff);
                       logoEff = null;
                   }

                   // Closes the gate so later taps do nothing until ShowTap clears it again.
                   tapIsDelet = true;
               };
            }
		}

		public void ShowTap()
		{
            // Every cycle clears the gate again, because ShowTap calls itself at the end of each
            // cycle.
            tapIsDelet = false;
			// One cycle chains three one-shot tweens: fade in over 0.3 s, hold at alpha 1 for 0.9
			// s, fade out over 0.3 s, then call ShowTap again, for a 1.5 s loop. The true argument
			// removes each callback after it fires, so every cycle registers new ones.
			TweenColor tc = tTap.SetTweenTowardAlpha(1f, 0.3f, UITweener.Style.Once);
			EventDelegate.Add(tc.onFinished, () => {
                TweenColor tc1 = tTap.SetTweenTowardAlpha(1f, 0.9f, UITweener.Style.Once);
                EventDelegate.Add(tc1.onFinished, () => {
                    TweenColor tc2 = tTap.SetTweenTowardAlpha(0f, 0.3f, UITweener.Style.Once);
					EventDelegate.Add(tc2.onFinished, () => {
                        ShowTap();
                    },true);
                },true);
            }, true);
		}


		//显示账号注册界面
		private void ShowWinRegister()
        {
            // Uses a taller panel (560×400 against 560×300 for login) to fit the extra QQ field
            // and the agreement row.
            mStart = UtilG.Destory(mStart);
            mStart = RgCreator.CreateContainer(this, "mStart", 0f, 0F, 0);
            var light = RgCreator.CreateSprite(mStart, "internalNGUI/Atlas/Base/Base", "Login_Bg", 0, 0);

            var labelBg = RgCreator.CreateSprite(mStart, "internalNGUI/Atlas/Base/Base", "bm_01", 0, -30, 1);
            var waterpaper = RgCreator.CreateSprite(mStart, "internalNGUI/Atlas/Base/Base", "login_01", 0, -30, mStart.Depth + 1);
            waterpaper.SetStyle(UIBasicSprite.Type.Sliced);
            waterpaper.SetWH(560, 400);

            var changeBtn = RgCreator.CreateSprite(mStart, "internalNGUI/Atlas/Base2/Base2", "UA_ZC", 160, -275, mStart.Depth + 1);
            var changeBtnEvent = changeBtn.GetEventLis();
            // ShowWinRegister adds only the buttons; its inputs come from the UpdateCont call that
            // follows it in ClickRegister.
            changeBtnEvent.onClick += ClickConfirm;
            
            var exitBtn = RgCreator.CreateSprite(mStart, "internalNGUI/Atlas/Base2/Base2", "UA_QX", -160, -275, mStart.Depth + 1);
            var exitBtnEvent = exitBtn.GetEventLis();
            exitBtnEvent.onClick += ClickCancel;
        }

        public void HiddenLoginForm()
        {
            mCont = UtilG.Destory(mCont);    
        }

        //点击登陆按钮事件
        private void ClickLogin(GameObject _obj){
            // Checks the fields in order and stops at the first empty one, so the user sees one
            // prompt at a time.
            if (string.IsNullOrEmpty(mNameInput.Value))
            {
                UWinTool.ShowTextPrompt(UMain.mr, "得输入名字哦~", 10, 0f);
                return;
            }
            
            if (string.IsNullOrEmpty(mPwdInput.Value))
            {
                UWinTool.ShowTextPrompt(UMain.mr, "得输入密码哦~", 10, 0f);
                return;
            }

            // A login that starts before the eye animation has finished removes the animation. The
            // reference is not cleared here, and CheckEyeOver clears it later.
            if (mLogEyeEffect != null)
            {
                EffectMgr.inst.DestroyEffect(mLogEyeEffect);
            }
            
            // The stored app version is sent with the request and is empty if it was never saved.
            var appVersion = PlayerPrefs.GetString("VERSION_KEY", String.Empty);

            // Name and password are URL-escaped so characters such as & or = can't break the query
            // string; the SDK id and channel values are fixed in the request.
            RgNetwork.SendHttp(mRt, "server", "&type=login&username=" + WWW.EscapeURL(mNameInput.Value) + "&password=" + WWW.EscapeURL(mPwdInput.Value) + "&rksdkid=1001&rkchannel=dev_andr&v=" + appVersion);
        }

        public void AddNotice()
        {
            Debug.Log("公告！！！");
            mNoticeCont = UtilG.Destory(mNoticeCont);
            mNoticeCont = RgCreator.CreateContainer(mStart, "mNoticeCont", 0f, 0, 0);
            // Panel depth 25 puts the notice above the input panel, which uses depth 4.
            mNoticeCont.SetPanel().depth = 25;
            
            // A full-screen cover layer under the notice blocks input to the screen behind it.
            UtilUI.CreateCoverLayer(mNoticeCont, 255, 0.01f, -1);
            
            RgTexture bg = RgCreator.CreateTexture(mNoticeCont, "externalNGUI/Textures/notice_bg", "notice_bg", 0, 0, mNoticeCont.Depth + 1);
            var titleBg = RgCreator.CreateSprite(bg.tf, "internalNGUI/Atlas/Base2/Base2", "binfo_09", 0, -250, bg.Depth + 1);
            var title = RgCreator.CreateText(titleBg.tf, "退出游戏", 0, 0, titleBg.Depth + 1 , 32);
            title.SpacingX = 5;

            // The 780×400 mask clips the notice text, and its parent becomes the drag scroll view.
            var noticeMask = UtilUI.CreateMask(mNoticeCont, new Vector3(0, -20, 0), new Vector4(0, 0, 780, 400));
            var drag = noticeMask.parent.SetDragScrollView();

            var dragBelowBg = RgCreator.CreateSprite(mNoticeCont, "internalNGUI/Atlas/Base/Base", "bg_white", 0, -20, noticeMask.Depth + 1);
            dragBelowBg.SetStyle(UIBasicSprite.Type.Sliced);
            dragBelowBg.SetWH(780, 400);
            dragBelowBg.GetCollider();
            // This sprite matches the mask's size and is almost invisible, but it has a collider,
            // so drags on empty space inside the mask still scroll the text.
            dragBelowBg.SetAlpha(0.01f);

            dragBelowBg.SetDrag(drag);

            var textBg = RgCreator.CreateTexture(noticeMask, "externalNGUI/Textures/notice_bg02", "notice_bg02", 0, -125, noticeMask.Depth + 1);
            // The notice text comes from the first version entry, which throws if ts is empty. Its
            // top-left pivot at (-380, 193) starts it in the top-left corner of the mask.
            var noticeTxt = RgCreator.CreateText(noticeMask.tf, Dt.inst.dVersion.ts[0].p, -380, 193, noticeMask.Depth + 2, 25, UIWidget.Pivot.TopLeft);
            noticeTxt.SetMaxWidth(770);
            noticeTxt.SetColor(0x4D4D4Dff);
            noticeTxt.SetSpacling(3, 20);
            
            var exitEvent = titleBg.GetEventLis(true, false, true);
            // The title button on this notice quits the application; no other way to close it is
            // given.
            exitEvent.onClick += (_obj) =>
            {
                Application.Quit();
            };
        }
        
        //logo眼睛动画
        private void LogEye()
        {
            mStart = UtilG.Destory(mStart);
            mStart = RgCreator.CreateContainer(this, "mStart", 0f, 0F, 0);
            // The eye effect is parented to mStart, so building a new mStart while it plays takes
            // the effect's parent container away.
            mLogEyeEffect = new Effect(Vector3.zero, EffectType.EyeFrame, "LogEye1", 30, false, 15);
			mLogEyeEffect.Go.transform.parent = mStart.tf;
			mLogEyeEffect.Go.transform.localPosition = Vector3.zero;
			mLogEyeEffect.Go.transform.localScale = new Vector3(1.05F, 1.05F, 1.05F);
			// Depth 11 above mStart keeps the animation on top of the other sprites in the
			// container.
			mLogEyeEffect.sprite.depth = mStart.Depth + 11;

            // Polls the animation each frame through the task manager, not a timer, so the next
            // step waits for the real last frame.
            TaskManager.inst.RunSimpleTask(CheckEyeOver());
        }

        private IEnumerator CheckEyeOver() {
            // Waits one frame at a time until the frame animation reports that it has finished.
            while (!mLogEyeEffect.mFrameIsFinished) {
                yield return null;
            }
            // Clearing this lets ShowShineTxt and ClickLogin know that the animation is over.
            mLogEyeEffect = null;
            
            logoEff = new Effect(Vector3.zero, EffectType.SceneEffect, "logo_effect");
            logoEff.Go.transform.parent = tBg.tf;
            logoEff.Go.transform.localPosition = new Vector3(0, -50, 0);
            
            // Sent through the static UMain.mr, not mRt, once the opening animation is over.
            RgNetwork.SendHttp(UMain.mr, "network", string.Empty);
            
            RgTexture tName = RgCreator.CreateTexture(tBg.tf, "internalNGUI/Textures/Login/logo", "logo", 0, -50, tBg.Depth + 1);
            UtilUI.WinScaleEffect2(null, tName);
        }

        //账号注册接口
        private void ClickRegister(GameObject _obj){
            // ShowWinRegister doesn't build inputs, so UpdateCont must follow it with isLogin
            // already false.
            isLogin = false;
            
            ShowWinRegister();
            UpdateCont();
        }

        //确定注册别是
        private void ClickConfirm(GameObject _obj) {
            Debug.Log("点击确定注册按钮！！！！！！！！！");
            if (string.IsNullOrEmpty(mNameInput.Value))
            {
                UWinTool.ShowTextPrompt(UMain.mr, "得输入名字哦~", 10, 0f);
                return;
            }
            
            if (string.IsNullOrEmpty(mPwdInput.Value))
            {
                UWinTool.ShowTextPrompt(UMain.mr, "得输入密码哦~", 10, 0f);
                return;
            }

            // Length checks after the empty checks: a password of "abc12" (5 characters) fails
            // here, while "abc123" passes.
            if (mPwdInput.Value.Length < 6)
            {
                UWinTool.ShowTextPrompt(UMain.mr, "密码不能小于6位！", 10, 0f);
                return;
            }

            // The field asks for a QQ number; at least 5 characters are required, and the value is
            // sent as the qq parameter.
            if (mMailInput.Value.Length < 5)
            {
                UWinTool.ShowTextPrompt(UMain.mr, "邮箱不能小于5位！", 10, 0f);
                return;
            }

            // The agreement box starts unchecked in the register layout, so the user must tap it
            // first.
            if (!tAgreementIcon.active)
            {
                UWinTool.ShowTextPrompt(UMain.mr, "请你同意协定~", 10, 0f);
                return;
            }

            var appVersion = PlayerPrefs.GetString("VERSION_KEY", String.Empty);
            // Same escaping and fixed parameters as the login request, with type=register and the
            // extra qq value.
            RgNetwork.SendHttp(mRt, "server", "&type=register&username=" + WWW.EscapeURL(mNameInput.Value) + "&password=" + WWW.EscapeURL(mPwdInput.Value) + "&qq=" + WWW.EscapeURL(mMailInput.Value) + "&rksdkid=1001&rkchannel=dev_andr&v=" + appVersion);
        }
        
        //取消注册
        private void ClickCancel(GameObject _obj){
            // ShowWinLogin calls UpdateCont, so setting the flag first makes it rebuild the login
            // layout.
            isLogin = true;
            ShowWinLogin();
        }
        
        //更新输入框
        private void UpdateCont(){
            // Each call replaces the old inputs, so mNameInput and mPwdInput always point to the
            // current layout's fields.
            mCont = UtilG.Destory(mCont);

            mCont = RgCreator.CreateContainer(mStart, "mCont", 0f, 0F, 0);
            // Panel depth 4 keeps the inputs above the mStart background and below the notice
            // panel.
            mCont.SetPanel().depth = 4;
            if (isLogin)
            {
                var inputbg1 = RgCreator.CreateSprite(mCont, "internalNGUI/Atlas/Base/Base", "login_02", 0, 0, 2);
                inputbg1.SetStyle(UIBasicSprite.Type.Sliced);
                inputbg1.SetWH(500, 88);
                mNameInput = RgCreator.CreateInput(mCont, string.Empty, -220, 0, 3);
                mNameInput.SetDefalutInput("请输入您的账号");
                mNameInput.SetOutline(Color.black, 1, 1);
                mNameInput.go.GetComponent<UIInput>().caretColor = Color.black;
                mNameInput.SetHotRect(360, 70);
                mNameInput.mUIInput.label.maxLineCount = 1;
                
                var inputbg2 = RgCreator.CreateSprite(mCont, "internalNGUI/Atlas/Base/Base", "login_02", 0, -100, 2);
                inputbg2.SetStyle(UIBasicSprite.Type.Sliced);
                inputbg2.SetWH(500, 88);
                mPwdInput = RgCreator.CreateInput(mCont, string.Empty, -220, -100, 3);
                mPwdInput.Password = true;
                mPwdInput.SetDefalutInput("请输入您的密码");
                mPwdInput.SetOutline(Color.black, 1, 1);
                mPwdInput.go.GetComponent<UIInput>().caretColor = Color.black;
                mPwdInput.SetHotRect(360, 70);
                mPwdInput.mUIInput.label.maxLineCount = 1;
                
                var remeBg = RgCreator.CreateSprite(mCont, "internalNGUI/Atlas/Base/Base", "login_04", -210, -185F, 2);
                mCheck = RgCreator.CreateSprite(remeBg.tf, "internalNGUI/Atlas/Base/Base", "login_03", 0, 0, remeBg.Depth + 1);
                var remeLabel = RgCreator.CreateText(mCont, "记住登录密码", -170, -195, 2, 25, UIWidget.Pivot.Left, true);
                // Tapping the box flips the check mark. Its state decides whether a saved password
                // is filled in, and the shown code doesn't write the state back to PlayerPrefs.
                remeBg.GetEventLis(true, false, true).onClick += (a) => {
                    mCheck.active = !mCheck.active;
                };
                
                string name = PlayerPrefs.GetString(ACCOUNT_NAME);
                name = WWW.UnEscapeURL(name);
                string pwd = PlayerPrefs.GetString(ACCOUNT_PWD);
                pwd = WWW.UnEscapeURL(pwd);
                // The remember flag is read before the password check below, so a saved password
                // appears only if the saved flag or the default check mark is active.
                string isRemeb = PlayerPrefs.GetString(REMEBER_KEY);
                isRemeb = WWW.UnEscapeURL(isRemeb);
                
                if (!string.IsNullOrEmpty(isRemeb)){
                    // Boolean.Parse throws FormatException on any text other than true or false,
                    // in any letter case.
                    mCheck.active = Boolean.Parse(isRemeb);
                }

                if (!string.IsNullOrEmpty(name)){
                    mNameInput.Value = name;
                }
                    
                // The name is always restored when saved; the password only when the remember box
                // is checked.
                if (!string.IsNullOrEmpty(pwd) && mCheck.active){
                    mPwdInput.Value = pwd;
                }
            }
            else
            {
                var inputbg1 = RgCreator.CreateSprite(mCont, "internalNGUI/Atlas/Base/Base", "login_02", 0, 110, 2);
                inputbg1.SetStyle(UIBasicSprite.Type.Sliced);
                inputbg1.SetWH(500, 88);
                mNameInput = RgCreator.CreateInput(mCont, string.Empty, -220, 110, 3);
                mNameInput.SetDefalutInput("请输入您的账号");
                mNameInput.SetOutline(Color.black, 1, 1);
                mNameInput.go.GetComponent<UIInput>().caretColor = Color.black;
                mNameInput.SetHotRect(380, 53);
                mNameInput.mUIInput.label.maxLineCount = 1;
                
                var inputbg2 = RgCreator.CreateSprite(mCont, "internalNGUI/Atlas/Base/Base", "login_02", 0, -90, 2);
                inputbg2.SetStyle(UIBasicSprite.Type.Sliced);
                inputbg2.SetWH(500, 88);
                mPwdInput = RgCreator.CreateInput(mCont, string.Empty, -220, -90, 3);
                mPwdInput.Password = true;
                mPwdInput.SetDefalutInput("请输入您的密码");
                mPwdInput.SetOutline(Color.black, 1, 1);
                mPwdInput.go.GetComponent<UIInput>().caretColor = Color.black;
                mPwdInput.SetHotRect(380, 53);
                mPwdInput.mUIInput.label.maxLineCount = 1;

                var agreeMent = RgCreator.CreateSprite(mCont, "internalNGUI/Atlas/Base/Base", "login_04", -210, -185F, 2);
                tAgreementIcon = RgCreator.CreateSprite(agreeMent.tf, "internalNGUI/Atlas/Base/Base", "login_03", 0, 0, agreeMent.Depth + 1);
                // Unchecked by default, so ClickConfirm refuses to register until the user ticks
                // it.
                tAgreementIcon.active = false;
                var agreemenLabel = RgCreator.CreateText(mCont, "已阅读并同意", -170, -195, 2, 25, UIWidget.Pivot.Left, true);
                var agreemenLabel1 = RgCreator.CreateText(mCont, "《会员注册协议》", 50, -195, 2, 25, UIWidget.Pivot.Left, true);
                agreemenLabel1.SetColor(Color.yellow);
                agreeMent.GetEventLis(true, false, true).onClick += (a) => {
                    if (tAgreementIcon.active)
                        tAgreementIcon.active = false;
                    else
                        tAgreementIcon.active = true;
                };

                var inputbg3 = RgCreator.CreateSprite(mCont, "internalNGUI/Atlas/Base/Base", "login_02", 0, 10, 2);
                inputbg3.SetStyle(UIBasicSprite.Type.Sliced);
                inputbg3.SetWH(500, 88);
                // The QQ field lies between the name field (y 110) and the password field (y -90).
                mMailInput = RgCreator.CreateInput(mCont, string.Empty, -220, 10, 3);
                mMailInput.SetDefalutInput("请输入您的QQ号码");
                mMailInput.SetOutline(Color.black, 1, 1);
                mMailInput.go.GetComponent<UIInput>().caretColor = Color.black;
                mMailInput.SetHotRect(380, 53);
                mMailInput.mUIInput.label.maxLineCount = 1;
            }
        }

        private void BtnPress(GameObject _obj , bool _pressed) {
            // The listener's parameter must be the button's RgContainer; the highlight is placed
            // in that container.
            RgContainer rc = (RgContainer)RgView.GetListener(_obj).parameter;
            if (!_pressed) {
                tBtnLight = UtilG.Destory(tBtnLight);
            }
            else {
                // Destroys the old highlight before making a new one, so only one highlight exists
                // even after repeated presses.
                tBtnLight = UtilG.Destory(tBtnLight);
                tBtnLight = RgCreator.CreateSprite(rc, "internalNGUI/Atlas/Base/Base", "btn_3", 0, -140, 4);
            }
        }

        private void BackMain(GameObject _obj)
        {
            // Removes the inputs and shows a start-game image that pulses between white and a
            // faded tint with 0.5 s ping-pong tweens.
            isLogin = false;
            mCont = UtilG.Destory(mCont);
            
            mStartLoginBg = RgCreator.CreateSprite(mStart, "internalNGUI/Atlas/Base/Base", "bg_41", 0, -136, 5);
            mStartLoingImg = RgCreator.CreateSprite(mStart, "internalNGUI/Atlas/Base/Base", "start_game", 0, -136, 6);
            mStartLoingImg.SetTweenTowardColor(0xffffff66, 0.5f, UITweener.Style.PingPong);
        }
        
        /// <summary>
        /// Handles the server's login or register result. On failure the tip is shown on mStart; on
        /// success versions are checked before moving on.
        /// </summary>
        public void ProcessLoginOrReg(bool _sucess, string _tip)
        {
            if (_sucess)
            {
                var appVersion = PlayerPrefs.GetString("VERSION_KEY", string.Empty);
                
                if (!string.IsNullOrEmpty(appVersion))
                {
                    // Compares only the major part before the first dot; with local "1.2.3" and
                    // server "2.0.0" the majors differ, so the user is asked to download the new
                    // apk and nothing else happens.
                    if (appVersion.Split('.')[0] !=
                        Dt.inst.dVersion.v.Split('.')[0])
                    {
                        UWinTool.ConfirmWinNew(UMain.mr, "版本更新", "请先升级apk以继续游戏", () =>
                        {
                            Application.OpenURL(Dt.inst.dVersion.ts[0].u);
                        }, false, "下载", string.Empty, string.Empty, string.Empty, 0);
                        return;
                    }
                }
                else
                {
                    // With no stored version, only a server major of "1" goes on; otherwise the
                    // download link opens directly.
                    if (Dt.inst.dVersion.v.Split('.')[0] != "1")
                    {
                        Application.OpenURL(Dt.inst.dVersion.ts[0].u);
                        return;
                    }
                }

                // Same major but a different full version, for example "1.2.3" against "1.2.4", or
                // an empty local version against "1.0.0", starts the update window.
                if (appVersion != Dt.inst.dVersion.v)
                {
                    mCont = UtilG.Destory(mCont);
                    UMain.mr.UpdateWinUncompress();
                }
                else
                {
                    // Versions match: the notice is shown if any entry has f "4" or o "2" and the
                    // first entry has notice text.
                    for (int i = 0; i < Dt.inst.dVersion.ts.Length; i++)
                    {
                        if (Dt.inst.dVersion.ts[i].f == "4" ||
                            Dt.inst.dVersion.ts[i].o == "2")
                        {
                            // This checks the first entry's text whatever the loop index is,
                            // because AddNotice always shows ts[0].p.
                            if (!string.IsNullOrEmpty(Dt.inst.dVersion.ts[0].p))
                            {
                                AddNotice();
                                break;
                            }
                        }
                    }
                }

                // The home request is sent only when neither the notice nor the update window is
                // open; with a notice open, GetHome can send it later.
                if (mNoticeCont == null && UMain.mr.uWinUncompress == null)
                {
                    RgNetwork.SendHttp(mRt, "home", string.Empty);
                }
            }
            else
            {
                UWinTool.ShowTextPrompt(mStart, _tip, 10, 0f);
            }
        }

        /// <summary>
        /// Closes the window and then tells the root to remove its account window reference.
        /// </summary>
        public override void CloseWin(GameObject _go) {
            base.CloseWin(_go);
            mRt.RemoveAccount();
        }

        /// <summary>
        /// Sends the same home request that ProcessLoginOrReg sends when no notice or update is
        /// pending.
        /// </summary>
        public void GetHome() {
            RgNetwork.SendHttp(mRt, "home", string.Empty);
        }
    }
}
