/*
 * One key/value parameter of a product component, both held as plain settable strings.
 */
namespace Ac.Products
{
	public class ComponentParameter
	{
		public string Key { get; set; }

		public string Value { get; set; }
	}
}
