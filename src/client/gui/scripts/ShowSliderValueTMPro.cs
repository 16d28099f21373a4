/*
 * Writes the float passed to UpdateLabel, times 100 and rounded, on the attached TextMeshPro
 * label; e.g. 0.456 shows 46%, or 46 when showPercentSymbol is false.
 */
using TMPro;
using UnityEngine;

namespace com.selmeren.client.gui.scripts
{
	[RequireComponent(typeof(TextMeshProUGUI))]
	public class  ShowSliderValueTMPro : MonoBehaviour 
	{
	    [SerializeField]
	    private bool showPercentSymbol = true;

		public void UpdateLabel (float value)
		{
		    var label = GetComponent<TextMeshProUGUI>();
		    if (label != null)
            {
                label.text = Mathf.RoundToInt(value*100) + (showPercentSymbol? "%" : string.Empty);
            }
		}
	}
}
