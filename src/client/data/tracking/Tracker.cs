namespace com.selmeren.client.data.tracking
{
	/// <summary>
	/// Tracks what the player does; each event goes to the client's log.
	/// </summary>
	public static class Tracker
	{
		public static void lobby(string category, string action)
		{
			com.selmeren.util.Logger.debug("track lobby " + category + " " + action);
		}
	}
}
