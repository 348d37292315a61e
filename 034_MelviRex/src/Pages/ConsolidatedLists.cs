/*
 * Declares three company-level list pages, for opportunities, communications and notes. Each
 * passes its entity, list name and filter box name to ListPage and filters on the ParentEntity
 * field set to the company value.
 */
using System.Web;
using FensaTec.WebObject;
using MelviRex.Code;
using MelviRex.Enumerations;
using FensaTec.Data;

namespace MelviRex.Pages
{
    public class ConsolidatedOrders : ListPage
    {
        public ConsolidatedOrders() : 
            base("Opportunity", "ConsolidatedOrders", "ConsolidatedOrdersFilterBox")
        {
            // The ParentEntities company value is cast to int for FilterByContextId; the other two
            // pages repeat this setup.
            FilterByField = "ParentEntity";
            FilterByContextId = (int)ParentEntities.COMPANY;
        }
    }

    public class ConsolidatedCommunications : ListPage
    {
        public ConsolidatedCommunications() :
            base("Communication", "ConsolidatedComm", "CommunicationFilterBox")
        {
            FilterByField = "ParentEntity";
            FilterByContextId = (int)ParentEntities.COMPANY;
        }
    }

    public class ConsolidatedNotes : ListPage
    {
        public ConsolidatedNotes() :
            base("Notes", "ConsolidatedNotesList", "NoteFilterBox")
        {
            FilterByField = "ParentEntity";
            FilterByContextId = (int)ParentEntities.COMPANY;
        }
    }


}
