namespace Ac.Products
{
	using System.Collections.Generic;
	/// <summary>
	/// A product component and its key/value parameters.
	/// </summary>
	public class Component
	{
		/// <summary>
		/// Never null: it starts empty and is filled through the list itself.
		/// </summary>
		public List<ComponentParameter> Parameters { get; } = new List<ComponentParameter>();
	}
}
