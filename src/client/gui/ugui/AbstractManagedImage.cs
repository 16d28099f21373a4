/*
 * Image base that keeps its sprite loaded only while playing, enabled and not culled, leaving
 * LoadSprite and UnloadSprite to subclasses. Enabling and unculling load; disabling and culling
 * unload unless skipEnableUnload is set; destroying always unloads. In edit mode none of this
 * runs.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

namespace com.selmeren.client.gui.ugui {
	public abstract class AbstractManagedImage : Image {
		[SerializeField]
		private bool skipEnableUnload = false;
		
		private bool firstFrameSkipDone;

		protected override void OnEnable() {
			base.OnEnable();
			if(!Application.isPlaying) {
				return;
			}

			// The first enable defers loading to the next frame, where it is skipped if the image
			// is then culled or disabled; later enables load at once.
			if(firstFrameSkipDone) {
				LoadSprite();
			} else {
				firstFrameSkipDone = true;
				StartCoroutine(SkipFrameDeliberately());
			}
		}
		
		protected override void OnDisable() {
			base.OnDisable();
			if(!Application.isPlaying) {
				return;
			}
			if(!skipEnableUnload) {
				UnloadSprite();
			}
		}
		
		protected override void OnDestroy() {
			base.OnDestroy();
			if(!Application.isPlaying) {
				return;
			}
			UnloadSprite();
		}
		
		public override void OnCullingChanged() {
			base.OnCullingChanged();
			if(!gameObject.activeInHierarchy) {
				return;
			}
			
			if(canvasRenderer.cull) {
				if(!skipEnableUnload) {
					UnloadSprite();
				}
			} else {
				LoadSprite();
			}
		}
		
		private IEnumerator SkipFrameDeliberately() {
			yield return null;
			if(!canvasRenderer.cull && enabled) {
				LoadSprite();
			}
		}

		protected abstract void LoadSprite();
		
		protected abstract void UnloadSprite();
	}
}
