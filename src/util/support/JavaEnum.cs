namespace com.selmeren.util.support
{
	/// <summary>
	/// This is to mimic enum behavior as close as possible with a minimal API.
	/// </summary>
	public class JavaEnum
	{
		private readonly string name;
		private readonly int ordinal;

		public JavaEnum(string name, int ordinal)
		{
			this.name = name;
			this.ordinal = ordinal;
		}

		public string Name {
			get {
				return name;
			}
		}

		public int Ordinal {
			get {
				return ordinal;
			}
		}

		/// <summary>
		/// Prints the name only, matching Java enum output.
		/// </summary>
		public override string ToString ()
		{
			return Name;
		}

	}
}
