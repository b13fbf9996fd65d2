using System.Collections;
using System.Threading.Tasks;
using com.rg.VeldeTor;
using UnityEngine;
using Xunit;

// The client's framework driven through the stand-in player loop: config lookups, effects, the wait overlays,
// tasks and the shared popups.
[Collection("Player")]
public class FrameworkTests
{
	// What the start builds: a fresh loop, the cameras and UI root, UMain, and a tick for the tasks.
	static void Start()
	{
		Player.Reset();
		// Clearing these singletons keeps tasks and effects left by an earlier test from running
		// or being counted in this one.
		TaskManager.inst = null;
		EffectMgr.inst = null;
		Cam.Init();
		UMain.mr = new UMain();
		// Without this object no task ever resumes past its first step, because TaskManager.Tick
		// is only called from its Update.
		new GameObject("tick").AddComponent<Tick>();
	}

	class Tick : MonoBehaviour
	{
		void Update() { TaskManager.inst.Tick(); }
	}

	/// <summary>
	/// Counts the onClick calls that one tap at the sprite's own position produces; it returns 0
	/// when something drawn above the sprite takes the tap. Each call adds a new handler with its
	/// own counter.
	/// </summary>
	static int Clicks(RgSprite btn)
	{
		int n = 0;
		btn.GetEventLis().onClick += go => n++;
		Player.Tap(btn.X, btn.Y);
		return n;
	}

	[Fact]
	public void J1_LookRowsUp()
	{
		Player.Reset();
		TableMgr.inst = null;
		// Rows are looked up both by id and by name, and a null result stands for an id or name
		// that is not in the tables.
		Assert.Equal("低级卷轴", TableMgr.inst.GetItemData(5001).name);
		Assert.Equal(2001, TableMgr.inst.GetItemDataByName("bag").id);
		Assert.Equal(5, TableMgr.inst.GetClothesData(40012).lvl);
		Assert.Equal(2, TableMgr.inst.GetResDataByName("gold").id);
		Assert.Equal("silver", TableMgr.inst.GetResDataById(1).classify);
		Assert.Null(TableMgr.inst.GetItemData(9999));
		Assert.Null(TableMgr.inst.GetClothesData(1));
		Assert.Null(TableMgr.inst.GetResDataByName("wood"));
	}

	[Fact]
	public void TextIdsGiveTheirTextWithArgumentsOrThemselves()
	{
		Player.Reset();
		TableMgr.inst = null;
		Assert.Equal("水晶不足", MultiLanguage.inst.Format("15896"));
		Assert.Equal("小红：50%", MultiLanguage.inst.Format("1097", "小红", "50%"));
		Assert.Equal("小红：50%", MultiLanguage.inst.Format("1097", new string[] { "小红", "50%" }));
		// A string that is not a text id comes back unchanged, even when the arguments are null.
		Assert.Equal("低级卷轴", MultiLanguage.inst.Format("低级卷轴", null));
	}

	[Fact]
	public void J19_Effects()
	{
		Start();
		// The frame animation is parented to UMain's transform and advances its sprite over time.
		// About 2.5 s later it reports itself finished and its GameObject is gone.
		Effect eye = new Effect(Vector3.zero, EffectType.EyeFrame, "LogEye1", 30, false, 15);
		Assert.Same(UMain.mr.tf, eye.Go.transform.parent);
		Assert.False(eye.mFrameIsFinished);
		Player.Wait(0.5f);
		string frame = eye.sprite.spriteName;
		Player.Wait(0.5f);
		Assert.NotEqual(frame, eye.sprite.spriteName);
		Player.Wait(1.5f);
		Assert.True(eye.mFrameIsFinished);
		Assert.True(eye.Go == null);

		RgContainer parent = RgCreator.CreateContainer(UMain.mr, "parent", 100, 50);
		Effect logo = EffectMgr.inst.AddEffect(new Vector3(100, 50, 0), EffectType.SceneEffect, "logo_effect");
		logo.Go.transform.parent = parent.tf;
		// Reparenting the effect under a container placed at (100,50) leaves a zero local
		// position, which matches the world point it was added at.
		Assert.Equal(Vector3.zero, logo.Go.transform.localPosition);
		Effect click = new Effect(Vector3.zero, EffectType.InputClickEffect, "click");
		EffectMgr.inst.ClearEffect();
		logo.RemoveEffect();
		// Removal takes effect at the next frame. The click effect was not added through
		// EffectMgr, so ClearEffect leaves it alone and it only disappears on its own within a
		// second.
		Player.Frame();
		Assert.Empty(EffectMgr.inst.mEffects);
		Assert.True(logo.Go == null);
		Assert.True(click.Go != null);
		Player.Wait(1f);
		Assert.True(click.Go == null);
	}

	[Fact]
	public void J20_WaitOverlays()
	{
		Start();
		RgSprite btn = RgCreator.CreateSprite(UMain.mr, Atlas.Base, "btn_04", 200, 100, 50);
		UMain.mr.uWinWait = new UWinWait();
		UMain.mr.uWinWait.Init(UMain.mr);
		Assert.DoesNotContain("Msg_Bg", Player.Screen());
		// The overlay blocks taps at once, although its background only appears after 0.2 s and
		// the WaitAni00 frames never show up in the dump.
		Assert.Equal(0, Clicks(btn));
		Player.Wait(0.2f);
		Assert.Contains("sprite Base/Msg_Bg (0,0) 230x290", Player.Screen());
		Assert.Contains("label \"玩命加载中…\"", Player.Screen());
		for (int i = 0; i < 15; i++)
		{
			Player.Frame();
			Assert.DoesNotContain("WaitAni00", Player.Screen());
		}
		UMain.mr.uWinWait.CloseWin();
		Player.Frame();
		Assert.Null(UMain.mr.uWinWait);
		Assert.DoesNotContain("Msg_Bg", Player.Screen());
		Assert.Equal(1, Clicks(btn));

		UWinWaitForExpend expend = new UWinWaitForExpend();
		expend.Init(UMain.mr);
		Assert.Contains("expend_bot (0,0) 0x0", Player.Screen());
		Player.Wait(0.5f);
		Assert.Contains("expend_bot (0,0) 100x100", Player.Screen());
		Assert.Contains("label \"扩充中\"", Player.Screen());
		bool back = false;
		// The callback runs somewhere between 0.2 and 0.4 s after the call, not immediately.
		expend.RemoveExpand(() => back = true);
		Player.Wait(0.2f);
		Assert.False(back);
		Player.Wait(0.2f);
		Assert.True(back);
	}

	static IEnumerator Count(int[] n, float wait)
	{
		while (true)
		{
			n[0]++;
			// A zero wait yields null, which resumes the routine on the next tick; otherwise it
			// yields a _Wait of that many seconds. The count rises once per resume.
			yield return wait > 0 ? new _Wait(wait) : null;
		}
	}

	/// <summary>
	/// Arrays carry the results out, because an iterator cannot take ref or out parameters.
	/// </summary>
	static IEnumerator WaitFor(object wait, bool[] done)
	{
		yield return wait;
		done[0] = true;
	}

	[Fact]
	public void TasksRunEachFrameUntilTheyEndOrStop()
	{
		Start();
		int[] n = { 0 };
		ITask counting = TaskManager.inst.RunSimpleTask(Count(n, 0));
		// RunSimpleTask runs the first step synchronously, so the count is already 1 before any
		// frame passes.
		Assert.Equal(1, n[0]);
		Player.Wait(0.1f);
		Assert.Equal(4, n[0]);
		TaskManager.inst.StopTask(counting);
		TaskManager.inst.StopTask(null);
		Player.Wait(0.1f);
		Assert.Equal(4, n[0]);
		Assert.True(counting.IsFinished);

		int[] slow = { 0 };
		TaskManager.inst.RunSimpleTask(Count(slow, 0.5f));
		Player.Wait(1.1f);
		// With a 0.5 s wait, the steps fall at 0, 0.5 and 1.0 s, so 1.1 s gives a count of 3.
		Assert.Equal(3, slow[0]);

		bool[] afterTask = { false }, afterRoutine = { false }, afterSystem = { false };
		int[] inner = { 0 };
		ITask other = TaskManager.inst.RunSimpleTask(Count(inner, 0));
		// _WaitTask resumes its caller when an ITask finishes (stopping it counts), when a wrapped
		// routine runs to its end, or when a System.Threading.Tasks.Task completes.
		TaskManager.inst.RunSimpleTask(WaitFor(new _WaitTask(other), afterTask));
		TaskManager.inst.RunSimpleTask(WaitFor(new _WaitTask(WaitFor(new _Wait(0.2f), new bool[1])), afterRoutine));
		TaskCompletionSource<bool> system = new TaskCompletionSource<bool>();
		TaskManager.inst.RunSimpleTask(WaitFor(new _WaitTask(system.Task), afterSystem));
		Player.Wait(0.5f);
		Assert.False(afterTask[0]);
		Assert.True(afterRoutine[0]);
		Assert.False(afterSystem[0]);
		TaskManager.inst.StopTask(other);
		system.SetResult(true);
		Player.Frame();
		Assert.True(afterTask[0]);
		Assert.True(afterSystem[0]);
	}

	[Fact]
	public void ConfirmWindowCallsBackOnlyOnOk()
	{
		Start();
		int ok = 0;
		UWinTool.ConfirmWinNew(UMain.mr, "招募", "是否花费300水晶发布招生信息？", () => ok++, false, "确定", null, "0", "取消", 300);
		Player.Wait(0.3f);
		Assert.Contains("label \"是否花费300水晶发布招生信息？\"", Player.Screen());
		Assert.Contains("label \"300\"", Player.Screen());
		// (-120,-120) is the cancel button. It closes the window without calling back.
		Player.Tap(-120, -120);
		Assert.Equal(0, ok);
		Assert.DoesNotContain("招募", Player.Screen());

		UWinTool.ConfirmWinNew(UMain.mr, "版本更新", "请先升级apk以继续游戏", () => ok++, false, "下载", "", "", "", 0);
		Player.Wait(0.3f);
		// With an empty cancel text, nothing at (-120,-120) closes the window, and only the OK
		// button at (0,-120) both calls back and closes it.
		Player.Tap(-120, -120);
		Assert.Contains("版本更新", Player.Screen());
		Player.Tap(0, -120);
		Assert.Equal(1, ok);
		Assert.DoesNotContain("版本更新", Player.Screen());
	}
}
