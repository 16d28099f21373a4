namespace com.selmeren.client.nio.ingamecom
{
	/// Callback for game requests 
	public delegate void SelmeRenAPICallback(SelmeRenAPIResult result);
}
