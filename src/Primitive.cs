namespace Infragistics.UltraChart.Core.Primitives
{
	/// <summary>
	/// Base class of the shapes that a scene holds.
	/// </summary>
	public abstract class Primitive
	{
		#region fields
		private Caps _caps;
		private string _path;
		private Infragistics.UltraChart.Resources.Appearance.PaintElement _pe = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
		private object _layer;

		#endregion //fields
		#region Caps
		/// <summary>
		/// What may be done to the primitive.
		/// </summary>
		public Caps Caps
		{
			get
			{
				return this._caps;
			}
			set
			{
				this._caps = value;
			}
		}

		#endregion //Caps
		#region Path
		/// <summary>
		/// Names the part of the chart that the primitive draws.
		/// </summary>
		public string Path
		{
			get
			{
				return this._path;
			}
			set
			{
				this._path = value;
			}
		}

		#endregion //Path
		#region PE
		/// <summary>
		/// How the primitive is painted.
		/// </summary>
		public Infragistics.UltraChart.Resources.Appearance.PaintElement PE
		{
			get
			{
				return this._pe;
			}
		}

		#endregion //PE
		#region Layer
		/// <summary>
		/// The layer that drew the primitive.
		/// </summary>
		public object Layer
		{
			get
			{
				return this._layer;
			}
			set
			{
				this._layer = value;
			}
		}

		#endregion //Layer
	}
}
