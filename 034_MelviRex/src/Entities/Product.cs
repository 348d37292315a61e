/*
 * Holds a product's group ID, name and code as strings that default to empty, and orders products
 * by name through the non-generic IComparable.
 */
using System;

namespace MelviRex.Entities
{
	public class Product : IComparable
	{
		#region Member Variables

		protected string	productGroupID = string.Empty;
		protected string	name = string.Empty;
		protected string	code = string.Empty;

		#endregion Member Variables
		#region Constructors

		public Product()
		{
			//Do Nothing.
		}

		#endregion Constructors
		#region Properties

		public string ProductGroupID
		{
			get { return productGroupID; }
			set { productGroupID = value; }
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public string Code
		{
			get { return code; }
			set { code = value; }
		}

		#endregion Properties
		#region IComparable Members

		int IComparable.CompareTo(object obj)
		{
			//Validate object type.
			if (obj.GetType() != typeof(Product))
			{
				throw new ArgumentException("Parameter must be of type Product.", "obj");
			}

			//Compare names.
			Product p = obj as Product;
			return Name.CompareTo(p.Name); 
		}

		#endregion IComparable Members
	}
}
