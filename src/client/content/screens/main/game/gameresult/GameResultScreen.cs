namespace com.selmeren.client.content.screens.main.game.gameresult
{
    /// <summary>
    /// The results of a finished game.
    /// </summary>
    public class GameResultScreen
    {
        /// <summary>What a result row shows of each player.</summary>
        public enum ResultType
        {
            MONEY,
            RATING
        }
    }
}
