namespace Infragistics.UltraChart.Core.Layers
{
	/// <summary>
	/// A layer of a chart that draws primitives into its scene.
	/// </summary>
	public class ChartLayer
	{
		#region Stacked
		private bool _stacked;
		/// <summary>
		/// Whether the layer stacks its series.
		/// </summary>
		public bool Stacked
		{
			get
			{
				return this._stacked;
			}
			set
			{
				this._stacked = value;
			}
		}

		#endregion //Stacked
	}
}
