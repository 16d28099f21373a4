/*
 * Decodes a uid and a game id, two ints in that order, and formats them for logs.
 */
using UnityEngine;

namespace com.selmeren.client.nio.cmd
{
    public class SUpdatePlayerGame : com.selmeren.nio.Msg
    {
        public int uid;
        public int gameId;

        /// <summary>
        /// A value of -1 in both fields marks them unset until readImpl fills them.
        /// </summary>
        public SUpdatePlayerGame() : this(-1, -1)
        {
        }

        public SUpdatePlayerGame(int uid, int gameId) : base(215)
        {
            this.uid = uid;
            this.gameId = gameId;
        }

        protected internal override void toStringImpl(System.Text.StringBuilder @out)
        {
            @out.Append(",uid=");
            @out.Append(uid);
            @out.Append(",gameId=");
            @out.Append(gameId);
        }

        protected internal override void readImpl(System.IO.BinaryReader @in)
        {
            // Swapping these reads would swap the two ids without raising any error.
            uid = @in.ReadInt32();
            gameId = @in.ReadInt32();
        }
    }
}
