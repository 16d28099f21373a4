/*
 * Decodes two ints, uid then avatarVersion, and formats them for logs.
 */
using UnityEngine;

namespace com.selmeren.client.nio.cmd
{
	public class SUpdatePlayerAvatar : com.selmeren.nio.Msg
	{
        public int uid;
        public int avatarVersion;

        /// <summary>
        /// The optional parameters let this serve as the parameterless constructor, with both
        /// fields -1 until readImpl overwrites them.
        /// </summary>
        public SUpdatePlayerAvatar(int uid = -1, int avatarVersion = -1) : base(262)
        {
            this.uid = uid;
            this.avatarVersion = avatarVersion;
        }

        protected internal override void readImpl(System.IO.BinaryReader @in)
        {
            // Eight bytes in all, with uid first.
            uid = @in.ReadInt32();
            avatarVersion = @in.ReadInt32();
        }

        protected internal override void toStringImpl(System.Text.StringBuilder @out)
        {
            @out.Append(",uid=");
            @out.Append(uid);
            @out.Append(",avatarVersion=");
            @out.Append(avatarVersion);
        }
    }
}
