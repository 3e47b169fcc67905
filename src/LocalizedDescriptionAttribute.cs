namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// A description that is read from the library's string table by its key.
	/// </summary>
	public class LocalizedDescriptionAttribute : System.ComponentModel.DescriptionAttribute
	{
		#region constructor
		private static readonly System.Resources.ResourceManager _strings =
			new System.Resources.ResourceManager("ChartEffects.Strings", typeof(LocalizedDescriptionAttribute).Assembly);
		/// <summary>
		/// Initializes a new object for the supplied key of the string table.
		/// </summary>
		/// <param name="key">The key of the description.</param>
		public LocalizedDescriptionAttribute(string key) : base(key)
		{
		}

		#endregion //constructor
		#region Description
		/// <summary>
		/// The string that the key names in the string table.
		/// </summary>
		public override string Description
		{
			get
			{
				return _strings.GetString(this.DescriptionValue);
			}
		}

		#endregion //Description
	}
}
