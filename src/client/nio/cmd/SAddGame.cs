/*
 * Incoming message describing a game, read as four int32s (gameId, maxPlayers, status,
 * ruleVariant), creator via readString, two int64s (gsid, settings) and a players array via
 * readStringArrayASCII; toStringImpl logs the array's length, or null, rather than the names.
 */
using System.IO;
using System.Text;

namespace com.selmeren.client.nio.cmd {

	using Msg = com.selmeren.nio.Msg;

	public class SAddGame : Msg {

	    /// <summary>
	    /// Each constant is a single bit of a long, bits 0 to 10, so values run from 1 (VISIBLE) to
	    /// 1024 (DISABLE_PERKS) and can be combined with | and tested with &amp;.
	    /// </summary>
	    public const long VISIBLE = 1L << 0;
        public const long QUEUE_MODE = 1L << 1;
        public const long RATED = 1L << 2;
        public const long VIP_OPTIONS = 1L << 3;
        public const long NO_SNOOPERS = 1L << 4;
        public const long VIPS_ONLY = 1L << 5;
        public const long SUPER_VIPS_ONLY = 1L << 6;
        public const long NO_GUESTS = 1L << 7;
        public const long CREATOR_APPROVAL = 1L << 8;
        public const long INVITES_ONLY = 1L << 9;
        public const long DISABLE_PERKS = 1L << 10;


		public int gameId;
		public int maxPlayers;
		public int status;
		public int ruleVariant;
		public string creator;
		public long gsid;
		public long settings;
		public string[] players;

		/// <summary>
		/// No fields are set here; they keep C# defaults (0, null) until readImpl runs.
		/// </summary>
		public SAddGame() : base(164) {
		}

		protected internal override void readImpl(BinaryReader @in) {
			gameId = @in.ReadInt32();
			maxPlayers = @in.ReadInt32();
			status = @in.ReadInt32();
			ruleVariant = @in.ReadInt32();
			creator = readString(@in);
			gsid = @in.ReadInt64();
			settings = @in.ReadInt64();
			players = readStringArrayASCII(@in);
		}

		protected internal override void toStringImpl(StringBuilder @out) {
			@out.Append(",gameId=");
			@out.Append(gameId);
			@out.Append(",maxPlayers=");
			@out.Append(maxPlayers);
			@out.Append(",status=");
			@out.Append(status);
			@out.Append(",ruleVariant=");
			@out.Append(ruleVariant);
			@out.Append(",creator=");
			@out.Append(creator);
			@out.Append(",gsid=");
			@out.Append(gsid);
			@out.Append(",settings=");
			@out.Append(settings);
			@out.Append(",players=");
			@out.Append(players == null ? "null" : System.Convert.ToString(players.Length));
		}
	}
}
