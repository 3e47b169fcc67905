namespace Infragistics.Win.UltraWinChart
{
	/// <summary>
	/// How a property is written out when its chart is persisted.
	/// </summary>
	public enum PersistenceMode
	{
		/// <summary>
		/// Written as an attribute of its owner.
		/// </summary>
		Attribute
	}
}
