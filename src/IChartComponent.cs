namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// The chart component that a chart hands to the effects it owns.
	/// </summary>
	public interface IChartComponent
	{
	}
}
