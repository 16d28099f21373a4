using System;
using System.Linq;
using com.selmeren.client;
using com.selmeren.client.content.chat.textpane;
using com.selmeren.client.content.chat.textpane.view;
using com.selmeren.client.content.dialogs.guest;
using com.selmeren.client.content.notify;
using com.selmeren.client.content.notify.view;
using com.selmeren.client.content.screens.main.game;
using com.selmeren.client.content.screens.main.game.creategame.view;
using com.selmeren.client.content.screens.main.game.gameresult;
using com.selmeren.client.content.screens.main.game.gameresult.view;
using com.selmeren.client.content.screens.main.game.wfp;
using com.selmeren.client.content.screens.main.game.wfp.view;
using com.selmeren.client.content.screens.main.lobby;
using com.selmeren.client.content.screens.main.lobby.room;
using com.selmeren.client.data.game;
using com.selmeren.client.data.player;
using com.selmeren.client.gui.scripts;
using com.selmeren.client.gui.ugui;
using com.selmeren.nio;
using com.selmeren.util;
using GameServerStandIn;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class ScreensTests : IDisposable {
	readonly GameServer server = new GameServer(0);
	readonly Client client = Env.CreateClient();
	readonly BasicPlayer me = new BasicPlayer(1, "Me", 5, null);
	readonly BasicPlayer bob = new BasicPlayer(2, "Bob", 5, "Resources/img/star.png");
	readonly BasicGame game = new BasicGame("me");

	public ScreensTests() {
		Env.SetMe(me);
		game.players.AddRange(new[] { 1, 3, 2 });
		Env.games[5] = game;
		client.setGameID(5);
		client.connect("127.0.0.1", server.Port);
	}

	public void Dispose() {
		client.stop();
		server.Dispose();
	}

	static T Child<T>(Component root, string field) where T : Component {
		return root.GetComponentsInChildren<T>(true).First(c => c.gameObject.name == field);
	}

	static bool Shown(Component root, string field) {
		return Child<Component>(root, field).gameObject.activeSelf;
	}

	int Sent(short id) {
		return Assert.IsType<Msg.Int>(server.WaitFor(id)).Value;
	}

	[Fact]
	public void WaitingSlotShowsTheEmptyOrTheFullViewAndSendsItsCommands() {
		var slot = new WFPScreenSlot();
		slot.Init(null, true, 1);
		var empty = slot.view.GetComponentInChildren<WFPScreenEmptySlotView>();
		Assert.False(Shown(empty, "switchPlace"));
		Child<Button>(empty, "switchPlace").onClick.Invoke();
		Assert.Equal(1, Sent(365));

		slot.Init(bob, true, 1);
		var full = slot.view.GetComponentInChildren<WFPScreenFullSlotView>();
		Assert.False(empty.gameObject.activeSelf);
		Assert.Equal("Bob", Child<Text>(full, "playerName").text);
		Assert.Equal("Bob", full.GetAvatar().PlayerName);
		Assert.Equal(1, Child<MultiImage>(full, "bgNormal").SpriteIndex);
		Child<Button>(full, "kick").onClick.Invoke();
		Assert.Equal(2, Sent(328));
		Child<Button>(full, "switchPlayer").onClick.Invoke();
		Assert.Equal(1, Sent(309));
		Host.RunFrame(0.1f);
		Assert.Equal(4, full.GetAvatar().sprite.rect.width);

		slot.Init(null, true, 1);
		Assert.True(empty.gameObject.activeSelf);
		Assert.False(full.gameObject.activeSelf);
		Assert.Single(slot.view.GetComponentsInChildren<WFPScreenEmptySlotView>(true));
	}

	[Fact]
	public void KickAndSwitchNeedMyGameMyCreationAndAnotherPlayer() {
		var slot = new WFPScreenSlot();
		slot.Init(bob, false, 0);
		var full = slot.view.GetComponentInChildren<WFPScreenFullSlotView>();
		Assert.True(Shown(full, "kick"));
		Assert.False(Shown(full, "switchPlayer"));
		Assert.Equal(1, slot.GetTeam());
		slot.Init(bob, true, 2);
		Assert.False(Shown(full, "switchPlayer"));
		Assert.Equal(1, slot.GetTeam());
		slot.Init(bob, true, 3);
		Assert.True(Shown(full, "switchPlayer"));
		Assert.Equal(2, slot.GetTeam());
		var carl = new BasicPlayer(3, "Carl", 5, null);
		slot.Init(carl, true, 3);
		client.setGameID(-1);
		bob.fireItemChanged();
		Assert.True(Shown(full, "kick"));
		carl.fireItemChanged();
		Assert.False(Shown(full, "kick"));
		slot.Kick();
		client.setGameID(5);
		slot.Init(me, true, 3);
		Assert.False(Shown(full, "kick"));
		Env.games[5] = new BasicGame("Carl");
		slot.Init(carl, true, 3);
		Assert.False(Shown(full, "kick"));
		Assert.True(slot.ShowSwitchPlaceButton());
		slot.Kick();
		Env.games[5] = game;
		slot.Kick();
		Assert.Equal(1, Sent(328));
	}

	[Fact]
	public void NotificationsHideAfterTheirTimerOrAtOnce() {
		new GratsNotify(bob);
		var view = GameObject.Find("GratsNotifyViewPhone").GetComponent<NotifyViewPhone>();
		Assert.Equal("Bob", Child<Text>(view, "playerName").text);
		Scene.Frames(5, 1);
		Assert.False(view.IsNullOrDestroyed());
		view.StartFadeInEffect();
		Scene.Frames(3, 1.6f);
		Assert.True(view.IsNullOrDestroyed());

		new GratsNotify(bob);
		view = GameObject.Find("GratsNotifyViewPhone").GetComponent<NotifyViewPhone>();
		view.StartFadeInEffect();
		view.Interrupt();
		Scene.Frames(3, 1.6f);
		Assert.False(view.IsNullOrDestroyed());
		view.StartFadeOutEffect();
		Assert.True(view.IsNullOrDestroyed());

		new PublishNotify("Shared", "You shared a win", "fb");
		var info = GameObject.Find("PublishNotifyViewPhone").GetComponent<NotifyInfoViewPhone>();
		Assert.Equal("Shared", info.Title.text);
		Assert.Equal("You shared a win", info.Message.text);
		info.LayoutElement.preferredWidth = 120.9f;
		info.LayoutElement.preferredHeight = 40;
		Assert.Equal(120, info.getWidth());
		Assert.Equal(40, info.getHeight());
		info.StartFadeInEffect();
		Scene.Frames(3, 1.6f);
		Assert.True(info.IsNullOrDestroyed());
	}

	[Fact]
	public void ChatSegmentsMakeTheirLabels() {
		var link = (Text)new HyperlinkSegmentViewPhone(new HyperlinkSegment("our site", "http://127.0.0.1/news")).Label;
		Assert.Equal("our site", link.text);
		link.GetComponent<PointerClickDispatcher>().OnPointerClick(new PointerEventData());
		Assert.Equal("http://127.0.0.1/news", Application.lastOpenedURL);
		var icon = Resources.Load<Sprite>("img/star");
		var item = (Image)new ItemLinkSegmentViewPhone(new ItemLinkSegment("sword", icon)).Label;
		Assert.Same(icon, item.sprite);
		Assert.Equal(new Vector2(0, 1), item.rectTransform.pivot);
	}

	[Fact]
	public void GuestDialogsShowHideAndRebuildTheirViews() {
		CongratulationsDialog.ShowDialog();
		var view = GameObject.Find("CongratulationsDialogViewPhone");
		Child<Button>(view.transform, "playNow").onClick.Invoke();
		Assert.False(view.activeSelf);
		UnityEngine.Object.Destroy(view);
		CongratulationsDialog.ShowDialog();
		var rebuilt = GameObject.Find("CongratulationsDialogViewPhone");
		Assert.NotNull(rebuilt);
		Child<Button>(rebuilt.transform, "playNow").onClick.Invoke();
		Assert.False(rebuilt.activeSelf);

		ForgotPasswordSuccessDialog.ShowDialog(true);
		var forgot = GameObject.Find("ForgotPasswordSuccessViewPhone");
		Assert.True(Shown(forgot.transform, "mailEntered"));
		Assert.False(Shown(forgot.transform, "noMailEntered"));
		ForgotPasswordSuccessDialog.HideDialog();
		Assert.False(forgot.activeSelf);
		ForgotPasswordSuccessDialog.ShowDialog(false);
		Assert.True(forgot.activeSelf);
		Assert.True(Shown(forgot.transform, "noMailEntered"));
	}

	[Fact]
	public void ScreensSetThemselvesUp() {
		var room = RoomScreenMoney.Create();
		Assert.False(Shown(room, "play"));
		Assert.Equal("CREATE_GAME", GameScreenType.CREATE_GAME.ToString());
		Assert.Equal("ROOM", LobbyScreenType.ROOM.ToString());
		var mode = Env.GetPrefab2<ModeOptionPanel>("ModeOptionPanel");
		mode.HideRebuyPanel();
		Assert.False(Shown(mode, "strut"));
		Assert.False(mode.RebuyPanel.gameObject.activeSelf);
		Assert.True(mode.SelectPanel.gameObject.activeSelf);

		var info = Env.GetPrefab2<PlayerInfoPanel>("PlayerInfoPanel");
		var layers = Child<DynamicState>(info, "info").GetComponent<Animator>();
		layers.layers.AddRange(new[] { "MONEY", "RATING" });
		info.switchPlayerInfo(GameResultScreen.ResultType.RATING);
		Assert.Equal(1f, layers.weights[2]);
		info.setVote("Bob", false);
		Assert.Equal("Bob", Child<Text>(info, "vote").text);
		Assert.Equal(1, Child<MultiImage>(info, "voteIcon").SpriteIndex);
		var animator = Child<Animator>(info, "animator");
		info.startAnimations(500);
		Host.RunFrame(0.3f);
		Assert.False(animator.parameters.ContainsKey("start"));
		Host.RunFrame(0.3f);
		Assert.True(animator.parameters.ContainsKey("start"));
	}
}
