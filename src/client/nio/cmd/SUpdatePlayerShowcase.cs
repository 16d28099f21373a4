using UnityEngine;

namespace com.selmeren.client.nio.cmd
{
    /// <summary>
    /// Showcase change for one player with fixed id 213; showcase may be null until read.
    /// </summary>
    public class SUpdatePlayerShowcase : com.selmeren.nio.Msg
    {
        public int uid;
        public string showcase;

        public SUpdatePlayerShowcase() : this(-1, null)
        {
        }

        public SUpdatePlayerShowcase(int uid, string showcase) : base(213)
        {
            this.uid = uid;
            this.showcase = showcase;
        }

        protected internal override void toStringImpl(System.Text.StringBuilder @out)
        {
            @out.Append(",uid=");
            @out.Append(uid);
            @out.Append(",showcase=");
            @out.Append(showcase);
        }

        protected internal override void readImpl(System.IO.BinaryReader @in)
        {
            uid = @in.ReadInt32();
            showcase = readString(@in);
        }
    }
}
