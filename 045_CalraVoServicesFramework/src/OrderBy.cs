/*
 * Names one sort field and its direction; the parameterless constructor leaves Name null and
 * Ascending false.
 */
namespace CalraVo.Services.Framework
{
	public class OrderBy
	{
		private string		_name;
		private bool		_ascending;

		public OrderBy()
		{
		}

		public OrderBy( string name, bool ascending )
		{
			_name		= name;
			_ascending	= ascending;
		}

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public bool Ascending
		{
			get { return _ascending; }
			set { _ascending = value; }
		}
	}
}
