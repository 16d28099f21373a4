namespace com.selmeren.client.nio.ingamecom
{
	/// Code of SSO Provider
	public enum ActionSSOProvider
	{
		/// <summary>
		/// NULL is the default (0), so only facebook names an actual provider.
		/// </summary>
		NULL,

		facebook
	}
}
