namespace com.selmeren.client.nio
{
	using Msg = com.selmeren.nio.Msg;
	
	/// Interface that allows to compare if received message is the one that we expected to receive.
	public interface TutorialMsgMatcher
	{
		
		/// Returns true if messages equal.
		///  
		/// <param name="m"> Incoming message. </param>
		/// <returns> true if messages are equal. </returns>
		bool match(Msg m);
	}
}
