namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// The marker drawn at each point of a point set.
	/// </summary>
	public enum SymbolIcon
	{
		/// <summary>
		/// A circle.
		/// </summary>
		Circle
	}
}
