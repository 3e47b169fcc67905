namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// The style of a line.
	/// </summary>
	public class LineStyle
	{
	}
}
