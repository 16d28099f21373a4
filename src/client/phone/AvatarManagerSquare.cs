namespace com.selmeren.client.phone {
	/// <summary>
	/// Keeps the square avatar sheets that several images share.
	/// </summary>
	public class AvatarManagerSquare {
		/// <summary>
		/// Held by an image whose sheet the manager keeps: the image does not destroy it.
		/// </summary>
		public class Beacon {
		}
	}
}
