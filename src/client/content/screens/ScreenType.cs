/*
 * Screen names as shared instances. Each screen is one static object whose text is its name, and
 * since Equals is not overridden, screens compare by reference.
 */
namespace com.selmeren.client.content.screens {
    /// <summary>
    /// List of in-game screens
    /// </summary>
    public class ScreenType
    {
        public static readonly ScreenType MAIN = new ScreenType("MAIN");
        public static readonly ScreenType ACHIEV = new ScreenType("ACHIEV");
        public static readonly ScreenType STATISTICS = new ScreenType("STATISTICS");
        public static readonly ScreenType MARKET = new ScreenType("MARKET");
        public static readonly ScreenType BANK_OFFLINE = new ScreenType("BANK_OFFLINE");
        public static readonly ScreenType SETTINGS = new ScreenType("SETTINGS");
        public static readonly ScreenType ADMIN_CHAT = new ScreenType("ADMIN_CHAT");

        private readonly string name;

        public ScreenType(string name) {
            this.name = name;
        }

        /// <summary>
        /// Returns the name given to the constructor, so MAIN.ToString() is "MAIN".
        /// </summary>
        public override string ToString() {
            return name;
        }
    }
}
