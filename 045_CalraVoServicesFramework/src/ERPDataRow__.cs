/*
 * Holds a single row as a mutable dictionary of column name to value, created empty and exposed
 * directly through Columns.
 */
using System.Collections.Generic;



namespace CalraVo.Services.Framework                      
{
	public class ERPDataRow__
	{
        private Dictionary<string, object> _columns;

        public ERPDataRow__()
        {
            _columns = new Dictionary<string, object>();
        }

        public Dictionary<string, object> Columns
        {
            get
            {
                return _columns;
            }
        }
	}
}
