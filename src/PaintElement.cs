namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// How a primitive is painted: its fill and its outline.
	/// </summary>
	public class PaintElement
	{
		#region fields
		private Infragistics.UltraChart.Shared.Styles.PaintElementType _elementType;
		private System.Drawing.Color _fill;
		private byte _fillOpacity = 255;
		private System.Drawing.Color _stroke;
		private byte _strokeOpacity = 255;
		private int _strokeWidth;

		#endregion //fields
		#region ElementType
		/// <summary>
		/// How the element is filled.
		/// </summary>
		public Infragistics.UltraChart.Shared.Styles.PaintElementType ElementType
		{
			get
			{
				return this._elementType;
			}
			set
			{
				this._elementType = value;
			}
		}

		#endregion //ElementType
		#region Fill
		/// <summary>
		/// Fill color.
		/// </summary>
		public System.Drawing.Color Fill
		{
			get
			{
				return this._fill;
			}
			set
			{
				this._fill = value;
			}
		}

		#endregion //Fill
		#region FillOpacity
		/// <summary>
		/// Fill opacity, 255 for opaque.
		/// </summary>
		public byte FillOpacity
		{
			get
			{
				return this._fillOpacity;
			}
			set
			{
				this._fillOpacity = value;
			}
		}

		#endregion //FillOpacity
		#region Stroke
		/// <summary>
		/// Outline color.
		/// </summary>
		public System.Drawing.Color Stroke
		{
			get
			{
				return this._stroke;
			}
			set
			{
				this._stroke = value;
			}
		}

		#endregion //Stroke
		#region StrokeOpacity
		/// <summary>
		/// Outline opacity, 255 for opaque.
		/// </summary>
		public byte StrokeOpacity
		{
			get
			{
				return this._strokeOpacity;
			}
			set
			{
				this._strokeOpacity = value;
			}
		}

		#endregion //StrokeOpacity
		#region StrokeWidth
		/// <summary>
		/// Outline width.
		/// </summary>
		public int StrokeWidth
		{
			get
			{
				return this._strokeWidth;
			}
			set
			{
				this._strokeWidth = value;
			}
		}

		#endregion //StrokeWidth
	}
}
