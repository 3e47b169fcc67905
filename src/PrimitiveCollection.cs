namespace Infragistics.UltraChart.Core.Primitives
{
	/// <summary>
	/// An ordered collection of primitives.
	/// </summary>
	public class PrimitiveCollection
	{
		#region fields
		/// <summary>
		/// The primitives, in order.
		/// </summary>
		protected readonly System.Collections.Generic.List<Primitive> _primitives = new System.Collections.Generic.List<Primitive>();

		#endregion //fields
		#region Add
		/// <summary>
		/// Adds a primitive at the end.
		/// </summary>
		/// <param name="primitive">The primitive to add.</param>
		public void Add(Primitive primitive)
		{
			this._primitives.Add(primitive);
		}

		#endregion //Add
		#region Count
		/// <summary>
		/// The number of primitives.
		/// </summary>
		public int Count
		{
			get
			{
				return this._primitives.Count;
			}
		}

		#endregion //Count
		#region ToArray
		/// <summary>
		/// Copies the primitives, in order, to a new array.
		/// </summary>
		public Primitive[] ToArray()
		{
			return this._primitives.ToArray();
		}

		#endregion //ToArray
	}
}
