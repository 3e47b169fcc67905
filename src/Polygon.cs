namespace Infragistics.UltraChart.Core.Primitives
{
	/// <summary>
	/// A filled area, outlined by data points or by plain points.
	/// </summary>
	public class Polygon : Primitive
	{
		#region constructor
		private DataPoint[] _dataPoints;
		private System.Drawing.Point[] _points;
		/// <summary>
		/// How much the outline curves between its points; 0 for straight segments.
		/// </summary>
		public float splineTension;
		/// <summary>
		/// Whether the area's bottom edge is kept flat.
		/// </summary>
		public bool flatBottom;
		/// <summary>
		/// Initializes a new object outlined by data points.
		/// </summary>
		/// <param name="dataPoints">The outline.</param>
		public Polygon(DataPoint[] dataPoints)
		{
			this._dataPoints = dataPoints;
		}

		/// <summary>
		/// Initializes a new object outlined by plain points.
		/// </summary>
		/// <param name="points">The outline.</param>
		public Polygon(System.Drawing.Point[] points)
		{
			this._points = points;
		}

		#endregion //constructor
		#region DataPoints
		/// <summary>
		/// The outline as data points, or null.
		/// </summary>
		public DataPoint[] DataPoints
		{
			get
			{
				return this._dataPoints;
			}
			set
			{
				this._dataPoints = value;
			}
		}

		#endregion //DataPoints
		#region Points
		/// <summary>
		/// The outline as plain points, or null.
		/// </summary>
		public System.Drawing.Point[] Points
		{
			get
			{
				return this._points;
			}
			set
			{
				this._points = value;
			}
		}

		#endregion //Points
	}
}
