/*
 * Maps page entry-point names to the page objects that serve them. Each Run method receives the
 * caller's Web reference by ref, and most of them replace it with a newly built page, which the
 * caller then renders. The method name acts as the key: MergePerson and MergePersonFromList build
 * their own links from the strings "RunMergePerson" and "RunMergePersonFromList". The class holds
 * no state, so the methods can be called in any order.
 */
using FensaTec.WebObject;
using MelviRex.Utilities;
using FensaTec.HTML;
using FensaTec.Controls;


namespace MelviRex.Pages
{
	public static class AppFactory
	{
		/// <summary>
		/// Every assignment here creates a new instance, so no page object is shared between calls;
		/// any object the caller passed in is dropped, not reused.
		/// </summary>
		public static void RunASPXContainer(ref Web AretVal)
		{
			AretVal					= new ASPXContainer(); 
		}

		public static void RunFormLauncher(ref Web AretVal)
		{
			AretVal					= new FormLauncher(); 
		}

		public static void RunRTDVList(ref Web AretVal)
		{
			AretVal					= new RTDVList();
		}

		public static void RunRTDVListCompany(ref Web AretVal)
		{
			AretVal					= new RTDVListCompany();
		}


		public static void RunRTDVDisplay(ref Web AretVal)
		{
			AretVal					= new RTDVDisplay();
		}

		/// <summary>
		/// The method name and the class it builds differ, and links must use this method name, not
		/// the class name.
		/// </summary>
		public static void RunCyraliaFormLaunchSettings(ref Web AretVal)
		{
			AretVal					= new FormLaunchSettings(); 
		}

		public static void RunOrderLaunch(ref Web AretVal)
		{
			AretVal					= new OrderLaunch(); 
		}

		public static void RunQuoteLaunch(ref Web AretVal)
		{
			AretVal					= new QuoteLaunch(); 
		}

		public static void RunEditOrderLaunch(ref Web AretVal)
		{
			AretVal					= new EditOrderLaunch(); 
		}

		public static void RunEditQuoteLaunch(ref Web AretVal)
		{
			AretVal					= new EditQuoteLaunch(); 
		}

		public static void RunQuotesList(ref Web AretVal)
		{
			AretVal					= new QuotesList(); 
		}

		public static void RunOrdersList(ref Web AretVal)
		{
			AretVal					= new OrdersList(); 
		}

		public static void RunCompanyOrdersList(ref Web AretVal)
		{
			AretVal					= new CompanyOrdersList(); 
		}

		public static void RunCompanyQuotesList(ref Web AretVal)
		{
			AretVal					= new CompanyQuotesList(); 
		}

		/// <summary>
		/// Unlike the page methods, this one never assigns AretVal, so the caller keeps whatever
		/// Web object it passed in; the only work is the SetOrderCompleted call on a new Status
		/// object.
		/// </summary>
		public static void RunSetOrderCompleted(ref Web AretVal)
		{
			Status	status			= new Status();
			status.SetOrderCompleted();
		}

		/// <summary>
		/// This follows the same pattern for quotes: AretVal is left as passed and only
		/// SetQuoteCompleted runs.
		/// </summary>
		public static void RunSetQuoteCompleted(ref Web AretVal)
		{
			Status	status			= new Status();
			status.SetQuoteCompleted();
		}

		public static void RunAccountUnlinkFromCompany(ref Web AretVal)
		{
			AretVal					= new AccountUnlinkFromCompany(); 
		}

		public static void RunCompanyFinancials(ref Web AretVal)
		{
			AretVal					= new CompanyFinancials(); 
		}

		public static void RunFormLauncherCompany(ref Web AretVal)
		{
			AretVal					= new FormLauncherCompany(); 
		}

		public static void RunQuotesListCompany(ref Web AretVal)
		{
			AretVal					= new QuotesListCompany(); 
		}

		public static void RunOrdersListCompany(ref Web AretVal)
		{
			AretVal					= new OrdersListCompany(); 
		}

		public static void RunMergeCompany(ref Web AretVal)
		{
			AretVal					= new MergeCompany(); 
		}

		public static void RunMergePerson(ref Web AretVal)
		{
			AretVal					= new MergePerson(); 
		}

		public static void RunMergeCompanyFromList(ref Web AretVal)
		{
			AretVal					= new MergeCompanyFromList(); 
		}

		public static void RunMergePersonFromList(ref Web AretVal)
		{
			AretVal					= new MergePersonFromList(); 
		}
		
		public static void RunConsolidatedOrders(ref Web AretVal)
		{
			AretVal					= new ConsolidatedOrders(); 
		}

		public static void RunConsolidatedQuotes(ref Web AretVal)
		{
			AretVal					= new ConsolidatedQuotes(); 
		}

		/// <summary>
		/// Several method names are short forms of the class they build, such as Comms for
		/// ConsolidatedCommunications and Oppos for ConsolidatedOpportunities, and links must use
		/// the method name.
		/// </summary>
		public static void RunConsolidatedComms(ref Web AretVal)
		{
			AretVal					= new ConsolidatedCommunications(); 
		}

		public static void RunConsolidatedNotes(ref Web AretVal)
		{
			AretVal					= new ConsolidatedNotes(); 
		}

		public static void RunConsolidatedOppos(ref Web AretVal)
		{
			AretVal					= new ConsolidatedOpportunities(); 
		}

		public static void RunConsolidatedCases(ref Web AretVal)
		{
			AretVal					= new ConsolidatedCases(); 
		}

		public static void RunConsolidatedPerson(ref Web AretVal)
		{
			AretVal					= new ConsolidatedPerson(); 
		}

		public static void RunConsolidatedDocuments(ref Web AretVal)
		{
			AretVal					= new ConsolidatedDocuments(); 
		}

		public static void RunConsolidatedAddresses(ref Web AretVal)
		{
			AretVal					= new ConsolidatedAddresses(); 
		}

		public static void RunConsolidatedLists(ref Web AretVal)
		{
			AretVal					= new ConsolidatedListLauncher(); 
		}

        public static void RunSyncProgress(ref Web AretVal)
        {
            // The type is named with its full namespace, MelviRex.SyncProgress, rather than
            // through a using directive.
            AretVal				    = new MelviRex.SyncProgress.FensaTecSyncStatus();
        }

        public static void RunSyncErrors(ref Web AretVal)
        {
            AretVal					= new SyncErrors(); 
		}
	}
}
