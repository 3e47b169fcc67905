namespace Infragistics.UltraChart.Core.Primitives
{
	/// <summary>
	/// A rectangle, such as a bar.
	/// </summary>
	public class Box : Primitive
	{
		#region constructor
		/// <summary>
		/// The rectangle.
		/// </summary>
		public System.Drawing.Rectangle rect;
		/// <summary>
		/// Initializes a new object with the supplied rectangle.
		/// </summary>
		/// <param name="rect">The rectangle.</param>
		public Box(System.Drawing.Rectangle rect)
		{
			this.rect = rect;
		}

		#endregion //constructor
	}
}
