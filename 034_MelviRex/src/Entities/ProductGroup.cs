/*
 * Holds a product group's ID, name and code as strings that default to empty, and orders groups by
 * name through IComparable.
 */
using System;

namespace MelviRex.Entities
{
	public class ProductGroup : IComparable
	{
		#region Member Variables

		protected string	id = string.Empty;
		protected string	name = string.Empty;
		protected string	code = string.Empty;

		#endregion Member Variables
		#region Constructors

		public ProductGroup()
		{
			//Do Nothing.
		}

		#endregion Constructors
		#region Properties

		public string ID
		{
			get { return id; }
			set { id = value; }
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
			if (obj.GetType() != typeof(ProductGroup))
			{
				throw new ArgumentException("Parameter must be of type ProductGroup.", "obj");
			}

			//Compare names.
			ProductGroup pg = obj as ProductGroup;
			// String.CompareTo is culture-sensitive; a null Name on this instance throws, while a
			// null Name on pg returns 1, so pg sorts first.
			return Name.CompareTo(pg.Name); 
		}

		#endregion IComparable Members
	}
}
