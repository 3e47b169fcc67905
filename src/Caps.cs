namespace Infragistics.UltraChart.Core.Primitives
{
	/// <summary>
	/// What may be done to a primitive.
	/// </summary>
	[System.Flags]
	public enum Caps
	{
		/// <summary>
		/// Effects such as a shadow may be applied to it.
		/// </summary>
		Effectable = 1
	}
}
