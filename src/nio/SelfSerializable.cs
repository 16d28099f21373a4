using System.IO;
using System.Text;

namespace com.selmeren.nio
{
	/// Used internally.
	/// Represents object that can be serialized.
	public interface SelfSerializable
	{
		/// This may require a matching constructor.
		///  
		/// <param name="out"> </param>
		void write(BinaryWriter @out);
		/// <summary>
		/// Must read fields in the same order and types that write produced.
		/// </summary>
		void read(BinaryReader @in);
		void toString(StringBuilder @out);
	}
}
