/*
 * Page that renders the block named SalesOrdersGrid beneath the usual tabs. Errors in either phase
 * become page errors instead of propagating, so a failed tab load still lets BuildContents try the
 * grid.
 */
using System;

using FensaTec.WebObject;
using FensaTec.HTML;
using FensaTec.Utils;
using FensaTec.BusObj;
using FensaTec.Blocks;
using FensaTec.Data;

namespace MelviRex.Pages
{
	public class RTDVDisplay : Web
	{
		public override void PreBuildContents()
		{
            try
            {
                base.PreBuildContents();
                this.GetTabs();
            }
            catch (Exception exception)
            {
                this.AddError(exception.Message);
            }
        }

        public override void BuildContents()
        {
            try
            {
                FensaTecBlock displayGrid = new FensaTecBlock("SalesOrdersGrid");
                AddContent(displayGrid.Execute());
            }
            catch(Exception exception)
            {
                AddError(exception.Message);
            }
        }
	}//end RTDVDisplay
}
