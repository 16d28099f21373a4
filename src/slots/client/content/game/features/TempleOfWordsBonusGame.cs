/*
 * Bonus game that switches the machine's collection event off while the bonus picker is open and
 * back on once it closes.
 */
using com.selmeren.slots.client.content.game.machines;

using UnityEngine;

namespace com.selmeren.slots.client.content.game.features {
	public class TempleOfWordsBonusGame : AbstractSlotsBonusGame {

		public TempleOfWordsBonusGame( string path, AbstractSlotMachine presenter, RectTransform parent )
			: base( path, presenter, parent ) {
		}

		public override void ModeBonuspickerEnter() {
			// Turned off before the base enter runs, so the base's picker setup happens with the
			// event already inactive.
			presenter.SetCollectionEventActive( false );
			base.ModeBonuspickerEnter();
		}

		public override void ModeBonuspickerExit() {
			// Re-enabled here, so an enter without a matching exit leaves the collection event
			// off.
			presenter.SetCollectionEventActive( true );
			base.ModeBonuspickerExit();
		}

	}
}
