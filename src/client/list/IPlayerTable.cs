				
namespace com.selmeren.client.list
{	
	using IView = com.selmeren.util.IView;	
	using BasicPlayer = com.selmeren.client.data.player.BasicPlayer;

	/// Read-only view of a player table.
	public interface IPlayerTable
	{
		
		/// Shows SNS profile page of a certain player
		///  
		/// <param name="player"> for whom to display the page </param>
		void ShowPlayerProfile(BasicPlayer player);
		
		/// Marks or unmarks a player on the list as a buddy
		///  
		/// <param name="p"> buddy </param>
		void ToggleBuddy(BasicPlayer p);

        /// <summary>
        /// Takes the same player argument as ToggleBuddy and IsIgnoring, and returns a bool.
        /// </summary>
        bool IsCurrentBuddyNull(BasicPlayer p);
		
		/// Marks or unmarks a player on the list as a blocked player
		///  
		/// <param name="p"> player to mark or unmark </param>        
        void ToggleIgnore(BasicPlayer p);
		
		/// Indicates if the player is currently marked as blocked
		/// <param name="p"> player to check </param>
		bool IsIgnoring(BasicPlayer p);

		/// Starts a private chat with a player
		/// <param name="player"> player to chat with </param>
		void StartChat(BasicPlayer player);
	}
}
