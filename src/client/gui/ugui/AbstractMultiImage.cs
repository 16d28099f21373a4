/*
 * Image contract for choosing one of several sprites by name or by index.
 */
using UnityEngine.UI;

namespace com.selmeren.client.gui.ugui {
	public abstract class AbstractMultiImage : Image {
		public abstract void SetSpriteName(string name);

		public abstract void SetSpriteIndex(int id);
		
		public abstract bool HasSpriteName(string spriteName);
	}
}
