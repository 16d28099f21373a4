namespace com.selmeren.util
{
	/// Horizontal alignment constants.
	/// Is also used as anchor specified in CSS.
	public enum AnchorHorizontal
	{
		/// <summary>
		/// Stretch is the fourth member, so it has the value 3.
		/// </summary>
		Left,
		Center,
		Right,
		Stretch
	}

	/// Vertical anchors to be used in component.
	/// Values can also be specified as CSS
	public enum AnchorVertical
	{
		/// <summary>
		/// Stretch shares the value 3 with AnchorHorizontal.Stretch, but the two enums are distinct
		/// types.
		/// </summary>
		Top,
		Middle,
		Bottom,
		Stretch
	}
}
