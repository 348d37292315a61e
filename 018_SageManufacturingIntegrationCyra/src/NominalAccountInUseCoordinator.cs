/*
 * Decides whether a nominal ledger account may be deleted by looking for manufacturing records
 * that still point at it, and builds a text reason when one does. Reading IsBeingUsed or Message
 * triggers DetermineIfNominalCodeIsUsed, which runs a fixed chain of checks: cost headings, then
 * the labour register, the machine register, the tool register and finally build record postings.
 * Each check builds a business object collection through its factory, adds filters on the account
 * code, calls Find and looks only at First. The first hit sets both the flag and the message and
 * ends the chain. The NominalCodeProcessed flag lets a result with no references be reused without
 * querying again.
 */
using System;
using MideRio.NominalLedger;
using Sage.Manufacturing.BusinessObjects.WorksOrders.Factories;
using Sage.ObjectStore;
using Sage.Manufacturing.BusinessObjects.WorksOrders;
using Sage.Manufacturing.BusinessObjects.Tools.Factories;
using Sage.Common.Data;
using Sage.Manufacturing.BusinessObjects.Tools;
using Sage.Manufacturing.BusinessObjects.Machines;
using Sage.Manufacturing.BusinessObjects.Machines.Factories;
using Sage.Manufacturing.BusinessObjects.Labour.Factories;
using Sage.Manufacturing.BusinessObjects.Labour;
using Sage.Manufacturing.BusinessObjects.SystemManager.Factories;
using Sage.Manufacturing.BusinessObjects.SystemManager;

namespace Sage.Manufacturing.Integration.Cyralia
{
    /// <summary>
    /// Built for one account. Callers read IsBeingUsed and Message, since every check method is
    /// private.
    /// </summary>
    internal class NominalAccountInUseCoordinator
    {
        /// <summary>
        /// The account being tested. When it is null every check is skipped and the account reads
        /// as unused.
        /// </summary>
        private MideRio.NominalLedger.NominalCode _nominalCode = null;
        /// <summary>
        /// Backing store for IsBeingUsed. It stays false until a check finds a referencing record.
        /// </summary>
        private bool _isBeingUsed = false;
        private string _message = string.Empty;
        /// <summary>
        /// Slot 0 takes the kind of record and slot 1 its reference or name. For example, a cost
        /// heading named Overheads gives "This Nominal Account is used on Cost Heading Overheads
        /// and cannot be deleted."
        /// </summary>
        private const string MESSAGE_FORMAT = "This Nominal Account is used on {0} {1} and cannot be deleted.";
        
        /// <summary>
        /// Goes through the property setter, so the processed flag starts false and the first read
        /// of a result runs the checks.
        /// </summary>
        public NominalAccountInUseCoordinator(NominalCode nominalCode)
        {
            this.NominalCode = nominalCode;
        }

        /// <summary>
        /// Assigning a code clears NominalCodeProcessed, so a result cached for an earlier value is
        /// not reused for a new one.
        /// </summary>
        private MideRio.NominalLedger.NominalCode NominalCode
        {
            get { return _nominalCode; }
            set 
            { 
                _nominalCode = value;
                this.NominalCodeProcessed = false;
            }
        }
         
        /// <summary>
        /// Set true only when every check finds nothing. A found reference returns before this is
        /// set, so each later read runs the queries again.
        /// </summary>
        private Boolean NominalCodeProcessed { get; set; }

        /// <summary>
        /// The getter may run several database queries, so reading it is not a cheap field access.
        /// </summary>
        public bool IsBeingUsed
        {
            get 
            {
                this.DetermineIfNominalCodeIsUsed();
                return _isBeingUsed;
            }
            private set { _isBeingUsed = value; }
        }

        /// <summary>
        /// Empty when the account is unused or null, otherwise it names the first referencing
        /// record found. The getter runs the same checks as IsBeingUsed unless a result with no
        /// references is already cached.
        /// </summary>
        public string Message
        {
            get 
            {
                this.DetermineIfNominalCodeIsUsed();
                return _message; 
            }
            private set { _message = value; }
        }

        /// <summary>
        /// Order matters because only the first matching register is reported. A cost heading hit
        /// hides any labour, machine, tool or build use of the same account.
        /// </summary>
        private void DetermineIfNominalCodeIsUsed()
        {
            if (this.NominalCodeProcessed)
            {
                return;
            }
            // Results are reset before each run so that values left by an earlier hit do not
            // survive a run that finds nothing.
            this.IsBeingUsed = false;
            this.Message = string.Empty;
            // A null code returns without setting the processed flag, leaving IsBeingUsed false
            // and Message empty.
            if (this.NominalCode == null)
            {
                return;
            }
            // Each check sets the flag and the message itself when it returns true, so this method
            // only stops the chain.
            if (this.IsUsedInCostHeadings())
            {
                return;
            }
            if (this.IsUsedInLabourRegister())
            {
                return;
            }
            if (this.IsUsedInMachineRegister())
            {
                return;
            }
            if (this.IsUsedInToolRegister())
            {
                return;
            }
            if (this.IsUsedInBuildRecords())
            {
                return;
            }
            // Reached only after all five checks return false, so only a result with no references
            // is cached.
            this.NominalCodeProcessed = true;
        }

        /// <summary>
        /// Reports the build number of the first posting's build, reached through its build
        /// product. Those parent objects must therefore be loadable from the posting.
        /// </summary>
        private bool IsUsedInBuildRecords()
        {
            WopBuildProductNominalPostingCollection buildProductNominalPostings = this.CreateBuildProductNominalPostingsCollectionBy(this.NominalCode.NLNominalAccount);
            if (buildProductNominalPostings.First != null)
            {
                this.Message = string.Format(MESSAGE_FORMAT, "Build Record", buildProductNominalPostings.First.WopBuildProductObject.WopBuildObject.BuildNumber);
                this.IsBeingUsed = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Filters postings on the single field NominalAccountID, so only a direct match on that
        /// column counts as use.
        /// </summary>
        private WopBuildProductNominalPostingCollection CreateBuildProductNominalPostingsCollectionBy(string nominalAccount)
        {
            WopBuildProductNominalPostingCollection buildProductNominalPostings = WopBuildProductNominalPostingCollectionFactory.Factory.CreateNew();
            buildProductNominalPostings.Query.Filters.Add(new Filter("NominalAccountID", this.NominalCode.NLNominalAccount));
            buildProductNominalPostings.Find();
            return buildProductNominalPostings;
        }

        /// <summary>
        /// Tool resource groups are checked before individual tool resources. When both refer to
        /// the account, the message names the group reference.
        /// </summary>
        private bool IsUsedInToolRegister()
        {
            ToolResourceGroupCollection toolResourceGroups = CreateToolResourceGroupsCollectionBy(this.NominalCode.NLNominalAccount);
            if (toolResourceGroups.First != null)
            {
                this.Message = string.Format(MESSAGE_FORMAT, "Tool Resource Group", toolResourceGroups.First.GroupReference);
                this.IsBeingUsed = true;
                return true;
            }
            // Only queried when no tool resource group matched.
            ToolResourceCollection toolResources = CreateToolResourcesCollectionBy(this.NominalCode.NLNominalAccount);
            if (toolResources.First != null)
            {
                this.Message = string.Format(MESSAGE_FORMAT, "Tool Resource", toolResources.First.Reference);
                this.IsBeingUsed = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Or joins the two filters, so a group counts when the account is either its main nominal
        /// account or its overhead nominal account.
        /// </summary>
        private ToolResourceGroupCollection CreateToolResourceGroupsCollectionBy(string nominalAccount)
        {
            ToolResourceGroupCollection toolResourceGroups = ToolResourceGroupCollectionFactory.Factory.CreateNew();
            toolResourceGroups.Query.Filters.LogicalOperator = LogicalOperator.Or;
            // The filter list is emptied before the two account filters are added, so only these
            // two conditions apply to Find.
            toolResourceGroups.Query.Filters.Clear();
            toolResourceGroups.Query.Filters.Add(new Filter("NominalAccount", nominalAccount));
            toolResourceGroups.Query.Filters.Add(new Filter("OverheadNominalAccount", nominalAccount));
            toolResourceGroups.Find();
            return toolResourceGroups;
        }

        /// <summary>
        /// Applies the same two-field Or match as the group query, this time to individual tool
        /// resources.
        /// </summary>
        private ToolResourceCollection CreateToolResourcesCollectionBy(string nominalAccount)
        {
            ToolResourceCollection toolResources = ToolResourceCollectionFactory.Factory.CreateNew();
            toolResources.Query.Filters.LogicalOperator = LogicalOperator.Or;
            toolResources.Query.Filters.Clear();
            toolResources.Query.Filters.Add(new Filter("NominalAccount", nominalAccount));
            toolResources.Query.Filters.Add(new Filter("OverheadNominalAccount", nominalAccount));
            toolResources.Find();
            return toolResources;
        }

        /// <summary>
        /// Follows the tool check pattern: machine groups first, then machine resources, each
        /// reporting its own reference field.
        /// </summary>
        private bool IsUsedInMachineRegister()
        {
            MachineResourceGroupCollection machineResourceGroups = this.CreateMachineResourceGroupsCollectionBy(this.NominalCode.NLNominalAccount);
            if (machineResourceGroups.First != null)
            {
                this.Message = string.Format(MESSAGE_FORMAT, "Machine Resource Group", machineResourceGroups.First.GroupReference);
                this.IsBeingUsed = true;
                return true;
            }
            MachineResourceCollection machineResources = this.CreateMachineResourcesCollectionBy(this.NominalCode.NLNominalAccount);
            if (machineResources.First != null)
            {
                this.Message = string.Format(MESSAGE_FORMAT, "Machine Resource", machineResources.First.Reference);
                this.IsBeingUsed = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Matches machine groups whose NominalAccount or OverheadNominalAccount equals the code.
        /// </summary>
        private MachineResourceGroupCollection CreateMachineResourceGroupsCollectionBy(string nominalAccount)
        {
            MachineResourceGroupCollection machineResourceGroups = MachineResourceGroupCollectionFactory.Factory.CreateNew();
            machineResourceGroups.Query.Filters.LogicalOperator = LogicalOperator.Or;
            machineResourceGroups.Query.Filters.Clear();
            machineResourceGroups.Query.Filters.Add(new Filter("NominalAccount", nominalAccount));
            machineResourceGroups.Query.Filters.Add(new Filter("OverheadNominalAccount", nominalAccount));
            machineResourceGroups.Find();
            return machineResourceGroups;
        }

        private MachineResourceCollection CreateMachineResourcesCollectionBy(string nominalAccount)
        {
            MachineResourceCollection machineResources = MachineResourceCollectionFactory.Factory.CreateNew();
            machineResources.Query.Filters.LogicalOperator = LogicalOperator.Or;
            machineResources.Query.Filters.Clear();
            machineResources.Query.Filters.Add(new Filter("NominalAccount", nominalAccount));
            machineResources.Query.Filters.Add(new Filter("OverheadNominalAccount", nominalAccount));
            machineResources.Find();
            return machineResources;
        }

        /// <summary>
        /// Runs second in the chain, after cost headings. Labour groups win over individual labour
        /// resources when both match.
        /// </summary>
        private bool IsUsedInLabourRegister()
        {
            LabourResourceGroupCollection labourResourceGroups = this.CreateLabourResourceGroupsCollectionBy(this.NominalCode.NLNominalAccount);
            if (labourResourceGroups.First != null)
            {
                this.Message = string.Format(MESSAGE_FORMAT, "Labour Resource Group", labourResourceGroups.First.GroupReference);
                this.IsBeingUsed = true;
                return true;
            }
            LabourResourceCollection labourResources = this.CreateLabourResourcesCollectionBy(this.NominalCode.NLNominalAccount);
            if (labourResources.First != null)
            {
                this.Message = string.Format(MESSAGE_FORMAT, "Labour Resource", labourResources.First.Reference);
                this.IsBeingUsed = true;
                return true;
            }
            return false;
        }

        private LabourResourceGroupCollection CreateLabourResourceGroupsCollectionBy(string nominalAccount)
        {
            LabourResourceGroupCollection labourResourceGroups = LabourResourceGroupCollectionFactory.Factory.CreateNew();
            labourResourceGroups.Query.Filters.LogicalOperator = LogicalOperator.Or;
            labourResourceGroups.Query.Filters.Clear();
            labourResourceGroups.Query.Filters.Add(new Filter("NominalAccount", nominalAccount));
            labourResourceGroups.Query.Filters.Add(new Filter("OverheadNominalAccount", nominalAccount));
            labourResourceGroups.Find();
            return labourResourceGroups;
        }

        private LabourResourceCollection CreateLabourResourcesCollectionBy(string nominalAccount)
        {
            LabourResourceCollection labourResources = LabourResourceCollectionFactory.Factory.CreateNew();
            labourResources.Query.Filters.LogicalOperator = LogicalOperator.Or;
            labourResources.Query.Filters.Clear();
            labourResources.Query.Filters.Add(new Filter("NominalAccount", nominalAccount));
            labourResources.Query.Filters.Add(new Filter("OverheadNominalAccount", nominalAccount));
            labourResources.Find();
            return labourResources;
        }

        /// <summary>
        /// Runs first in the chain. Its message uses the heading's Name rather than a reference.
        /// </summary>
        private bool IsUsedInCostHeadings()
        {
            CostHeadingCollection costHeadings = this.CreateCostHeadingCollectionBy(this.NominalCode.NLNominalAccount);
            if (costHeadings.First != null)
            {
                this.Message = string.Format(MESSAGE_FORMAT, "Cost Heading", costHeadings.First.Name);
                this.IsBeingUsed = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Also matches on either NominalAccount or OverheadNominalAccount, joined by Or after the
        /// filter list is cleared.
        /// </summary>
        private CostHeadingCollection CreateCostHeadingCollectionBy(string nominalAccount)
        {
            CostHeadingCollection costHeadings = CostHeadingCollectionFactory.Factory.CreateNew();
            costHeadings.Query.Filters.LogicalOperator = LogicalOperator.Or;
            costHeadings.Query.Filters.Clear();
            costHeadings.Query.Filters.Add(new Filter("NominalAccount", nominalAccount));
            costHeadings.Query.Filters.Add(new Filter("OverheadNominalAccount", nominalAccount));
            costHeadings.Find();
            return costHeadings;
        }
    }
}
