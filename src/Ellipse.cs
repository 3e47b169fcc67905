namespace Infragistics.UltraChart.Core.Primitives
{
	/// <summary>
	/// An ellipse, bounded by the rectangle with two opposite corners p1 and p2.
	/// </summary>
	public class Ellipse : Primitive
	{
		#region constructor
		/// <summary>
		/// One corner of the bounding rectangle.
		/// </summary>
		public System.Drawing.Point p1;
		/// <summary>
		/// The opposite corner of the bounding rectangle.
		/// </summary>
		public System.Drawing.Point p2;
		/// <summary>
		/// Initializes a new object bounded by the supplied corners.
		/// </summary>
		/// <param name="p1">One corner of the bounding rectangle.</param>
		/// <param name="p2">The opposite corner.</param>
		public Ellipse(System.Drawing.Point p1, System.Drawing.Point p2)
		{
			this.p1 = p1;
			this.p2 = p2;
		}

		#endregion //constructor
	}
}
