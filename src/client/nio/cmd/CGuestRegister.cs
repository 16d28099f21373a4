/*
 * Message 384 carrying a new name, an email, a password, two extra string parameters, a gender and
 * a newsletter flag. writeImpl sends the five strings first, then gender and newsletter;
 * toStringImpl lists the same fields with the password masked.
 */
namespace com.selmeren.client.nio.cmd {
	using com.selmeren.nio;
	
	
	
	
	public class CGuestRegister : Msg {
		
		public string newName;
		
		public string email;
		
		public string password;
		
		public string ingamecomParam;
		
		public string ingamecomPostfix;
		
		/// <summary>
		/// Starts at -1, so an instance built with the parameterless constructor sends -1 unless
		/// gender is assigned.
		/// </summary>
		public sbyte gender = -1;
		
		public bool newsletter;
		
		public CGuestRegister() : 
				base(384) {
		}
		
		public CGuestRegister(string newName, string email, string password, sbyte gender, bool newsletter) : 
				this() {
			this.newName = newName;
			this.email = email;
			this.password = password;
			this.gender = gender;
			this.newsletter = newsletter;
		}
		
		protected override internal void toStringImpl(global::System.Text.StringBuilder @out) {
			@out.Append(",newName=");
			@out.Append(this.newName);
			@out.Append(",email=");
			@out.Append(this.email);
			@out.Append(",password=");
			@out.Append(this.password == null ? null : "***");
			@out.Append(",ingamecomParam=");
			@out.Append(this.ingamecomParam);
			@out.Append(",ingamecomPostfix=");
			@out.Append(this.ingamecomPostfix);
			@out.Append(",gender=");
			@out.Append(this.gender);
			@out.Append(",newsletter=");
			@out.Append(this.newsletter);
		}
		
		protected override internal void writeImpl(global::System.IO.BinaryWriter @out) {
			writeString(@out, this.newName);
			writeString(@out, this.email);
			writeString(@out, this.password);
			writeString(@out, this.ingamecomParam);
			writeString(@out, this.ingamecomPostfix);
			// BinaryWriter writes an sbyte as a single byte, so gender must fit in -128 through
			// 127.
			@out.Write(this.gender);
			writeBoolean(@out, this.newsletter);
		}
	}
}
