/*
 * Decodes an int time and a string comment from a stream and formats them for logs.
 */
using UnityEngine;

namespace com.selmeren.client.nio.cmd
{
    public class SShutdownIn : com.selmeren.nio.Msg
    {
        public int time;
        public string comment;

        /// <summary>
        /// The defaults are time -1 and a null comment, which stay until readImpl overwrites both.
        /// </summary>
        public SShutdownIn() : this(-1, null)
        {
        }

        public SShutdownIn(int time, string comment) : base(111)
        {
            this.time = time;
            this.comment = comment;
        }

        protected internal override void toStringImpl(System.Text.StringBuilder @out)
        {
            @out.Append(",time=");
            @out.Append(time);
            @out.Append(",comment=");
            @out.Append(comment);
        }

        protected internal override void readImpl(System.IO.BinaryReader @in)
        {
            // The int comes first and the string second, and this order fixes the byte layout.
            time = @in.ReadInt32();
            comment = readString(@in);
        }
    }
}
