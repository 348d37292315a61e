// Stands in for the CRM host's FensaTec.Blocks: a named metadata block (034 RTDVDisplay shows one), rendered
// plainly: its list's columns (Custom_Lists) over every row of the table its screen object names
// (Custom_ScreenObjects Cobj_TargetTable).
using System;
using System.Collections.Generic;
using FensaTec.Server;

namespace FensaTec.Blocks
{
    public class FensaTecBlock
    {
        public FensaTecBlock(string blockName)
        {
            Name = blockName;
        }

        public string Name { get; private set; }

        /// <summary>The block's HTML: a grid with a row for each row of its table.</summary>
        public string Execute()
        {
            CrmDatabase db = PageContext.Current.Database;
            string table = FensaTec.WebObject.ListPage.TargetTable(db, Name);
            if (table == null)
                throw new ArgumentException(string.Format("The block '{0}' is not in the CRM's metadata.", Name));
            List<string> columns = FensaTec.WebObject.ListPage.Columns(db, Name);
            return FensaTec.WebObject.ListPage.Grid(Name, columns, db.Query(string.Format("SELECT {0} FROM {1}",
                columns.Count > 0 ? string.Join(", ", columns.ToArray()) : "*", table)), string.Empty).ToString();
        }
    }
}
