/*
 * Holds one mapped field name (Key), whether the mapping is complex, and an optional mapping code.
 */
namespace CalraVo.Services.BusinessLogic
{
	using System;

	public class Mapping
	{
		private string key;
		
		private bool complex;

		/// <param name="key"></param>
		public Mapping(string key)
			: this(key, false, null)
		{
		}

		/// <param name="key"></param>
		/// <param name="complex"></param>
		public Mapping(string key, bool complex, string mappingCode)
		{
			if (string.IsNullOrEmpty(key))
			{
				throw new ArgumentNullException("key");
			}

			this.key = key;
			this.complex = complex;
			// With the one-argument constructor, MappingCode ends up null rather than empty,
			// because this assignment runs after the field initializer.
			this.mappingCode = mappingCode;
		}

		public string Key
		{
			get { return key; }
			set { key = value; }
		}

		public bool Complex
		{
			get { return complex; }
			set { complex = value; }
		}
		private string mappingCode = String.Empty;

		public string MappingCode
		{
			get { return mappingCode; }
			set { mappingCode = value; }
		}
	}
}
