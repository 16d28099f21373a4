namespace com.selmeren.client.content.screens {
    /// <summary>
    /// List of in-game screens
    /// </summary>
    public class ScreenType2
    {
        /// <summary>
        /// Each screen is a single shared instance; a new one with the same name is a different
        /// value.
        /// </summary>
        public static readonly ScreenType2 MAIN = new ScreenType2("MAIN");
        public static readonly ScreenType2 ACHIEV = new ScreenType2("ACHIEV");
        public static readonly ScreenType2 STATISTICS = new ScreenType2("STATISTICS");
        public static readonly ScreenType2 MARKET = new ScreenType2("MARKET");
        public static readonly ScreenType2 BANK_OFFLINE = new ScreenType2("BANK_OFFLINE");
        public static readonly ScreenType2 SETTINGS = new ScreenType2("SETTINGS");
        public static readonly ScreenType2 ADMIN_CHAT = new ScreenType2("ADMIN_CHAT");

        /// <summary>
        /// Only ToString exposes this name, and equality is by reference, so compare against the
        /// static instances.
        /// </summary>
        private readonly string name;

        public ScreenType2(string name) {
            this.name = name;
        }

        public override string ToString() {
            return name;
        }
    }
}
