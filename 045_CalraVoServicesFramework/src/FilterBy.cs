/*
 * Holds one filter condition: a field name, a FilterOperator, and either a single string value or
 * an array of values. A new instance starts with an empty name and value, Equal as its operator,
 * and null Values.
 */
namespace CalraVo.Services.Framework
{
	public class FilterBy
	{
		private string			_fieldName;
		private FilterOperator	_operator;
		private string			_value;
		private object[]		_values;

		public FilterBy()
		{
			_fieldName		= "";
			_operator		= FilterOperator.Equal;
			_value			= "";
		}

		public string Name
		{
			get
			{
				return _fieldName;
			}
			set
			{
				_fieldName = value;
			}
		}

		public FilterOperator Operator
		{
			get
			{
				return _operator;
			}
			set
			{
				_operator = value;
			}
		}

		public string Value
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;
			}
		}

		public object[] Values
		{
			get
			{
				return _values;
			}
			set
			{
				_values = value;
			}
		}
	}
}
