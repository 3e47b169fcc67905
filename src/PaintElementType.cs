namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// How a paint element is filled.
	/// </summary>
	public enum PaintElementType
	{
		/// <summary>
		/// No fill type set.
		/// </summary>
		None,
		/// <summary>
		/// One solid color.
		/// </summary>
		SolidFill
	}
}
