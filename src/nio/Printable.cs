namespace com.selmeren.nio {
    using System;

    /// <summary>Marks class or field and emits debug messages like the ones below:
    /// [Message player=1 id=100 type=String ]
    /// [MessageState mid=0 state=com.selmeren.nio.single.BasicState ]
    /// 
    /// Which is readable. Default fields to display are all  non-null instance fields (primitives too). 
    /// Private fields annotated with <link cref="Serializable"/> are also included.
    /// 
    /// Additional annotations <link cref="com.selmeren.util.serialization.Serializator"/> and
    /// <link cref="com.selmeren.nio.Serializator"/> must be used with 
    /// <link cref="com.selmeren.util.serialization.SerializedBy"/>
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public class Printable : Attribute {
    }

    /// <summary>Used with <link cref="Printable"/> attribute to include private fields. 
    /// If field is set to null its not showed just like any other field. But in every other aspect
    /// remains a public field and works with basic serialization.</summary>
    public class Serializable : Attribute {
    }

    /// <summary>
    /// To be used with sub-optimal serialization methods requiring <link cref="com.selmeren.util.serialization.Serializator"/> 
    /// interface to be used with the class. In such cases this class' <link cref="Serializer"/> attribute can be used to store
    /// a custom Serializator class in reflective operations like the ones done by debug <link cref="Printable"/> class and <link cref="com.selmeren.nio.Serializator"/>
    /// (default serializator). Generally you really should consider using <link cref="com.selmeren.util.serialization.SerializedBy"/> instead of this one
    /// unless you have access to the class itself. As with <link cref="com.selmeren.util.serialization.SerializedBy"/> superclasses can be specified to share unique
    /// methods between sub-classes. 
    /// 
    /// The value of this class is serializator implementation class
    /// </summary>
    public class SerializedBy : Attribute {
        /// <summary>
        /// Serializator implementation class used for this type in reflective operations; it is
        /// stored as a Type, so nothing here checks that it implements the expected interface.
        /// </summary>
        public Type Serializator { get; set; }
    }
}
