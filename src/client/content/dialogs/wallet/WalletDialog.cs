using com.selmeren.client.gui.ugui;

namespace com.selmeren.client.content.dialogs.wallet
{
	/// <summary>
	/// The player's wallet, opened on one of its tabs.
	/// </summary>
	public class WalletDialog : InternalDialog3D
	{
		public enum dialogs
		{
			COINS
		}

		public dialogs Tab { get; private set; }

		public static WalletDialog Create()
		{
			return Env.GetPrefab2<WalletDialog>("WalletDialog");
		}

		public void Show(dialogs tab)
		{
			Tab = tab;
			Show();
		}
	}
}
