using System.IO;
using com.selmeren.nio;

namespace com.selmeren.client.nio.cmd {
    	using Msg = com.selmeren.nio.Msg;

	/// <summary>
	/// Message that carries only the id and count of a collectable component. It has no write or
	/// log override, so it uses the base behaviour for those.
	/// </summary>
	public class SAddCollectableComponent : Msg {
		public int componentId;
		public int count;

		/// <summary>
		/// A value of -1 means the field is not set yet.
		/// </summary>
		public SAddCollectableComponent() : this(-1, -1) {
		}
		
		
		public SAddCollectableComponent(int componentId, int count) : base(266) {
			this.componentId = componentId;
			this.count = count;
		}

		protected internal override void readImpl(BinaryReader @in) {
			componentId = @in.ReadInt32();
			count = @in.ReadInt32();
		}
	}
}
