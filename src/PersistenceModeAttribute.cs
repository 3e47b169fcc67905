namespace Infragistics.Win.UltraWinChart
{
	/// <summary>
	/// Marks how a property is written out when its chart is persisted.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.Property)]
	public class PersistenceModeAttribute : System.Attribute
	{
		#region constructor
		private PersistenceMode _mode;
		/// <summary>
		/// Initializes a new object with the supplied mode.
		/// </summary>
		/// <param name="mode">How the property is written out.</param>
		public PersistenceModeAttribute(PersistenceMode mode)
		{
			this._mode = mode;
		}

		#endregion //constructor
	}
}
