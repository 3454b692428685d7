namespace Common.Model
{
	public class Product
	{
		/// <summary>
		/// Names the product's quote file, &lt;Symbol&gt;.csv, and its stock in the chart control.
		/// </summary>
		public string Symbol { get; set; }

		public string ProductName { get; set; }
	}
}
