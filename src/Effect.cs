namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Base class of the effects that a chart applies to its scene graph.
	/// </summary>
	public abstract class Effect
	{
		#region constructor
		private IChartComponent _component;
		private bool _enabled = true;
		/// <summary>
		/// Initializes a new object with no chart component.
		/// </summary>
		protected Effect()
		{
		}

		/// <summary>
		/// Initializes a new object for the supplied chart component.
		/// </summary>
		/// <param name="component">The associated chart component.</param>
		protected Effect(IChartComponent component)
		{
			this._component = component;
		}

		#endregion //constructor
		#region Component
		/// <summary>
		/// The associated chart component.
		/// </summary>
		public IChartComponent Component
		{
			get
			{
				return this._component;
			}
		}

		#endregion //Component
		#region Enabled
		/// <summary>
		/// Whether the chart applies this effect.
		/// </summary>
		public bool Enabled
		{
			get
			{
				return this._enabled;
			}
			set
			{
				this._enabled = value;
			}
		}

		#endregion //Enabled
		#region Clone
		/// <summary>
		/// Creates a new clone of the current object.
		/// </summary>
		public abstract Effect Clone();

		#endregion //Clone
		#region Apply
		/// <summary>
		/// Applies the effect to the supplied scene.
		/// </summary>
		/// <param name="scene">The scene that the chart draws.</param>
		public abstract void Apply(Infragistics.UltraChart.Core.SceneGraph scene);

		#endregion //Apply
	}
}
