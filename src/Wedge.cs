namespace Infragistics.UltraChart.Core.Primitives
{
	/// <summary>
	/// A pie slice, or a ring slice when it has an inner radius.
	/// </summary>
	public class Wedge : Primitive
	{
		#region constructor
		private System.Drawing.Point _center;
		private int _radius;
		private int _radiusInner;
		/// <summary>
		/// Where the slice starts, in degrees.
		/// </summary>
		public float startAngle;
		/// <summary>
		/// How far the slice sweeps, in degrees.
		/// </summary>
		public float angleSweep;
		/// <summary>
		/// Initializes a new object using the parameters supplied.
		/// </summary>
		/// <param name="center">The centre of the pie.</param>
		/// <param name="radius">The outer radius.</param>
		/// <param name="startAngle">Where the slice starts, in degrees.</param>
		/// <param name="angleSweep">How far the slice sweeps, in degrees.</param>
		public Wedge(System.Drawing.Point center, int radius, float startAngle, float angleSweep)
		{
			this._center = center;
			this._radius = radius;
			this.startAngle = startAngle;
			this.angleSweep = angleSweep;
		}

		#endregion //constructor
		#region Center
		/// <summary>
		/// The centre of the pie.
		/// </summary>
		public System.Drawing.Point Center
		{
			get
			{
				return this._center;
			}
			set
			{
				this._center = value;
			}
		}

		#endregion //Center
		#region Radius
		/// <summary>
		/// The outer radius.
		/// </summary>
		public int Radius
		{
			get
			{
				return this._radius;
			}
			set
			{
				this._radius = value;
			}
		}

		#endregion //Radius
		#region RadiusInner
		/// <summary>
		/// The inner radius; 0 for a plain pie slice.
		/// </summary>
		public int RadiusInner
		{
			get
			{
				return this._radiusInner;
			}
			set
			{
				this._radiusInner = value;
			}
		}

		#endregion //RadiusInner
	}
}
