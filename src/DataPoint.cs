namespace Infragistics.UltraChart.Core.Primitives
{
	/// <summary>
	/// One point of a line, marker set or area.
	/// </summary>
	public class DataPoint : Primitive
	{
		#region constructor
		/// <summary>
		/// The place of the point.
		/// </summary>
		public System.Drawing.PointF point;
		/// <summary>
		/// Initializes a new object at the supplied place.
		/// </summary>
		/// <param name="point">The place of the point.</param>
		public DataPoint(System.Drawing.PointF point)
		{
			this.point = point;
		}

		#endregion //constructor
	}
}
