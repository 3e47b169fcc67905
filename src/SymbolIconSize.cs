namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// The size of the markers of a point set.
	/// </summary>
	public enum SymbolIconSize
	{
		/// <summary>
		/// Small markers.
		/// </summary>
		Small
	}
}
