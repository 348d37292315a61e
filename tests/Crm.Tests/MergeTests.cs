/*
 * Tests the company and person merge pages. Each page moves through HiddenMode steps: Filter lists
 * candidate targets, Confirm offers the merge types, Validate checks a CSV list, and Save performs
 * the merge. A successful Save redirects to the surviving record, and the tests then read rows
 * back with Value to check which fields the target kept. They also check that every child record
 * was repointed and that the source was only flagged deleted. Some tests point the
 * DotNetDllDirectory system parameter at a folder so the page picks up extended-field definitions
 * or CSV files from there.
 */
using FensaTec.Server;
using Xunit;

namespace Crm.Tests
{
    /// <summary>Merging companies and people, picked on screen or read from a CSV list.</summary>
    public class MergeTests
    {
        [Fact]
        public void MergeCompany_Filter_ListsTargetCompanies_AndConfirmOffersTheThreeMerges()
        {
            using (CrmSite site = new CrmSite())
            {
                // Filtering from company 6's context with "Ac" lists Acme Ltd as a target and
                // leaves out Beta Branch.
                PageResult filtered = site.Run("RunMergeCompany", "Key0=1&Key1=6&HiddenMode=Filter&comp_name=Ac");
                // Confirm offers one Save link per merge type for the chosen source 6 and target
                // 1.
                PageResult confirm = site.Run("RunMergeCompany", "Key0=1&Key1=6&HiddenMode=Confirm&targetID=1&sourceID=6");

                // Filter links use a raw &, while the Confirm page's Save links use &amp;, so the
                // expected strings differ.
                Assert.Contains("dotnetfunc=RunMergeCompany&targetID=1&sourceID=6&HiddenMode=Confirm\">Acme Ltd</a>", filtered.Html);
                Assert.DoesNotContain(">Beta Branch</a>", filtered.Html);
                foreach (string type in new[] { "Target", "Source", "Latest" })
                    Assert.Contains("targetID=1&amp;sourceID=6&amp;HiddenMode=Save&amp;mergeType=" + type, confirm.Html);
            }
        }

        [Fact]
        public void MergeCompany_OfLinkedCompany_IsRefused()
        {
            using (CrmSite site = new CrmSite())
            {
                // Company 1 is already linked, so the page refuses it before listing any
                // candidates.
                PageResult page = site.Run("RunMergeCompany", "Key0=1&Key1=1&HiddenMode=Filter&comp_name=Z");

                Assert.Contains("This company record has already been linked or is queued for linking.", page.Html);
                Assert.DoesNotContain("Zeta Parts", page.Html);
            }
        }

        /// <summary>
        /// Each row gives the merge type and the website and business phone id that company 1
        /// should end with. Target keeps company 1's values (41), Source takes company 5's (44),
        /// and Latest resolves to the target with this seed. The sector is Wholesale in every case.
        /// </summary>
        [Theory]
        [InlineData("Target", "www.acme.example", 41)]
        [InlineData("Source", "www.epsilon.example", 44)]
        [InlineData("Latest", "www.acme.example", 41)]
        public void MergeCompany_MovesEverythingToTheTarget_AndDeletesTheSource(string mergeType, string website, int businessPhone)
        {
            using (CrmSite site = new CrmSite())
            {
                // Merging company 5 into company 1 ends with a redirect to the target company's
                // summary (Key1=1).
                PageResult page = site.Run("RunMergeCompany", "Key0=1&Key1=5&HiddenMode=Save&sourceID=5&targetID=1&mergeType=" + mergeType);

                Assert.Equal("http://localhost:80/CRM/eware.dll/Do?SID=77&Act=200&CLk=T&Key0=1&Key1=1", page.RedirectUrl);
                Assert.Equal(website, site.Value("SELECT Comp_WebSite FROM Company WHERE Comp_CompanyId = 1"));
                Assert.Equal("Wholesale", site.Value("SELECT Comp_Sector FROM Company WHERE Comp_CompanyId = 1"));
                Assert.Equal(businessPhone.ToString(), site.Value("SELECT PLink_PhoneId FROM PhoneLink WHERE PLink_EntityID = 5 AND PLink_RecordID = 1 AND PLink_Type = 'Business'"));
                // The source company and its account are only flagged deleted, not removed. Its
                // person, case, note and opportunity are all repointed at company 1.
                Assert.Equal("1", site.Value("SELECT Comp_Deleted FROM Company WHERE Comp_CompanyId = 5"));
                Assert.Equal("1", site.Value("SELECT Acc_Deleted FROM Account WHERE Acc_AccountId = 5"));
                Assert.Equal("1", site.Value("SELECT Pers_CompanyId FROM Person WHERE Pers_PersonId = 15"));
                Assert.Equal("1", site.Value("SELECT Case_PrimaryCompanyId FROM Cases WHERE Case_CaseId = 105"));
                Assert.Equal("1", site.Value("SELECT Note_ForeignID FROM Notes WHERE Note_Note = 'Epsilon note'"));
                Assert.Equal("1", site.Value("SELECT Oppo_PrimaryAccountId FROM Opportunity WHERE Oppo_OpportunityId = 75"));
            }
        }

        [Fact]
        public void MergeCompany_RetainLatest_KeepsTheCheckboxOfTheNewerTarget()
        {
            using (CrmSite site = new CrmSite())
            {
                // A unique temp folder holds the ExtendedFields.xml for this test alone, and the
                // finally block removes it.
                string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString("N"));
                System.IO.Directory.CreateDirectory(folder);
                try
                {
                    // The file declares comp_optout on Company as a checkbox, so the merge handles
                    // that column as an extended checkbox field.
                    System.IO.File.WriteAllText(System.IO.Path.Combine(folder, "ExtendedFields.xml"),
                        "<ExtendedFields><Table name=\"Company\"><Field name=\"comp_optout\" type=\"checkbox\" /></Table></ExtendedFields>");
                    // DotNetDllDirectory tells the page where to read ExtendedFields.xml. The
                    // column itself must be added because the test gives it a value.
                    site.Execute("UPDATE Custom_SysParams SET Parm_Value = '" + folder + "' WHERE Parm_Name = 'DotNetDllDirectory'");
                    site.Execute("ALTER TABLE Company ADD COLUMN Comp_OptOut TEXT");
                    // Only the source has the box ticked.
                    site.Execute("UPDATE Company SET Comp_OptOut = 'Y' WHERE Comp_CompanyId = 5");

                    site.Run("RunMergeCompany", "Key0=1&Key1=5&HiddenMode=Save&sourceID=5&targetID=1&mergeType=Latest");

                    Assert.Equal("1", site.Value("SELECT Comp_Deleted FROM Company WHERE Comp_CompanyId = 5"));
                    // With Latest the newer target wins, so company 1 keeps its null instead of
                    // taking the source's Y, while the merge itself still completes.
                    Assert.Equal("<null>", site.Value("SELECT Comp_OptOut FROM Company WHERE Comp_CompanyId = 1"));
                }
                finally
                {
                    // The recursive delete runs even when an assertion fails.
                    System.IO.Directory.Delete(folder, true);
                }
            }
        }

        [Fact]
        public void MergeCompanyFromList_ValidatesThenMergesEachPair_WithTheExtendedFields()
        {
            using (CrmSite site = new CrmSite())
            {
                // The folder that holds companies.csv is also used as DotNetDllDirectory, so the
                // extended fields used in the merge are read from beside the CSV.
                string folder = System.IO.Path.GetDirectoryName(CrmSite.DataFile("CustomDotNet/companies.csv"));
                site.Execute("UPDATE Custom_SysParams SET Parm_Value = '" + folder + "' WHERE Parm_Name = 'DotNetDllDirectory'");
                string csv = CrmSite.DataFile("CustomDotNet/companies.csv");

                // Validate only checks the pairs and redirects to the Validated step with the same
                // file. Save then performs the merges.
                PageResult validated = site.Run("RunMergeCompanyFromList", "HiddenMode=Validate&inputFile=" + csv);
                PageResult merged = site.Run("RunMergeCompanyFromList", "HiddenMode=Save&inputFile=" + csv);

                Assert.Contains("HiddenMode=Validated&inputFile=" + csv, validated.RedirectUrl);
                Assert.Contains("The merge is complete.", merged.Html);
                // The pairs in the file delete company 6 and leave company 3 with the sector and
                // region checked here.
                Assert.Equal("1", site.Value("SELECT Comp_Deleted FROM Company WHERE Comp_CompanyId = 6"));
                Assert.Equal("Engineering", site.Value("SELECT Comp_Sector FROM Company WHERE Comp_CompanyId = 3"));
                Assert.Equal("North", site.Value("SELECT Comp_Region FROM Company WHERE Comp_CompanyId = 3"));
            }
        }

        [Fact]
        public void MergeCompanyFromList_ReportsPairsThatMayNotBeMerged()
        {
            using (CrmSite site = new CrmSite())
            {
                // A unique temp CSV is written for this test and deleted in finally.
                string csv = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.Guid.NewGuid().ToString("N") + ".csv");
                // Each line is source,target. Merging 5 into 1 fails because prospect 5 has
                // quotes, and 1 into 3 fails because company 1's account is linked.
                System.IO.File.WriteAllText(csv, "5,1\n1,3\n");
                try
                {
                    PageResult page = site.Run("RunMergeCompanyFromList", "HiddenMode=Validate&inputFile=" + csv);

                    Assert.Contains("This prospect record has had quotes raised against it.", page.Html);
                    Assert.Contains("The account for source company 1 has already been linked", page.Html);
                    // A failed validation lists the reasons, sets no redirect and merges nothing,
                    // so company 5's Comp_Deleted is still null.
                    Assert.Null(page.RedirectUrl);
                    Assert.Equal("<null>", site.Value("SELECT Comp_Deleted FROM Company WHERE Comp_CompanyId = 5"));
                }
                finally
                {
                    System.IO.File.Delete(csv);
                }
            }
        }

        /// <summary>
        /// Each row gives the merge type with the first name, department and business email id that
        /// person 12 should end with. Target keeps person 12's values and Source takes person 14's.
        /// </summary>
        [Theory]
        [InlineData("Target", "Alan", "Purchasing", 33)]
        [InlineData("Source", "Al", "Sales", 34)]
        [InlineData("Latest", "Alan", "Purchasing", 33)]
        public void MergePerson_MovesThePersonsLinksToTheTarget_AndDeletesTheSource(string mergeType, string firstName, string department, int email)
        {
            using (CrmSite site = new CrmSite())
            {
                // Person 14 is merged into person 12, and the redirect opens the target person
                // (Key2=12).
                PageResult page = site.Run("RunMergePerson", "Key0=2&Key1=1&Key2=14&HiddenMode=Save&sourceID=14&targetID=12&mergeType=" + mergeType);

                Assert.Equal("http://localhost:80/CRM/eware.dll/Do?SID=77&Act=220&CLk=T&Key0=2&Key2=12", page.RedirectUrl);
                Assert.Equal(firstName, site.Value("SELECT Pers_FirstName FROM Person WHERE Pers_PersonId = 12"));
                Assert.Equal(department, site.Value("SELECT Pers_Department FROM Person WHERE Pers_PersonId = 12"));
                // The ERP id 502 moves to person 12 and is cleared on person 14.
                Assert.Equal("502", site.Value("SELECT Pers_IntForeignId FROM Person WHERE Pers_PersonId = 12"));
                Assert.Equal(email.ToString(), site.Value("SELECT ELink_EmailId FROM EmailLink WHERE ELink_EntityID = 13 AND ELink_RecordID = 12 AND ELink_Type = 'Business'"));
                // No email link is left on person 14, whether moved to the target or removed.
                Assert.Equal("<no row>", site.Value("SELECT ELink_LinkId FROM EmailLink WHERE ELink_EntityID = 13 AND ELink_RecordID = 14"));
                // Relationship data and address links that named person 14 now name person 12.
                Assert.Equal("12", site.Value("SELECT REnD_Entity1ID FROM RelatedEntityData WHERE REnD_RelatedEntityLinkID = 2"));
                Assert.Equal("12", site.Value("SELECT AdLi_PersonID FROM Address_Link WHERE AdLi_AddressId = 27"));
                Assert.Equal("1", site.Value("SELECT Pers_Deleted FROM Person WHERE Pers_PersonId = 14"));
                Assert.Equal("<null>", site.Value("SELECT Pers_IntForeignId FROM Person WHERE Pers_PersonId = 14"));
            }
        }

        [Fact]
        public void MergePerson_ConfirmWithPersonOfAnotherCompany_IsRefused()
        {
            using (CrmSite site = new CrmSite())
            {
                // Person 13 belongs to company 2 while the context is company 1, so Confirm
                // explains the mismatch and offers no merge buttons.
                PageResult page = site.Run("RunMergePerson", "Key0=2&Key1=1&Key2=14&HiddenMode=Confirm&sourceID=14&targetID=13");

                Assert.Contains("target person ID 13, company ID 1 however person 13 is attached to company 2", page.Html);
                Assert.DoesNotContain("Merge Retain Target", page.Html);
            }
        }

        [Fact]
        public void MergePersonFromList_MergesEachLineOfTheFile()
        {
            using (CrmSite site = new CrmSite())
            {
                // The file-driven person merge needs no Validate step here. Save merges each line,
                // and the email that was person 14's ends up linked to person 12.
                PageResult page = site.Run("RunMergePersonFromList", "HiddenMode=Save&inputFile=" + CrmSite.DataFile("CustomDotNet/people.csv"));

                Assert.Contains("The merge is complete.", page.Html);
                Assert.Equal("1", site.Value("SELECT Pers_Deleted FROM Person WHERE Pers_PersonId = 14"));
                Assert.Equal("12", site.Value("SELECT ELink_RecordID FROM EmailLink WHERE ELink_EmailId = 33"));
            }
        }
    }
}
