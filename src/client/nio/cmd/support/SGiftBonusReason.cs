namespace com.selmeren.client.nio.cmd.support
{
	/// Enumeration for reason that bonus was received.
	public enum SGiftBonusReason
	{
		/// <summary>
		/// NULL comes first, so it is the default value (0) of this enum.
		/// </summary>
		NULL,

		none,
		vip,
		supervip
	}
}
