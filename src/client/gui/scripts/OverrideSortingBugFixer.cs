using UnityEngine;

namespace com.selmeren.client.gui.scripts
{
    /// <summary>
    /// The override sorting flag can get removed when a Canvas is turned into a prefab.
    /// This script assures that flag stays true
    /// </summary>
	public sealed class OverrideSortingBugFixer : MonoBehaviour
	{
        private void OnEnable()
        {
            // Reapplied on enable and on reparent, where the flag is otherwise lost.
            GetComponent<Canvas>().overrideSorting = true;
        }

        private void OnTransformParentChanged()
        {
            GetComponent<Canvas>().overrideSorting = true;
        }
    }
}
