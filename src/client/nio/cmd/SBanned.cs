/*
 * Incoming message read as an int32 duration followed by a reason string from the base readString;
 * toStringImpl logs both, and it defines no writeImpl.
 */
using System.IO;
using System.Text;

namespace com.selmeren.client.nio.cmd {
	using Msg = com.selmeren.nio.Msg;
	public class SBanned : Msg {

        public int duration;
        public string reason;

        /// <summary>
        /// Until readImpl runs, duration is -1 and reason is null.
        /// </summary>
        public SBanned() : this(-1, null) {
        }

        public SBanned(int duration, string reason) : base(180) {
            this.duration = duration;
            this.reason = reason;
        }

        protected internal override void toStringImpl(StringBuilder @out) {
            @out.Append(",duration=");
            @out.Append(duration);
            @out.Append(",reason=");
            @out.Append(reason);
        }

        protected internal override void readImpl(BinaryReader @in) {
            duration = @in.ReadInt32();
            reason = readString(@in);
        }
    }
}
