namespace Infragistics.UltraChart.Core.Primitives
{
	/// <summary>
	/// A marker at each of its data points.
	/// </summary>
	public class PointSet : Primitive
	{
		#region constructor
		/// <summary>
		/// The points that get a marker.
		/// </summary>
		public DataPoint[] points;
		/// <summary>
		/// The marker drawn.
		/// </summary>
		public Infragistics.UltraChart.Shared.Styles.SymbolIcon icon;
		/// <summary>
		/// The size of the markers.
		/// </summary>
		public Infragistics.UltraChart.Shared.Styles.SymbolIconSize iconSize;
		/// <summary>
		/// Initializes a new object using the parameters supplied.
		/// </summary>
		/// <param name="points">The points that get a marker.</param>
		/// <param name="icon">The marker drawn.</param>
		/// <param name="iconSize">The size of the markers.</param>
		public PointSet(DataPoint[] points, Infragistics.UltraChart.Shared.Styles.SymbolIcon icon, Infragistics.UltraChart.Shared.Styles.SymbolIconSize iconSize)
		{
			this.points = points;
			this.icon = icon;
			this.iconSize = iconSize;
		}

		#endregion //constructor
	}
}
