using System;
using System.Collections.Generic;
using Common.Model;

namespace Common.Services
{
	/// <summary>
	/// Holds the program's products and the one that is selected; every chart that follows the
	/// selection listens to SelectedProductChanged.
	/// </summary>
	public class CommonService
	{
		private List<Product> products;

		private Product selectedProduct;

		public event EventHandler SelectedProductChanged;

		public Product SelectedProduct
		{
			get
			{
				return selectedProduct;
			}
		}

		public CommonService(List<Product> products)
		{
			this.products = products;
		}

		/// <summary>
		/// Returns null when no cached product has that name.
		/// </summary>
		public Product GetProductByProductNameFromCache(string productName)
		{
			return products.Find(product => product.ProductName == productName);
		}

		/// <summary>
		/// With notify, SelectedProductChanged is raised when the product changed, or always when
		/// force is set.
		/// </summary>
		public void UpdateSelectedProduct(Product product, bool notify, bool force)
		{
			bool changed = selectedProduct != product;
			selectedProduct = product;
			if (notify && (changed || force))
			{
				SelectedProductChanged?.Invoke(this, EventArgs.Empty);
			}
		}
	}
}
