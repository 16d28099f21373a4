namespace com.selmeren.client.nio.ingamecom
{
	/// Result handed to a game request's callback.
	public class SelmeRenAPIResult
	{
	}
}
