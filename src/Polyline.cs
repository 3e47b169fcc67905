namespace Infragistics.UltraChart.Core.Primitives
{
	/// <summary>
	/// A line through data points; a null point is a gap in the line.
	/// </summary>
	public class Polyline : Primitive
	{
		#region constructor
		/// <summary>
		/// The points of the line.
		/// </summary>
		public DataPoint[] points;
		/// <summary>
		/// The style of the line.
		/// </summary>
		public Infragistics.UltraChart.Shared.Styles.LineStyle lineStyle;
		/// <summary>
		/// How much the line curves between its points; 0 for straight segments.
		/// </summary>
		public float splineTension;
		/// <summary>
		/// Initializes a new object using the parameters supplied.
		/// </summary>
		/// <param name="points">The points of the line.</param>
		/// <param name="lineStyle">The style of the line.</param>
		public Polyline(DataPoint[] points, Infragistics.UltraChart.Shared.Styles.LineStyle lineStyle)
		{
			this.points = points;
			this.lineStyle = lineStyle;
		}

		#endregion //constructor
	}
}
