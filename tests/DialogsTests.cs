/*
 * Tests the client's dialog, web image, square avatar and keyboard components against the engine
 * stubs. Each test builds its objects with their factories, Scene.Make or plain GameObjects. It
 * then drives them with direct calls, button onClick invocations and Host.RunFrame steps, and
 * checks labels, visibility, loaded sprite sizes and which callbacks ran. The Child and Click
 * helpers find a component's parts by serialized-field name. Objects stay in the stubs' static
 * GameObject list until destroyed, so GameObject.Find can see objects that an earlier call
 * created.
 */
using System;
using System.Linq;
using Code.Plugins.Android;
using com.selmeren.billing;
using com.selmeren.client;
using com.selmeren.client.content.dialogs.wallet;
using com.selmeren.client.data.promotion;
using com.selmeren.client.gui.ugui;
using com.selmeren.util;
using Plugins;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public partial class UiComponentsTests {
	/// <summary>The placeholder's child that stands for the serialized field of that name.</summary>
	static T Child<T>(Component root, string field) where T : Component {
		// Prefabs.Build names each serialized-field child after its field, so the name finds it.
		// includeInactive is true because a built root stays inactive unless activated. First
		// throws when no child has that name.
		return root.GetComponentsInChildren<T>(true).First(c => c.gameObject.name == field);
	}

	static void Click(Component root, string button) {
		// Invokes onClick directly, so Button.OnPointerClick's interactable and active checks are
		// bypassed.
		Child<Button>(root, button).onClick.Invoke();
	}

	[Fact]
	public void ConfirmDialogShowsLabelsHidesThenCallsBack() {
		var dialog = ConfirmDialog.Create();
		int first = 0;
		dialog.Show(() => first++, null, "Sure?", "Yes", "No");
		Assert.Equal("Sure?", Child<Text>(dialog, "label").text);
		Assert.Equal("Yes", Child<TextMeshProUGUI>(dialog, "okButtonlabel").text);
		bool hiddenFirst = false;
		// The callback records whether the dialog was already inactive when it ran. first stays 0,
		// which shows this second Show replaced the earlier callback.
		dialog.Show(() => hiddenFirst = !dialog.gameObject.activeSelf, null, "Again?", "Yes", "No");
		Click(dialog, "okButton");
		Assert.True(hiddenFirst);
		Assert.Equal(0, first);
		dialog.Show(null, null, "Sure?", "Yes", "No");
		Click(dialog, "cancelButton");
		Assert.False(dialog.gameObject.activeSelf);
		Assert.True(dialog.CanHideByHotKey());
	}

	[Fact]
	public void NotificationDialogShowsItsImageAndOpensTheWallet() {
		var client = Env.CreateClient();
		var dialog = DynamicNotificationDialog.Create();
		// One frame runs Start, Update and the coroutines, after which the image is expected to
		// hold its 8-pixel-wide sprite.
		Host.RunFrame(0.1f);
		Assert.Equal(8, Child<ManagedImageWeb>(dialog, "image").sprite.GetWidth());
		Click(dialog, "proceed");
		Assert.Equal(WalletDialog.dialogs.COINS, GameObject.Find("WalletDialog").GetComponent<WalletDialog>().Tab);
		Assert.True(dialog.IsNullOrDestroyed());
		var other = DynamicNotificationDialog.Create();
		Click(other, "close");
		Assert.True(other.IsNullOrDestroyed());
		Assert.True(other.CanHideByHotKey());
		client.stop();
	}

	[Fact]
	public void TimedPromotionBuysThroughBillingAndClosesOnItsAnswer() {
		var dialog = DynamicNotificationDialog.Create();
		string log = "";
		dialog.SetupTimedPromotion(90, "pack1", "Resources/img/moon.png", "$1.99", "500 coins", "Buy",
			() => log += "forward ", () => log += "decline ", () => log += "buy ", () => log += "abort ");
		Assert.False(dialog.CanHideByHotKey());
		Assert.Equal("$1.99", Child<TextMeshProUGUI>(dialog, "price").text);
		Assert.Equal("1 min", Child<TextMeshProUGUI>(dialog, "timeLeft").text);
		Scene.Frames(2, 29.75f);
		Assert.Equal("30 sec", Child<TextMeshProUGUI>(dialog, "timeLeft").text);
		Assert.Equal(5, Child<ManagedImageWeb>(dialog, "image").sprite.GetHeight());
		var proceed = Child<Button>(dialog, "proceed");
		proceed.onClick.Invoke();
		Assert.False(proceed.interactable);
		Assert.Equal("pack1", PromotionsManager.PendingPromotion);
		// The order shows the forward callback ran and then abort, with no buy or decline.
		Assert.Equal("forward abort ", log);
		Assert.True(dialog.IsNullOrDestroyed());
		BillingController.Instance.PurchaseProduct("pack1");
		// The log is unchanged, so a purchase after the dialog closed is expected to reach none of
		// its callbacks.
		Assert.Equal("forward abort ", log);

		var paid = DynamicNotificationDialog.Create();
		paid.SetupTimedPromotion(90, "pack2", null, "$1", "1", "Buy", () => log = "", () => log += "decline ", () => log += "buy ", () => log += "abort ");
		BillingController.Instance.AnswerPaid();
		Click(paid, "proceed");
		// The forward callback clears the log, so "buy " shows that buy ran after forward and that
		// abort did not.
		Assert.Equal("buy ", log);
		var declined = DynamicNotificationDialog.Create();
		declined.SetupTimedPromotion(90, "pack3", null, "$1", "1", "Buy", () => { }, () => log = "decline", () => { }, () => { });
		Click(declined, "close");
		Assert.Equal("decline", log);
		Assert.True(declined.IsNullOrDestroyed());
	}

	[Fact]
	public void WebImageHoldsItsSpriteOnlyWhileShown() {
		var go = new GameObject("avatar");
		// Adding the component while inactive defers Awake and OnEnable until SetActive(true).
		go.SetActive(false);
		var image = go.AddComponent<AvatarImageManaged>();
		image.Init("ann");
		Assert.Equal("ann", image.PlayerName);
		image.SetURL("Resources/img/star.png");
		go.SetActive(true);
		Assert.Null(image.sprite);
		Host.RunFrame(0.1f);
		Assert.Equal(4, image.sprite.GetWidth());
		image.enabled = false;
		Assert.Null(image.sprite);
		image.enabled = true;
		Assert.NotNull(image.sprite);
		image.SetURL("Resources/img/moon.png");
		Assert.Equal(2, image.sprite.GetWidth());
		// Setting cull calls OnCullingChanged on the graphics of the same object, which is
		// expected to drop and then restore the sprite.
		image.canvasRenderer.cull = true;
		Assert.Null(image.sprite);
		image.canvasRenderer.cull = false;
		Assert.NotNull(image.sprite);
		UnityEngine.Object.Destroy(image);
		Assert.Null(image.sprite);

		var kept = Scene.Make<ManagedImageWeb>(("skipEnableUnload", true));
		// AbsoluteUri turns the local path into a file URL.
		kept.SetURL(new Uri(AppContext.BaseDirectory + "Resources/img/star.png").AbsoluteUri);
		Host.RunFrame(0.1f);
		kept.gameObject.SetActive(false);
		Assert.NotNull(kept.sprite);
	}

	[Fact]
	public void SquareAvatarShowsItsCellCroppedToASquare() {
		var avatar = Scene.Make<AvatarImageSquare>();
		avatar.rectTransform.sizeDelta = new Vector2(100, 60);
		var sheet = new Texture2D(512, 256, TextureFormat.ARGB32, false);
		avatar.Init("ann", null, sheet, 64, 128, 64);
		// The rect is the 64-pixel cell at (128, 64) in fractions of the 512x256 sheet: 128/512 =
		// 0.25, 64/256 = 0.25, 64/512 = 0.125, 64/256 = 0.25.
		Assert.Equal(new Rect(0.25f, 0.25f, 0.125f, 0.25f), avatar.uvRect);
		var mesh = avatar.Rebuild();
		// With size 100x60 and pivot 0.5, GetPixelAdjustedRect gives (-50, -30, 100, 60). A square
		// of the shorter side, 60, centered on the pivot spans -30 to 30.
		Assert.Equal(new[] { -30f, -30f, 30f, 30f }, mesh.positions.Select(p => p.x));
		Assert.Equal(new[] { -30f, 30f, 30f, -30f }, mesh.positions.Select(p => p.y));
		// The third vertex's u is the cell's right edge, 0.25 + 0.125 = 0.375.
		Assert.Equal(0.375f, mesh.uvs[2].x, 3);
		Assert.Equal(6, mesh.indices.Count);
		UnityEngine.Object.Destroy(avatar.gameObject);
		// == null is true for a destroyed Object, so destroying the avatar is expected to destroy
		// its sheet too.
		Assert.True(sheet == null);

		var held = Scene.Make<AvatarImageSquare>();
		held.rectTransform.sizeDelta = new Vector2(100, 100);
		var shared = new Texture2D(64, 64, TextureFormat.ARGB32, false);
		held.Init("bob", new com.selmeren.client.phone.AvatarManagerSquare.Beacon(), shared, 64, 0, 0);
		UnityEngine.Object.Destroy(held);
		var small = Scene.Make<AvatarImageSquare>();
		small.rectTransform.sizeDelta = new Vector2(90, 90);
		small.Init("cy", null, shared, 64, 0, 0);
		UnityEngine.Object.Destroy(small);
		Assert.False(shared == null);
		var reset = Scene.Make<AvatarImageSquare>();
		reset.Init("dee", null, shared, 64, 0, 0);
		reset.ResetAvatar();
		Assert.Null(reset.texture);
		Assert.Null(reset.PlayerName);
		Assert.Empty(reset.Rebuild().positions);
	}

	[Fact]
	public void KeyboardListenerShowsSmilesAndHandsTextToTheDevice() {
		var listeners = new GameObject("Listeners");
		KeyboardListener.Create();
		var keyboard = KeyboardListener.GetInstance();
		Assert.Same(GameObject.Find("Listeners").transform, keyboard.transform.parent);
		var smiles = new GameObject("smiles");
		smiles.transform.SetParent(listeners.transform);
		smiles.SetActive(false);
		new GameObject("other").transform.SetParent(listeners.transform);
		keyboard.SetKeyboard(smiles);
		keyboard.ShowSmiles(null);
		Assert.True(smiles.activeSelf);
		// GetComponentsInChildren walks children in sibling order, depth first, so the last
		// Transform belongs to smiles only if ShowSmiles moved it after "other".
		Assert.Same(smiles, listeners.GetComponentsInChildren<Transform>(true).Last().gameObject);
		keyboard.HideSmiles(null);
		Assert.False(smiles.activeSelf);
		keyboard.SetText("hi");
		Assert.EndsWith("hi", AKeyboardCaller.Text);
		keyboard.SetKeyboardShown(true);
		AKeyboardCaller.Shown = true;
		keyboard.HideKeyboard();
		Assert.False(keyboard.IsKeyboardShown());
		Assert.False(AKeyboardCaller.Shown);
		keyboard.Done();
		Assert.True(Env.GetChat().irc.chat.InputDone);
	}
}
