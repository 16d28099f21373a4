using com.selmeren.util;
using UnityEngine;

namespace com.selmeren.client.content.screens.main.lobby.room
{
    /// <summary>
    /// Room screen
    /// </summary>
    public class RoomScreenMoney : RoomScreen
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RoomScreenMoney()
        {
        }

        /// <summary>
        /// Gets a new instance
        /// </summary>
        public static RoomScreenMoney Create()
        {
            // Built through the shared RoomScreen factory so it is set up the same way as other
            // room screens.
            return RoomScreen.Create<RoomScreenMoney>();
        }

        /// <summary>
        /// Initialized the screen
        /// </summary>
        protected override void init()
        {
            // The base setup must run first, since it is what creates the play button this variant
            // then hides.
            base.init();

            // hide unused button
            if (play != null)
                play.SetVisible(false);
        }
    }
}
