namespace com.selmeren.client.data.promotion
{
	/// <summary>
	/// Keeps the promotion whose purchase is under way.
	/// </summary>
	public static class PromotionsManager
	{
		public static string PendingPromotion { get; private set; }

		public static void SavePendingPromotion(string productId)
		{
			PendingPromotion = productId;
		}
	}
}
