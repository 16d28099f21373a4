using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using com.selmeren.client;
using com.selmeren.client.gui;
using com.selmeren.client.gui.scripts;
using com.selmeren.client.gui.ugui;
using com.selmeren.util;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public partial class UiComponentsTests : IDisposable {
	public UiComponentsTests() {
		Env.LoadSettings();
	}

	/// <summary>
	/// Input is static, so touch and mouse state set by one test is reset here before the next.
	/// </summary>
	public void Dispose() {
		Input.touchSupported = false;
		Input.touches.Clear();
		Input.mouseButtonDown = false;
	}

	[Fact]
	public void TimerFiresEveryDelayAfterItsBaselineFrame() {
		var timer = new GameObject("t").AddComponent<UTimer>();
		int fired = 0;
		Action count = () => fired++;
		timer.ActionPerformedWeak += count;
		timer.SetDelay(1);
		timer.StartTimer();
		// The first frame after starting only sets the baseline. Two frames count 0.51 s, and the
		// third reaches 1.02 s and fires once.
		Scene.Frames(2, 0.51f);
		Assert.Equal(0, fired);
		Scene.Frames(1, 0.51f);
		Assert.Equal(1, fired);
		timer.StopTimer();
		Scene.Frames(4, 0.51f);
		Assert.Equal(1, fired);
		Assert.False(timer.gameObject.activeSelf);
		// A negative delay fires on every frame, so three frames take the count from 1 to 4.
		timer.SetDelay(-1);
		timer.Restart();
		Scene.Frames(3, 0.51f);
		Assert.Equal(4, fired);
		timer.ActionPerformedWeak -= count;
		AddCollectedListener(timer);
		GC.Collect();
		GC.WaitForPendingFinalizers();
		Scene.Frames(2, 0.51f);
		Assert.Equal(4, fired);
	}

	class Listener {
		public void Tick() => throw new InvalidOperationException("collected listener called");
	}

	/// <summary>
	/// Creating the listener in a non-inlined method leaves no live reference to it here, so the
	/// collection below can reclaim it. Its Tick throws if the timer still calls it.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	static void AddCollectedListener(UTimer timer) {
		timer.ActionPerformedWeak += new Listener().Tick;
	}

	static AlarmClock NewClock(out Text text) {
		var clock = Env.GetPrefab2<AlarmClock>("AlarmClock");
		text = Scene.Add<Text>(clock);
		Scene.Set(clock, "text", text);
		return clock;
	}

	[Fact]
	public void AlarmClockCountsDownSwitchesToNoTimeAndTimesOut() {
		var clock = NewClock(out Text text);
		clock.CountdownSound = "tick";
		clock.BecameNoTimeSound = "tick";
		clock.TimeToPlaySound = 9;
		clock.TotalTime = 12;
		var bg = clock.GetComponentInChildren<MultiImage>();
		Assert.Equal("12", text.text);
		Assert.Equal(Color.blue, text.color);
		Assert.Equal(0, bg.SpriteIndex);
		int timeouts = 0;
		clock.TimeOut += () => timeouts++;
		clock.StartTimer();
		// Only two of the three 1.01 s frames count down, leaving 10.
		Scene.Frames(3, 1.01f);
		Assert.Equal("10", text.text);
		Assert.Equal(Color.red, text.color);
		Assert.Equal(1, bg.SpriteIndex);
		var source = GameObject.Find("AudioSystem").GetComponent<AudioSource>();
		Assert.Single(source.played);
		Scene.Frames(1, 1.01f);
		Assert.Equal(2, source.played.Count);
		clock.gameObject.SetActive(false);
		// Time spent inactive is still deducted once the clock is active again, so 3.7 s brings it
		// to 6.
		Scene.Frames(1, 3.7f);
		clock.gameObject.SetActive(true);
		Assert.Equal(6, clock.TimeLeft);
		Scene.Frames(6, 1.01f);
		Assert.Equal("0", text.text);
		// Reaching 0 does not time out yet. TimeOut fires on the following frame and stops the
		// clock.
		Assert.Equal(0, timeouts);
		Scene.Frames(1, 1.01f);
		Assert.Equal(1, timeouts);
		Assert.False(clock.Started);
		clock.TotalTime = 3;
		clock.StartTimer();
		clock.gameObject.SetActive(false);
		Scene.Frames(1, 5f);
		clock.gameObject.SetActive(true);
		Assert.Equal("0", text.text);
	}

	[Fact]
	public void FormatTimeWithAndWithoutNotations() {
		// 90000 s is 1 d 1 h and 3725 s is 1 h 2 min 5 s. The short form keeps only the leading
		// units.
		Assert.Equal("1d", AlarmClock.FormatTime(90000));
		Assert.Equal("1:02", AlarmClock.FormatTime(3725));
		Assert.Equal("2:05", AlarmClock.FormatTime(125));
		Assert.Equal("45", AlarmClock.FormatTime(45));
		Assert.Equal("1 d 1 h", AlarmClock.FormatTime(90000, true));
		Assert.Equal("1 h 02 min", AlarmClock.FormatTime(3725, true));
		Assert.Equal("45 sec", AlarmClock.FormatTime(45, true));
		Assert.Equal("00:01:02:05", AlarmClock.FormatTime(3725, false, true));
	}

	[Fact]
	public void CardLayoutShowsOneCardAtATime() {
		var cards = CardLayoutPanel.Create();
		var a = Scene.Add<RectTransformPanel>(cards);
		var b = Scene.Add<RectTransformPanel>(cards);
		cards.AddPanel(a, "a");
		cards.AddPanel(b.RectTransform, "b");
		Assert.True(a.gameObject.activeSelf);
		Assert.False(b.gameObject.activeSelf);
		Assert.True(cards.ShowPanel("b"));
		Assert.False(a.gameObject.activeSelf);
		Assert.True(b.gameObject.activeSelf);
		Assert.False(cards.ShowPanel("x"));
		Assert.Equal("b", cards.GetVisibleScreenType());
		Assert.True(cards.HasScreenType("a"));
		Assert.False(cards.HasScreenType("x"));
	}

	[Fact]
	public void DynamicMultiImageLoadsSpritesByNameOrIndexOnce() {
		var image = Scene.Make<DynamicMultiImage>(("spritePaths", new[] { "img/star", "img/moon", "img/none" }), ("fitToSize", true));
		Host.RunFrame(0.1f);
		Assert.Equal("star", image.sprite.name);
		Assert.Equal(4f, image.rectTransform.sizeDelta.x);
		image.SetSpriteName("moon.png");
		Sprite moon = image.sprite;
		Assert.Equal(5, moon.GetHeight());
		image.SetSpriteIndex(0);
		// Selecting moon again returns the cached sprite instance rather than loading it anew.
		image.SetSpriteName("moon");
		Assert.Same(moon, image.sprite);
		// An unloadable path and an index out of range both leave the sprite null without
		// throwing.
		image.SetSpriteIndex(2);
		Assert.Null(image.sprite);
		image.SetSpriteIndex(7);
		Assert.Null(image.sprite);
		Assert.True(image.HasSpriteName("star.png"));
		// Sprites are looked up by file name, so the same name in two folders is rejected.
		Assert.Throws<ArgumentException>(() => Scene.Make<DynamicMultiImage>(("spritePaths", new[] { "a/star", "b/star" })));
	}

	[Fact]
	public void BytesImageDecodesItsTextAssetAndReportsItsSize() {
		var image = Scene.Make<DynamicMultiImageBytesARGB32>(("textAssetPaths", new[] { "img/sheet" }));
		Assert.Equal(0f, image.preferredWidth);
		Host.RunFrame(0.1f);
		Assert.Equal(6f, image.preferredWidth);
		Assert.Equal(2f, image.preferredHeight);
		Texture decoded = image.texture;
		image.SetSpriteIndex(3);
		Assert.Null(image.texture);
		// Unity's overloaded == reports a destroyed texture as null. Switching sprites or
		// destroying the image releases the decoded texture.
		Assert.True(decoded == null);
		image.SetSpriteIndex(0);
		decoded = image.texture;
		UnityEngine.Object.Destroy(image);
		Assert.True(decoded == null);
	}

	[Fact]
	public void TooltipShowsAfterTheDelayAndHidesOnLeaving() {
		var target = Scene.Make<RectTransformPanel>().RectTransform;
		var tooltip = new Tooltip("hint", target);
		Assert.Null(GameObject.Find("TooltipView"));
		var pointer = target.GetComponent<PointerEnterExitDispatcher>();
		pointer.OnPointerEnter(new PointerEventData());
		Scene.Frames(2, 0.2f);
		Assert.Null(GameObject.Find("TooltipView"));
		Scene.Frames(1, 0.2f);
		Assert.Equal("hint", GameObject.Find("TooltipView").GetComponentInChildren<Text>().text);
		pointer.OnPointerExit(new PointerEventData());
		Assert.Null(GameObject.Find("TooltipView"));
		pointer.OnPointerEnter(new PointerEventData());
		Scene.Frames(1, 0.2f);
		pointer.OnPointerExit(new PointerEventData());
		Scene.Frames(3, 0.2f);
		Assert.Null(GameObject.Find("TooltipView"));
		tooltip.SetTarget(Scene.Make<RectTransformPanel>().RectTransform);
		pointer.OnPointerEnter(new PointerEventData());
		Scene.Frames(3, 0.2f);
		Assert.Null(GameObject.Find("TooltipView"));
	}

	class Action1 : AbstractAction {
		public Action1() : base("open") { }

		public override void actionPerformed() { }
	}

	[Fact]
	public void ActionKeepsValuesByKeyAndServesEnabledFromTheFlag() {
		var action = new Action1();
		Assert.Equal("open", action.getValue(AbstractAction.NAME));
		action.putValue(AbstractAction.NAME, null);
		Assert.Null(action.getValue(AbstractAction.NAME));
		// isEnabled reads the flag, not the stored value, while setEnabled writes the flag back
		// under "enabled".
		action.putValue("enabled", "yes");
		Assert.False(action.isEnabled());
		action.setEnabled(true);
		Assert.Equal(true, action.getValue("enabled"));
	}

	[Fact]
	public void InputScriptsReactToClicksAndTouches() {
		var hide = Scene.Make<HideOnClick>();
		hide.OnPointerClick(new PointerEventData());
		Assert.False(hide.gameObject.activeSelf);

		var outside = Scene.Make<HideIfClickedOutside>();
		((RectTransform)outside.transform).sizeDelta = new Vector2(100, 100);
		int clicks = 0;
		outside.OnClickedOutside += () => clicks++;
		var input = Scene.Make<InputPositionManager>();
		Input.mouseButtonDown = true;
		Input.mousePosition = new Vector3(10, 10);
		Host.RunFrame(0.1f);
		Assert.Equal(0, clicks);
		Assert.Equal(10f, InputPositionManager.LastInputPos.x);
		Input.mousePosition = new Vector3(200, 10);
		Host.RunFrame(0.1f);
		Assert.Equal(1, clicks);
		Input.touchSupported = true;
		Input.touches.Add(new Touch { position = new Vector2(-70, 0), phase = TouchPhase.Began });
		Host.RunFrame(0.1f);
		Assert.Equal(2, clicks);
		Assert.Equal(-70f, InputPositionManager.LastInputPos.x);
		// Only a touch that began updates LastInputPos. A moved touch leaves it as it was.
		Input.touches[0] = new Touch { position = new Vector2(5, 0), phase = TouchPhase.Moved };
		Host.RunFrame(0.1f);
		Assert.Equal(-70f, InputPositionManager.LastInputPos.x);
	}

	[Fact]
	public void LabelsShowSliderValuesAndMoneyCountsDown() {
		var text = Scene.Make<ShowSliderValueText>();
		text.UpdateLabel(0.456f);
		Assert.Equal("46%", text.GetComponent<Text>().text);
		var tmp = Scene.Make<ShowSliderValueTMPro>(("showPercentSymbol", false));
		tmp.UpdateLabel(0.456f);
		Assert.Equal("46", tmp.GetComponent<TextMeshProUGUI>().text);

		var go = new GameObject("money");
		var label = go.AddComponent<TextMeshProUGUI>();
		var money = go.AddComponent<MoneyCountDown>();
		money.from = 0;
		// Amounts are in hundredths, so 100050 shows as 1,000.50. The first frame only shows the
		// start value, so at index 2 one of the two seconds has passed: half is 500.25.
		money.to = 100050;
		money.duration = 2;
		money.showCurrencySymbol = false;
		money.play = true;
		var shown = new List<string>();
		for (int i = 0; i < 6; i++) {
			Host.RunFrame(0.5f);
			shown.Add(label.text);
		}
		Assert.Equal("0", shown[0]);
		Assert.StartsWith("500.2", shown[2]);
		Assert.Equal(new[] { "1,000.50", "1,000.50" }, shown.GetRange(4, 2));
		Assert.Null(go.GetComponent<MoneyCountDown>());
		Assert.Equal("1,000$", 100050L.moneyToStringC(true));
	}

	[Fact]
	public void SortingFixerKeepsOverrideSortingOnEnableAndReparent() {
		var go = new GameObject("canvas");
		go.SetActive(false);
		var canvas = go.AddComponent<Canvas>();
		go.AddComponent<OverrideSortingBugFixer>();
		go.SetActive(true);
		Assert.True(canvas.overrideSorting);
		canvas.overrideSorting = false;
		go.transform.SetParent(new GameObject("parent").transform, false);
		Assert.True(canvas.overrideSorting);
	}

	[Fact]
	public void DynamicStateWeighsTheLayerOfItsStateAndAppliesItOnEnable() {
		var state = Scene.Make<DynamicState>();
		var animator = state.GetComponent<Animator>();
		animator.layers.AddRange(new[] { "open", "closed" });
		var changes = new List<string>();
		state.StateChanged += changes.Add;
		state.SetState("open");
		state.SetState("open");
		Assert.Equal(new[] { "open" }, changes);
		Assert.Equal(1f, animator.weights[1]);
		Assert.Equal(0f, animator.weights[2]);
		Assert.False(animator.weights.ContainsKey(0));
		state.gameObject.SetActive(false);
		// While inactive the new state is only stored, and the weights change on the next enable.
		state.SetState("closed");
		Assert.Equal(1f, animator.weights[1]);
		state.gameObject.SetActive(true);
		Assert.Equal(0f, animator.weights[1]);
		Assert.Equal(1f, animator.weights[2]);
		Assert.True(state.HasState("closed"));
		Assert.False(state.HasState("Base Layer"));
		state.gameObject.SetActive(false);
		animator.SetBoolSafe("shown", true);
		Assert.False(animator.parameters.ContainsKey("shown"));
	}

	[Fact]
	public void ToggleTextGoesToTextMeshProLabelsBeforeTextLabels() {
		var toggle = Scene.Make<ToggleObject>();
		var plain = Scene.Add<Text>(toggle);
		var tmp = Scene.Add<TextMeshProUGUI>(toggle);
		tmp.gameObject.SetActive(false);
		// The TextMeshPro label gets the text even while inactive. The plain Text is left alone
		// until the TextMeshPro label is gone.
		toggle.SetText("on");
		Assert.Equal("on", tmp.text);
		Assert.Null(plain.text);
		UnityEngine.Object.Destroy(tmp.gameObject);
		toggle.SetText("off");
		Assert.Equal("off", plain.text);
	}
}
