/*
 * Row for a single player that passes each abstract row call unchanged to one PlayerInfoPanel.
 */
namespace com.selmeren.client.content.screens.main.game.gameresult.view {
    public abstract class AbstractSingleEntry : AbstractEntry {
        /// <summary>
        /// Not assigned here, so a subclass must set it before any forwarded call runs.
        /// </summary>
        protected PlayerInfoPanel playerInfo;

        #region - methods -

        public override void startAnimations(int delay) {
            playerInfo.startAnimations(delay);
        }

        public override void switchPlayerInfo(GameResultScreen.ResultType type) {
            playerInfo.switchPlayerInfo(type);
        }

        public override void setVote(string name, bool nextRound) {
            playerInfo.setVote(name, nextRound);
        }
        #endregion

    }
}
