namespace Infragistics.UltraChart.Core
{
	/// <summary>
	/// The ordered primitives that a chart draws, the earlier under the later.
	/// </summary>
	public class SceneGraph : Infragistics.UltraChart.Core.Primitives.PrimitiveCollection
	{
		#region Indexer
		/// <summary>
		/// The primitive at the supplied place.
		/// </summary>
		/// <param name="index">The place of the primitive.</param>
		public Infragistics.UltraChart.Core.Primitives.Primitive this[int index]
		{
			get
			{
				return this._primitives[index];
			}
		}

		#endregion //Indexer
		#region InsertBefore
		/// <summary>
		/// Inserts a primitive right before another one of the scene.
		/// </summary>
		/// <param name="primitive">The primitive to insert.</param>
		/// <param name="before">The primitive of the scene that follows it.</param>
		public void InsertBefore(Infragistics.UltraChart.Core.Primitives.Primitive primitive, Infragistics.UltraChart.Core.Primitives.Primitive before)
		{
			this._primitives.Insert(this._primitives.IndexOf(before), primitive);
		}

		/// <summary>
		/// Inserts primitives, in order, right before another one of the scene.
		/// </summary>
		/// <param name="primitives">The primitives to insert.</param>
		/// <param name="before">The primitive of the scene that follows them.</param>
		public void InsertBefore(Infragistics.UltraChart.Core.Primitives.Primitive[] primitives, Infragistics.UltraChart.Core.Primitives.Primitive before)
		{
			this._primitives.InsertRange(this._primitives.IndexOf(before), primitives);
		}

		#endregion //InsertBefore
	}
}
