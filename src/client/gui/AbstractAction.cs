using System.Collections.Generic;
using com.selmeren.util.support;
using UnityEngine;

namespace com.selmeren.client.gui
{
	/// <summary>
	/// Base for named UI actions holding a key/value table plus an enabled flag; subclasses supply
	/// actionPerformed.
	/// </summary>
	public abstract class AbstractAction
	{
		public const string NAME="Name";
		public const string SMALL_ICON="SmallIcon";
		
		private Dictionary<object, object> arrayTable;
		protected bool enabled = true;

		protected AbstractAction()
		{
		}

		protected AbstractAction(string name)
		{
			putValue(NAME, name);
		}

		protected AbstractAction(string name, Sprite icon):
		    this(name)
		{
			putValue(SMALL_ICON, icon);
		}

		public virtual void init()
		{
		}

		public abstract void actionPerformed();

		public object getValue(string key)
		{
            // The "enabled" key is served from the flag, never from the table.
            if (key == "enabled")
            {
                return enabled;
            }

            // The table is created lazily on the first putValue, so it stays null until then.
            if (arrayTable == null)
			{
				return null;
			}

			return arrayTable.Get(key);
		}

		public void putValue(string key, object newValue)
		{
			object oldValue = null;
			if (key == "enabled")
			{
				// Treat putValue("enabled") the same way as a call
				// to setEnabled.

			    if (newValue == null || !(newValue is bool))
			    {
			        newValue = false;
			    }
				oldValue = enabled;
				enabled = (bool) newValue;
			}
			else
			{
				if (arrayTable == null)
				{
					arrayTable = new Dictionary<object, object>();
				}
				if (arrayTable.ContainsKey(key))
				{
					oldValue = arrayTable[key];
				}

				// Remove the entry for key if newValue is null
				// else put in the newValue for key.
				if (newValue == null)
				{
					arrayTable.RemoveSafe(key);
				}
				else
				{
					arrayTable[key] = newValue;
				}
			}
		}
        /*
        * Returns the <code>enabled</code> state of this object.
        * @return true if this object is enabled, false otherwise
        * @see #setEnabled
        */
		public bool isEnabled()
		{
			return enabled;
		}

        /*
        * Sets the enabled state of the <code>Action</code>.
        *
        * @param newValue true to enable this <code>Action</code>, false to disable it
        */
		public void setEnabled(bool newValue)
		{
			bool oldValue = this.enabled;
			if (oldValue != newValue)
			{
				this.enabled = newValue;
			}
		}
	}
}
