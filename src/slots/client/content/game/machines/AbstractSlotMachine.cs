namespace com.selmeren.slots.client.content.game.machines {
	/// <summary>
	/// A slot machine, the presenter its features work for.
	/// </summary>
	public class AbstractSlotMachine {
		/// <summary>Whether the machine's collection event is on.</summary>
		public bool CollectionEventActive { get; private set; } = true;

		public void SetCollectionEventActive( bool active ) {
			CollectionEventActive = active;
		}
	}
}
