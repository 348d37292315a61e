namespace Sage.BI.Database.SQL.Properties
{
    /// <summary>
    /// A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Sage.BI.Database.SQL.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string AccountLocked
        {
            get { return ResourceManager.GetString("AccountLocked", resourceCulture); }
        }

        public static string AddOnFileProcessingFailed
        {
            get { return ResourceManager.GetString("AddOnFileProcessingFailed", resourceCulture); }
        }

        public static string AlertExist
        {
            get { return ResourceManager.GetString("AlertExist", resourceCulture); }
        }

        public static string AssembliesPathEmpty
        {
            get { return ResourceManager.GetString("AssembliesPathEmpty", resourceCulture); }
        }

        public static string AssembliesPatternEmpty
        {
            get { return ResourceManager.GetString("AssembliesPatternEmpty", resourceCulture); }
        }

        public static string AssemblyPathEmpty
        {
            get { return ResourceManager.GetString("AssemblyPathEmpty", resourceCulture); }
        }

        public static string BadParentCompany
        {
            get { return ResourceManager.GetString("BadParentCompany", resourceCulture); }
        }

        public static string CompanyNameExist
        {
            get { return ResourceManager.GetString("CompanyNameExist", resourceCulture); }
        }

        public static string ConnectionParametersNotConfigured
        {
            get { return ResourceManager.GetString("ConnectionParametersNotConfigured", resourceCulture); }
        }

        public static string ConnectionParametersNotExist
        {
            get { return ResourceManager.GetString("ConnectionParametersNotExist", resourceCulture); }
        }

        public static string DBUpdateFailure
        {
            get { return ResourceManager.GetString("DBUpdateFailure", resourceCulture); }
        }

        public static string Exc_CanNotAddAdmin2Srv
        {
            get { return ResourceManager.GetString("Exc_CanNotAddAdmin2Srv", resourceCulture); }
        }

        public static string Exc_CanNotAddUser2Srv
        {
            get { return ResourceManager.GetString("Exc_CanNotAddUser2Srv", resourceCulture); }
        }

        public static string Exc_CanNotConnect2Srv
        {
            get { return ResourceManager.GetString("Exc_CanNotConnect2Srv", resourceCulture); }
        }

        public static string Exc_CantCreateDB
        {
            get { return ResourceManager.GetString("Exc_CantCreateDB", resourceCulture); }
        }

        public static string Exc_DBAlreadyExists
        {
            get { return ResourceManager.GetString("Exc_DBAlreadyExists", resourceCulture); }
        }

        public static string Exc_GetMSSQLProductVer
        {
            get { return ResourceManager.GetString("Exc_GetMSSQLProductVer", resourceCulture); }
        }

        public static string Exc_ResReadErr
        {
            get { return ResourceManager.GetString("Exc_ResReadErr", resourceCulture); }
        }

        public static string Exc_SQLScriptFailed
        {
            get { return ResourceManager.GetString("Exc_SQLScriptFailed", resourceCulture); }
        }

        public static string FeatureInGroup
        {
            get { return ResourceManager.GetString("FeatureInGroup", resourceCulture); }
        }

        public static string InterfaceNameEmpty
        {
            get { return ResourceManager.GetString("InterfaceNameEmpty", resourceCulture); }
        }

        public static string InvalidUserOrPassword
        {
            get { return ResourceManager.GetString("InvalidUserOrPassword", resourceCulture); }
        }

        public static string LogonPathCannotBeAccessed
        {
            get { return ResourceManager.GetString("LogonPathCannotBeAccessed", resourceCulture); }
        }

        public static string LogonPathDoesNotExist
        {
            get { return ResourceManager.GetString("LogonPathDoesNotExist", resourceCulture); }
        }

        public static string LogonPathNotConfigured
        {
            get { return ResourceManager.GetString("LogonPathNotConfigured", resourceCulture); }
        }

        public static string LogonPathNull
        {
            get { return ResourceManager.GetString("LogonPathNull", resourceCulture); }
        }

        public static string ModelAggregationFailedAtCompilingSources
        {
            get { return ResourceManager.GetString("ModelAggregationFailedAtCompilingSources", resourceCulture); }
        }

        public static string ModelAggregationFailedAtGeneratingAddOn
        {
            get { return ResourceManager.GetString("ModelAggregationFailedAtGeneratingAddOn", resourceCulture); }
        }

        public static string ModelAggregationFailedAtInstallingAddOn
        {
            get { return ResourceManager.GetString("ModelAggregationFailedAtInstallingAddOn", resourceCulture); }
        }

        public static string NoPassportURL
        {
            get { return ResourceManager.GetString("NoPassportURL", resourceCulture); }
        }

        public static string NoSuchUser
        {
            get { return ResourceManager.GetString("NoSuchUser", resourceCulture); }
        }

        public static string NotAValidSession
        {
            get { return ResourceManager.GetString("NotAValidSession", resourceCulture); }
        }

        public static string NotLoggedForSecurity
        {
            get { return ResourceManager.GetString("NotLoggedForSecurity", resourceCulture); }
        }

        public static string NotCyraliaCoreDeveloperMode
        {
            get { return ResourceManager.GetString("NotCyraliaCoreDeveloperMode", resourceCulture); }
        }

        public static string PasswordChangeRequest
        {
            get { return ResourceManager.GetString("PasswordChangeRequest", resourceCulture); }
        }

        public static string PasswordExpired
        {
            get { return ResourceManager.GetString("PasswordExpired", resourceCulture); }
        }

        public static string PasswordInHistory
        {
            get { return ResourceManager.GetString("PasswordInHistory", resourceCulture); }
        }

        public static string PasswordLifetimeTooShort
        {
            get { return ResourceManager.GetString("PasswordLifetimeTooShort", resourceCulture); }
        }

        public static string PasswordNotComplex
        {
            get { return ResourceManager.GetString("PasswordNotComplex", resourceCulture); }
        }

        public static string PasswordOK
        {
            get { return ResourceManager.GetString("PasswordOK", resourceCulture); }
        }

        public static string PasswordPlaceHolder
        {
            get { return ResourceManager.GetString("PasswordPlaceHolder", resourceCulture); }
        }

        public static string PasswordTooShort
        {
            get { return ResourceManager.GetString("PasswordTooShort", resourceCulture); }
        }

        public static string PathPermissionDenied
        {
            get { return ResourceManager.GetString("PathPermissionDenied", resourceCulture); }
        }

        public static string PathUnauthorisedAccess
        {
            get { return ResourceManager.GetString("PathUnauthorisedAccess", resourceCulture); }
        }

        public static string RoleExist
        {
            get { return ResourceManager.GetString("RoleExist", resourceCulture); }
        }

        public static string RoleNameContainInvalidChars
        {
            get { return ResourceManager.GetString("RoleNameContainInvalidChars", resourceCulture); }
        }

        public static string CyraliaSiteInAdminMode
        {
            get { return ResourceManager.GetString("CyraliaSiteInAdminMode", resourceCulture); }
        }

        public static string TargetAssemblyEmpty
        {
            get { return ResourceManager.GetString("TargetAssemblyEmpty", resourceCulture); }
        }

        public static string UnknownError
        {
            get { return ResourceManager.GetString("UnknownError", resourceCulture); }
        }

        public static string UpdateAssignmentError
        {
            get { return ResourceManager.GetString("UpdateAssignmentError", resourceCulture); }
        }

        public static string UserNameContainInvalidChars
        {
            get { return ResourceManager.GetString("UserNameContainInvalidChars", resourceCulture); }
        }

        public static string WebConfigFileReadOnly
        {
            get { return ResourceManager.GetString("WebConfigFileReadOnly", resourceCulture); }
        }
    }
}
