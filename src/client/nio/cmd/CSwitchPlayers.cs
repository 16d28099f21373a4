/*
 * Outgoing message carrying two positions; writeImpl sends each as a raw 4-byte little-endian int
 * via BinaryWriter.Write, pos1 first, and toStringImpl logs both.
 */
using com.selmeren.nio;
using System.IO;
using System.Text;

namespace com.selmeren.client.nio.cmd {
	using Msg = com.selmeren.nio.Msg;
	public class CSwitchPlayers : Msg {

        public int pos1;
        public int pos2;
        /// <summary>
        /// The parameterless constructor gives both positions -1, and writeImpl sends them
        /// unchanged.
        /// </summary>
        public CSwitchPlayers() : this(-1,-1) {
        }

        public CSwitchPlayers(int pos1, int pos2) : base(334) {
            this.pos1 = pos1;
            this.pos2 = pos2;
        }

        protected internal override void toStringImpl(StringBuilder @out) {
            @out.Append(",pos1=");
            @out.Append(pos1);
            @out.Append(",pos2=");
            @out.Append(pos2);
        }

        protected internal override void writeImpl(BinaryWriter @out) {
            @out.Write(pos1);
            @out.Write(pos2);
        }
    }
}
