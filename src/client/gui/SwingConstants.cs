namespace com.selmeren.client.gui
{
	/// Constant values used by a number of &lt;code&gt;swing&lt;/code&gt; components.
	public enum SwingConstants
	{
		/// <summary>
		/// Enum members take default values in declaration order starting at 0, so reordering
		/// changes any stored or compared numeric value.
		/// </summary>
		CENTER,
		TOP,
		LEFT,
		BOTTOM,
		RIGHT		
	}
}
