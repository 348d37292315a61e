/*
 * Collects ERPData records for one named entity and trims them to a page size, using AtEnd to
 * record whether anything was left out.
 */
using System;
using System.Collections.Generic;

using System.Xml.Serialization;

namespace CalraVo.Services.Framework
{
    public class ERPDataList
    {
        private List<ERPData> dataList;

        public ERPDataList() : this("") { }
        public ERPDataList(string entityName)
        {
            _entityName = entityName;
            dataList = new List<ERPData>();
        }

        public List<ERPData> DataList
        {
            get { return dataList; }
        }



        /// <summary>
        /// Sorts by token, keeps the first maxRecords and drops the rest: with 25 records and
        /// maxRecords 10, the records at positions 10 to 24 are removed and AtEnd becomes false. A
        /// maxRecords below 1 leaves the list untouched.
        /// </summary>
        public void Paginate(int maxRecords)
        {
            if (maxRecords < 1)
            {
                return;
            }
            DataList.Sort();
            int originalCount = DataList.Count;
            int indexFrom = 0;
            int amount = 0;

            if (DataList.Count <= maxRecords)
            {
                indexFrom = 0;
                amount = 0;
            }
            else
            {
                indexFrom = maxRecords;
                amount = DataList.Count - maxRecords;
            }

            DataList.RemoveRange(indexFrom, amount);

            // AtEnd only moves from true to false here, so a list once marked as cut stays marked.
            if (AtEnd == true)
            {
                AtEnd = originalCount > DataList.Count ? false : true;
            }
        }

		private bool _atEnd = true;
		public bool AtEnd
		{
			get { return _atEnd; }
			set { _atEnd = value; }
		}

		private string _entityName;
		public string EntityName
		{
			get { return _entityName; }
			set { _entityName = value; }
		}
    }
}
