/*
 * Counts a TextMeshPro label from one money amount to another over duration seconds. Update waits
 * until play is set, duration is non-negative and both from and to are set. It then shows from and
 * interpolates linearly. After duration it shows to, clears play and, with autoremove, destroys
 * this component.
 */
using System;
using TMPro;
using UnityEngine;

namespace com.selmeren.client.gui.scripts
{
	public class MoneyCountDown : MonoBehaviour
	{
	    private TextMeshProUGUI target;

	    public bool play;
	    public float duration = -1f;
	    public bool forceRemoveCents;

	    public bool autoremove = true;

	    [NonSerialized]
	    public long from = -1;
	    [NonSerialized]
	    public long to = -1;

	    /// <summary>
	    /// If true, CurrencySign would be appended to the string
	    /// </summary>
	    public bool showCurrencySymbol = true;

		private float startTime = -1f;
        private long prevValue = -1;

		private void Awake ()
		{
		    target = GetComponent<TextMeshProUGUI>();
		}

        private void Update()
		{
            if (target==null || !play || duration < 0f || from == -1 || to == -1)
		    {
		        // Resetting here makes the next valid frame restart the count from from.
		        startTime = -1f;
		        return;
		    }

		    float time = Time.time;

		    if (startTime < 0f)
		    {
		        startTime = time;
		        prevValue = from;
		        SetText(from);
		    }
		    else if (startTime + duration > time)
            {
                float currTime = time - startTime;
		        long currValue = (long) (from + (to - from) * currTime/ duration);
		        // Text changes only once the value moves 100 or more from the last shown one; e.g.
		        // from 0 to 10000 over 2s, at 0.5s it shows 2500.
		        if (Math.Abs(currValue - prevValue) >= 100)
		        {
		            prevValue = currValue;
		            SetText(currValue);
                }
		    }
		    else
		    {
                play = false;
                SetText(to);
                if (autoremove)
                {
                    Destroy(this);
                }
		    }
		}

	    private void SetText(long value)
	    {
	        if (showCurrencySymbol)
	        {
	            target.text = value.moneyToStringC(forceRemoveCents);
	        }
	        else
	        {
                target.text = value.moneyToString(forceRemoveCents);
	        }
	    }
    }
}
