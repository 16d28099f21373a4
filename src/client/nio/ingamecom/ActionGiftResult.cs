namespace com.selmeren.client.nio.ingamecom
{
	/// Result for sending a gift.
	public enum ActionGiftResult
	{
	    /// <summary>
	    /// NULL comes first, so an unassigned result reads as NULL rather than given.
	    /// </summary>
	    NULL,

	    given,
	    refusedEmail,
	    refusedIp,
	    refusedBanned,
	    failed
	}
}
