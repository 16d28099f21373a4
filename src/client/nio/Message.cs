namespace com.selmeren.client.nio
{
	/// <summary>
	/// A game's own message: it reaches the states through the client's queue as a Msg does, and
	/// the states take it through their processMessage(Message).
	/// </summary>
	public class Message : com.selmeren.nio.Msg
	{
		public Message(short id) : base(id)
		{
		}
	}
}
