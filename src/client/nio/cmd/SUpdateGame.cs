/*
 * Decodes a game id, a key and a string value from a stream and formats them for logs.
 */
using UnityEngine;

namespace com.selmeren.client.nio.cmd
{
    public class SUpdateGame : com.selmeren.nio.Msg
    {
        public int gameId;
        public int key;
        public string value;

        public SUpdateGame() : this(-1, -1, null)
        {
        }

        /// <summary>
        /// The value may be any object and is stored as its ToString() text, so 42 becomes "42"
        /// while null stays null.
        /// </summary>
        public SUpdateGame(int gameId, int key, object value) : base(169)
        {
            this.gameId = gameId;
            this.key = key;
            this.value = value == null ? null : value.ToString();
        }

        protected internal override void toStringImpl(System.Text.StringBuilder @out)
        {
            @out.Append(",gameId=");
            @out.Append(gameId);
            @out.Append(",key=");
            @out.Append(key);
            @out.Append(",value=");
            @out.Append(value);
        }

        protected internal override void readImpl(System.IO.BinaryReader @in)
        {
            // The order int, int, string fixes the wire layout.
            gameId = @in.ReadInt32();
            key = @in.ReadInt32();
            value = readString(@in);
        }
    }
}
