// Stand-in implementation of CalraVo.Indexing.Search.Contracts.ISearchIndexService: searches the
// company's project items, the session user's most recently used ones first.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using CalraVo.Indexing.Search.Contracts;
using MideRio.Contracts.TimesheetsAndExpenses;

namespace Stubs.BackEnd
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class SearchIndexService : ServiceBase, ISearchIndexService
    {
        public SearchIndexService(Store store) : base(store) { }

        public SearchProjectItemsWithTimesheetMRUResponse SearchProjectItemsWithTimesheetMRU(SearchProjectItemsWithTimesheetMRURequest request)
        {
            return Run(request, session =>
            {
                var company = session.RequireCompany();
                var resource = session.Resource;
                var recent = company.TimeRecords
                    .Where(r => resource != null && r.ResourceId == resource.Id && r.Data.ProjectItemId.HasValue)
                    .Select(r => new KeyValuePair<long, DateTime>(r.Data.ProjectItemId.Value, r.Data.Date));
                return new SearchProjectItemsWithTimesheetMRUResponse
                {
                    ProjectItemIndexData = Search(company, request.SearchIndexData, recent, p => p.AllowTime)
                };
            });
        }

        public SearchProjectItemsWithExpenseMRUResponse SearchProjectItemsWithExpenseMRU(SearchProjectItemsWithExpenseMRURequest request)
        {
            return Run(request, session =>
            {
                var company = session.RequireCompany();
                var resource = session.Resource;
                var recent = company.Sheets
                    .Where(s => resource != null && s.ResourceId == resource.Id)
                    .SelectMany(s => s.Records)
                    .Where(r => r.ProjectItemId.HasValue)
                    .Select(r => new KeyValuePair<long, DateTime>(r.ProjectItemId.Value, r.DateIncurred));
                return new SearchProjectItemsWithExpenseMRUResponse
                {
                    ProjectItemIndexData = Search(company, request.SearchIndexData, recent, p => p.AllowExpenses)
                };
            });
        }

        public ProjectItemsDetailResponse GetProjectItemsDetail(ProjectItemsDetailRequest request)
        {
            return Run(request, session =>
            {
                var ids = request.SearchIndexForProjectItemData == null ? new List<long>() : request.SearchIndexForProjectItemData.ProjectItemIds;
                var data = new ProjectItemIndexData();
                data.Matches.AddRange(session.RequireCompany().Seed.ProjectItems
                    .Where(p => ids.Contains(p.Id))
                    .Select(p => Match(p, MatchTypeEnum.ProjectItem)));
                return new ProjectItemsDetailResponse { ProjectItemIndexData = data };
            });
        }

        /// <summary>
        /// Items whose code or description (matched as a ProjectItem) or whose project's code or name
        /// (matched as a Project) contains the term; an empty term lists the recently used items only.
        /// Recently used items come first, latest first, then the rest by code.
        /// </summary>
        private static ProjectItemIndexData Search(CompanyData company, SearchIndexData search, IEnumerable<KeyValuePair<long, DateTime>> recent, Func<SeedProjectItem, bool> allowed)
        {
            string term = search == null ? null : (search.SearchTerm ?? string.Empty).Trim();
            var lastUsed = recent.GroupBy(r => r.Key).ToDictionary(g => g.Key, g => g.Max(r => r.Value));
            var data = new ProjectItemIndexData();
            foreach (var item in company.Seed.ProjectItems.Where(allowed)
                         .OrderByDescending(p => lastUsed.ContainsKey(p.Id) ? lastUsed[p.Id] : DateTime.MinValue)
                         .ThenBy(p => p.Code, StringComparer.OrdinalIgnoreCase))
            {
                if (string.IsNullOrEmpty(term))
                {
                    if (lastUsed.ContainsKey(item.Id))
                    {
                        data.Matches.Add(Match(item, MatchTypeEnum.ProjectItem));
                    }
                }
                else if (Contains(item.Code, term) || Contains(item.Description, term))
                {
                    data.Matches.Add(Match(item, MatchTypeEnum.ProjectItem));
                }
                else if (Contains(item.ProjectCode, term) || Contains(item.ProjectName, term))
                {
                    data.Matches.Add(Match(item, MatchTypeEnum.Project));
                }
            }
            return data;
        }

        private static bool Contains(string text, string term)
        {
            return text != null && text.IndexOf(term, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// The match as the front end's lookup reads it: UniqueIdentity is the project item id and
        /// Description an XML fragment
        /// &lt;ProjectItem Id Code Description&gt;&lt;Project Id Code Name/&gt;&lt;/ProjectItem&gt;.
        /// </summary>
        internal static ProjectItemMatchDetail Match(SeedProjectItem item, MatchTypeEnum type)
        {
            var xml = new XElement("ProjectItem",
                new XAttribute("Id", item.Id),
                new XAttribute("Code", item.Code ?? string.Empty),
                new XAttribute("Description", item.Description ?? string.Empty),
                new XElement("Project",
                    new XAttribute("Id", item.ProjectId),
                    new XAttribute("Code", item.ProjectCode ?? string.Empty),
                    new XAttribute("Name", item.ProjectName ?? string.Empty)));
            return new ProjectItemMatchDetail
            {
                UniqueIdentity = item.Id.ToString(),
                Description = xml.ToString(SaveOptions.DisableFormatting),
                MatchType = type
            };
        }
    }
}
