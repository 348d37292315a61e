/*
 * Supplies the report-conversion base class with this module's legacy metadata. It fetches native
 * XML from MMSPCREP.DLL through a BStr P/Invoke, lists the table names treated as fake, and
 * patches chosen legacy criteria, joins and lookups by their IDs. Each Override returns true only
 * when it changed the item it was given.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using static MMSPCRep.dll.Conversion.ConvertReport;

namespace MMSPCRep.dll.Conversion
{
	sealed class MMSPCREP
	{
		/// <summary>
		/// The string is marshalled by ref as a BStr so the native function can replace it with the
		/// XML it produces.
		/// </summary>
		[DllImport("MMSPCREP.DLL", EntryPoint = "GetNativeXML")]
		public static extern void GetNativeXML([MarshalAs(UnmanagedType.BStr)] ref string XML);
	}
	public class NativeXML : Sage.MMS.Reporting.Conversion.NativeXML
	{
		protected override string FileName { get { return "MMSPCREP.Native.XML"; } }
		
		protected override void GetNativeXML(ref string output)
		{
			MMSPCREP.GetNativeXML(ref output);
		}

		protected override List<string> FakeTables
		{
			get
			{
				// Built on first access and cached in _FakeTables, so later reads return the same
				// list instance.
				if (_FakeTables == null)
				{
					_FakeTables = new List<string>();
					_FakeTables.Add("NOMINAL_DRILL");
					_FakeTables.Add("SALES_DRILL");
					_FakeTables.Add("PURCHASE_DRILL");
					_FakeTables.Add("CAB_DRILL");
					_FakeTables.Add("VAT_DRILL");
					_FakeTables.Add("PUR_ALLOC_DRILL");
					_FakeTables.Add("SAL_ALLOC_DRILL");
					_FakeTables.Add("NOMINAL_BUDGETS");
					_FakeTables.Add("NominalPeriods");
					_FakeTables.Add("SalesAnalysisValues");
					_FakeTables.Add("PurchaseAnalysisValues");
				}
				return _FakeTables;
			}
		}

		protected override void Amend(ref Sage.MMS.Reporting.Conversion.LegacyCriterionData criterion)
		{
			switch (criterion.ID)
			{
				// Only this criterion ID is renamed; every other criterion passes through
				// unchanged.
				case REPCRITERIA_BLBill_DocumentNo: //RPBILLNO
					criterion.VariableName = "BillNumber";
					break;
			}
		}

		protected override bool Override(ref Sage.MMS.Reporting.Conversion.LegacyJoinData join)
		{
			bool rtn = true;

			switch ((JoinEnum)join.ID)
			{
				case JoinEnum.JOIN_BLBillLine_TO_BLContract:
					join.JoinType = 1;	// might as well use an inner join, especially as it's used in 
										// question 1 for Qty, so must be inner to avoid records with no ProductID
					break;
				case JoinEnum.JOIN_TSCategoryComponent_TO_TSCategoryCompStatusType:
					// Replaces both tables and both keys, so the join runs from the component's
					// status ID to the status type's ID.
					join.ParentTable = "TSCategoryComponents";
					join.ParentKey = "TSCategoryCompStatusID";
					join.ChildTable = "TSCategoryCompStatusTypes";
					join.ChildKey = "TSCategoryStatusTypeID";
					break;
				default:
					rtn = false;
					break;
			}

			return rtn;
		}

		protected override bool Override(ref Sage.MMS.Reporting.Conversion.LegacyLookupData lookup)
		{
			bool rtn = true;
			
			//Able to search for Project Item Code
			switch ((LookupEnum)lookup.ID)
			{

				case LookupEnum.REPLOOKUP_ProjectCode:
					lookup.Table = "PCProjectItems";
					lookup.Column = "Code";
					lookup.Name = "Title";
					// Limits the lookup to project items whose type ID is 0.
					lookup.Filter = "PCProjectItems.PCProjectItemTypeID = 0";
					break;
				default:
					rtn = false;
					break;
			}

			return rtn;
		}
	}
}
