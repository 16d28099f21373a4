/*
 * RawImage that shows a square avatar cut from a shared texture. Init stores the texture and turns
 * a pixel square into a normalized uvRect; OnPopulateMesh draws that region as a square placed by
 * the pivot inside the rect.
 */
using com.selmeren.client.data;
using UnityEngine;
using UnityEngine.UI;

namespace com.selmeren.client.gui.ugui {
	public class AvatarImageSquare : RawImage, IAvatarImage {
		private phone.AvatarManagerSquare.Beacon beacon;

		public string PlayerName { get; private set; }

		public void Init(string name, phone.AvatarManagerSquare.Beacon beacon, 
		                 Texture2D texture, int avatarSize, int x, int y) {
			this.beacon = beacon;
			this.PlayerName = name;
			this.texture = texture;
			float w = texture.width;
			float h = texture.height;
			// Example: a 256x256 texture with avatarSize 64, x 128 and y 0 gives uvRect (0.5, 0,
			// 0.25, 0.25).
			uvRect = new Rect(x / w, y / h, avatarSize / w , avatarSize / h);
		}

		public void ResetAvatar() {
			beacon = null;
			PlayerName = null;
			texture = null;
			uvRect = new Rect(0f, 0f, 1f, 1f);
		}
		
		protected override void OnDestroy() {
			base.OnDestroy();
			// The texture is destroyed only when no beacon is held and the rect is wider than 1.5
			// times the small square width.
			if(beacon == null && texture != null) {
				if(rectTransform.sizeDelta.x > AvatarSize.SQUARE_SMALL_SIZE.getWidth() * 1.5) {
					Destroy(texture);
				}
			}
		}

		protected override void OnPopulateMesh(VertexHelper vh) {
			var tex = mainTexture;
			vh.Clear();
			if(tex != null) {
				var r = GetPixelAdjustedRect();
				// crop clipping
				
				float aspect = 1;
				float rectAspect = r.width / r.height;
				// Aspect is fixed at 1, so the rect shrinks to a square: a 200x100 rect becomes
				// 100x100 and, with pivot x at 0.5, moves 50 to the right.
				if(aspect > rectAspect) {
					float height = r.height;
					r.height = r.width * (1f / aspect);
					r.y += (height - r.height) * rectTransform.pivot.y;
				} else {
					float width = r.width;
					r.width = r.height * aspect;
					r.x += (width - r.width) * rectTransform.pivot.x;
				}
				
				// place vertices
				var v = new Vector4(r.x, r.y, r.x + r.width, r.y + r.height);
				float tw = tex.width * tex.texelSize.x;
				float th = tex.height * tex.texelSize.y;
				
				var gc = color;
				vh.AddVert(new Vector3(v.x, v.y), gc, new Vector2(uvRect.xMin * tw, uvRect.yMin * th));
				vh.AddVert(new Vector3(v.x, v.w), gc, new Vector2(uvRect.xMin * tw, uvRect.yMax * th));
				vh.AddVert(new Vector3(v.z, v.w), gc, new Vector2(uvRect.xMax * tw, uvRect.yMax * th));
				vh.AddVert(new Vector3(v.z, v.y), gc, new Vector2(uvRect.xMax * tw, uvRect.yMin * th));
				vh.AddTriangle(0, 1, 2);
				vh.AddTriangle(2, 3, 0);
			}
		}
	}
}
