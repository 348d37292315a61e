/*
 * Supplies the shared rename workflow for cubes, dimensions, cube dimensions and attributes.
 * RenameTo cleans the requested name with a regex and asks the subclass's ValidateRename to check
 * it. On success it records the new target, adds the element to the session's renamed list,
 * appends a history snapshot and raises ItemRenamed. Each element points back to its
 * BICubeSession, which must be set before renaming because errors and renamed items are stored
 * there. It also points to its Parent, and that chain is used for duplicate checks and for the
 * bracketed hierarchy trail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Sage.BI.RenamingService;
using AMO = Microsoft.AnalysisServices;
using System.Text.RegularExpressions;

namespace Sage.BI.RenamingService
{
    [Serializable, DataContract(Name = "BIRenameBase", Namespace = "http://www.vendor.example")]
    public abstract class BIRenameBase : IRenameBase, IRenamable
    {
        public string PreviousName
        {
            get { return _previousName;}

            set { _previousName = value; }
        }
        /// <summary>
        /// Holds the unmodified text of the last accepted rename, before autofitting.
        /// </summary>
        public String TargetNameRaw { get { return _targetRaw; } }

        public virtual string SSASElementType { get { return _SSASElementType; } }
        /// <summary>
        /// RenameTo sets this during validation so sibling searches skip the element being renamed.
        /// </summary>
        public bool InValidationMode { get { return _inValidationMode; } set { _inValidationMode = value; } }
        /// <summary>
        /// The field starts with a pattern matching anything other than ASCII letters, digits and
        /// whitespace. The getter's own pattern, which also keeps hyphens, is only built if the
        /// property was set to null.
        /// </summary>
        public Regex AutofitPattern 
        {
           get 
            {
                if (_autofitPattern == null)
                {
                    _autofitPattern = new Regex(@"[^a-zA-Z0-9\s-]");
                }

                return _autofitPattern;
            }
            set 
            {
                _autofitPattern = value;
            }
        }

        /// <summary>
        /// Text that replaces each autofit match; null is read back as empty, so matches are simply
        /// removed.
        /// </summary>
        public string AutofitReplace
        {
            get
            {
                if (_autofitReplace == null)
                {
                    _autofitReplace = String.Empty;
                }

                return _autofitReplace;
            }
            set
            {
                _autofitReplace = value;
            }
        }

        /// <summary>
        /// Each kind of rename requested is added once, even when the rename itself fails.
        /// </summary>
        [DataMember]
        public List<SSASRenameType> RenameTypes
        {
            get
            {
                if (_renameTypes == null)
                {
                    _renameTypes = new List<SSASRenameType>();
                }
                return _renameTypes;
            }
        }

        public List<SSASRenameHistory> RenameHistory
        {
            get
            {
                if (_renameHistory == null)
                {
                    _renameHistory = new List<SSASRenameHistory>();
                }
                return _renameHistory;
            }
        }

        #region Properties

        [DataMember]
        public BICubeSession CubeSession 
        { 
            get 
            {
                return _cubeSession;
            }            
            set
            {
                _cubeSession = value;
            }
        }

        /// <summary>
        /// Typed as object because the top element's parent is the BICubeSession while the others
        /// point to an element; GetHierarchyTrail walks this chain.
        /// </summary>
        [DataMember]
        public object Parent
        {
            get
            {
                return _parent;
            }
            set
            {
                _parent = value;
            }
        }

        [DataMember]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        [DataMember]
        public string RenameTarget
        {
            get
            {
                return _renameTarget;
            }
            set
            {
                _renameTarget = value;
            }
        }

        [DataMember]
        public Boolean Deleted { get; set; }

        #endregion

        #region Methods
        public override string ToString()
        {
            if (String.IsNullOrEmpty(this.RenameTarget))
            {
                return this.Name;
            }

            return this.Name + " -> " + this.RenameTarget;
        }

        /// <summary>
        /// Gives RenameTarget when it is non-empty, otherwise Name; for example, Name Region with
        /// RenameTarget Area resolves to Area.
        /// </summary>
        public String ResolvedTargetName
        {
            get 
            { 
                String resolvedTarget = _name;
                if (!String.IsNullOrEmpty(_renameTarget))
                {
                    resolvedTarget = _renameTarget;
                }
                return resolvedTarget;
            }
        }

        private string _previousName;
        protected string _SSASElementType;
        private object _parent;
        private BICubeSession _cubeSession;
        private bool _inValidationMode;
        private List<SSASRenameType> _renameTypes;
        private List<SSASRenameHistory> _renameHistory;
        private string _name =String.Empty;
        private string _renameTarget = String.Empty;
        private string _targetRaw = String.Empty;
        private string _autofitReplace = String.Empty;
        private Regex _autofitPattern = new Regex(@"[^a-zA-Z0-9\s]");
        protected BIRenameBase() {}

        public virtual bool RenameTo(String newNameRaw)
        {
            return RenameTo(newNameRaw, SSASRenameType.General);
        }

        /// <summary>
        /// With the default pattern and an empty replacement, Sales/Region 2 becomes SalesRegion 2.
        /// Input that is null, empty, or autofits to empty, such as ***, logs an error and returns
        /// false.
        /// </summary>
        public virtual bool RenameTo(string newNameRaw, SSASRenameType renameType)
        {
            bool isRenamed = false;
            if (!RenameTypes.Contains(renameType))
            {
                RenameTypes.Add(renameType);
            }
            String autofittedNewName = newNameRaw == null ? null : AutofitPattern.Replace(newNameRaw, AutofitReplace);
            if (String.IsNullOrEmpty(newNameRaw) || String.IsNullOrEmpty(autofittedNewName))
            {
                BIRenameValidationError error = new BIRenameValidationError(newNameRaw, autofittedNewName, this, @"Name can not be empty or null.");
                this.CubeSession.RenamingError.Add(error);
                return false;
            }

            this.InValidationMode = true;

            // A name equal to the current one ignoring case skips validation and returns false
            // with no error; renaming Region to REGION does nothing but clear Deleted.
            if (autofittedNewName.ToLower() != this.ResolvedTargetName.ToLower())
            {
                if (this.ValidateRename(newNameRaw, autofittedNewName))
                {
                    _targetRaw = newNameRaw;
                    // Captured before RenameTarget changes, so it holds the old resolved name.
                    PreviousName = ResolvedTargetName;
                    this.RenameTarget = autofittedNewName;
                    isRenamed = true;


                    this.AddToRenamedList();
                    RenameHistory.Add(new SSASRenameHistory(this.MemberwiseClone(), "Setting new Name property."));


                    SSASTermRenamedEventArgs e = new SSASTermRenamedEventArgs(this as BIRenameBase);
                    OnRenamed(this, e);

                }
            }
            else
            {
                Deleted = false;
            }

            // Cleared before returning so that later sibling checks see this element again.
            this.InValidationMode = false;

            if (isRenamed)
            {
                Deleted = false;
            }

            return isRenamed;
        }


        /// <summary>
        /// The pattern and replacement are stored on the element, so they stay in effect for later
        /// RenameTo calls.
        /// </summary>
        public virtual bool RenameTo(string newNameRaw, Regex autofitPattern, String autofitReplaceString, SSASRenameType renameType)
        {
            AutofitPattern = autofitPattern;
            AutofitReplace = autofitReplaceString;

            return RenameTo(newNameRaw, renameType);
        }

        protected internal virtual bool ValidateRename(string newNameRaw, string autofittedNewName)
        {
            bool success = true;

            return success;
        }

        protected internal virtual void AddToRenamedList()
        {}

        /// <summary>
        /// Returns matches from the dimension's hierarchies or attributes depending on T, comparing
        /// resolved names ignoring case and skipping deleted items and items in validation mode.
        /// For any other T it returns null.
        /// </summary>
        protected List<T> ValidateDimension<T>(BIDimension dim, string autofittedName) where T : IRenamable
        {
            List<T> result = null;

            if (typeof(T) == typeof(BIDimensionHierarchy))
            {
                List<BIDimensionHierarchy> existInDimension = dim.Hierarchys.FindAll(hierarchy => hierarchy.ResolvedTargetName.ToLower() == autofittedName.ToLower() && hierarchy.Deleted == false && hierarchy.InValidationMode == false);
                result = existInDimension as List<T>;
            }
            if (typeof(T) == typeof(BIDimensionAttribute))
            {
                List<BIDimensionAttribute> existInDimension = dim.Attributes.FindAll(attribute => attribute.ResolvedTargetName.ToLower() == autofittedName.ToLower() && attribute.Deleted == false && attribute.InValidationMode == false);
                result = existInDimension as List<T>;
            }

            return result;
        }


        #region ITermRenamer Events

        public event System.EventHandler<SSASTermRenamedEventArgs> ItemRenamed;
        /// <summary>
        /// Any exception thrown by a handler is caught and discarded, so it never reaches RenameTo.
        /// </summary>
        protected void OnRenamed(Object sender, SSASTermRenamedEventArgs e)
        {
            try
            {
                if (this.ItemRenamed != null)
                {
                    this.ItemRenamed(sender, e);
                }
            }
            catch
            {

            }
        }
        #endregion

        /// <summary>
        /// Adds the item to the session's renamed list only when SearchRenamedList finds no entry
        /// for it, so repeated renames of one element are listed once.
        /// </summary>
        protected internal void AddToRenamedList<T>(IRenamable item) where T : class, IRenamable
        {
            T renamedItem = this.SearchRenamedList<T>(item);

            if (renamedItem == null)
            {
                this.CubeSession.RenamedList.Add(item);
            }
        }

        private T SearchRenamedList<T>(IRenamable item) where T : class, IRenamable
        {
            T result = default(T);

            // Entries match on Name rather than ResolvedTargetName, plus the element type and the
            // parent's name and element type, so the same element still matches after its target
            // changes.
            List<IRenamable> itemList = this.CubeSession.RenamedList.FindAll(renamable =>
                        renamable.Name == item.Name
                        && renamable.SSASElementType == item.SSASElementType
                        && (renamable.Parent as IRenamable).SSASElementType == (item.Parent as IRenamable).SSASElementType
                        && (renamable.Parent as IRenamable).Name == (item.Parent as IRenamable).Name);
            if (itemList != null)
            {
                foreach (IRenamable renamableItem in itemList)
                {
                    if (typeof(T) == item.GetType())
                    {
                        result = item as T;
                    }
                }
            }


            return result;
        }

        public String GetHierarchyTrail()
        {
            return GetHierarchyTrail(this);
        }

        /// <summary>
        /// Recurses up Parent until it reaches an element whose parent is the session. For an
        /// attribute Region renamed to Area under dimension Geo, whose parent is the session, the
        /// trail is [Geo].[Area].
        /// </summary>
        private string GetHierarchyTrail(Object item)
        {
            String result = String.Empty;

            IRenamable renamableItem = item as IRenamable;
            if (renamableItem.Parent.GetType() == typeof(BICubeSession))
            {
                result = String.Format("[{0}]", renamableItem.ResolvedTargetName); ;
            }
            else
            {
                result = GetHierarchyTrail(renamableItem.Parent) + "." + String.Format("[{0}]", renamableItem.ResolvedTargetName);
            }

            return result;
        }
        #endregion
    }
}
