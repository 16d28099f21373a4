/*
 * Declares attributes that carry metadata. Ignore may be applied once to a class and is not
 * inherited. MapType records key and value types, and CollectionType records an element type, both
 * set through properties.
 */
using System;

namespace com.selmeren.nio {

	public class CharsetASCII : Attribute {

	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public class Ignore : Attribute {

	}

	public class MapType : Attribute {
		public MapType() {
		}

		public Type KeyType { get; set; }

		public Type ValueType { get; set; }
	}

	public class CollectionType : Attribute {
		public CollectionType() {
		}

		public Type Type { get; set; }
	}
}
