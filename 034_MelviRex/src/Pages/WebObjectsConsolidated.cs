/*
 * Declares four consolidated list pages that need no extra content. Each page filters its list on
 * the ParentEntity column with context id 1, and only Documents and Quotes name a filter box.
 */
using FensaTec.Blocks;
using FensaTec.HTML;
using FensaTec.WebObject;
using MelviRex.Utilities;

namespace MelviRex.Pages
{
    public class ConsolidatedPerson : ListPage
	{
		/// <summary>
		/// Passing null as the last argument gives this list no filter box name; Addresses does the
		/// same.
		/// </summary>
		public ConsolidatedPerson() : base("Person", "ConsolidatedPerson", null) 
		{ 
			FilterByField = "ParentEntity"; 
			FilterByContextId = 1; 
		}
	}
    
     public class ConsolidatedDocuments : ListPage
    {
        public ConsolidatedDocuments()
            : base("Library", "ConsolidatedLibrary", "LibraryFilterBox")
        {
            FilterByField = "ParentEntity";
            FilterByContextId = 1;
        }
    }
    
     public class ConsolidatedQuotes : ListPage
	 {
		 /// <summary>
		 /// Quotes reuse the Opportunity entity with their own list and filter box.
		 /// </summary>
		 public ConsolidatedQuotes() : base("Opportunity","ConsolidatedQuotes","ConsolidatedQuotesFilterBox") 
		 { 
			FilterByField = "ParentEntity"; 
			FilterByContextId = 1; 
		}
	}
    
    public class ConsolidatedAddresses : ListPage 
	{ 
		public ConsolidatedAddresses() : base("Address", "ConsolidatedAddresses", null) 
		{ 
			FilterByField = "ParentEntity"; 
			FilterByContextId = 1; 
		} 
	}
}
