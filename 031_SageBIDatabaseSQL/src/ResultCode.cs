using System;

namespace Sage.BI.Database.SQL
{
	/// <summary>
	/// The members take implicit sequential values starting at OK = 0, so inserting or reordering a
	/// member renumbers every member after it. Append new codes at the end if the numbers are
	/// stored or shared.
	/// </summary>
	public enum ResultCode
	{
		/// <summary>
		/// OK must stay first so that it keeps the value 0, which is also default(ResultCode).
		/// </summary>
		OK                   ,
		InvalidUserOrPassword,
		AccountLocked        ,
		NoSuchUser           ,
		PasswordChangeRequest,
		UnknownErroroccurred ,
		ConnectionFailed     ,
		VersionConflict      ,
		AttemptedLastAdminSuicide,
		CurrentAdminSuicide  ,
		NonEmptyGroup        ,
		AutomaticLogOff      ,
		ExclusiveAccessRequired   ,
		MMSVersionIsUndefined ,
		RequirementConflictsChanged ,
		FileNameConflictsChanged   ,
		DatabaseCreationFailure   , 
		DatabaseUpdateFailure ,
		SystemNotEnabled     ,
		UserDisabled         ,
		AuditFlagEnabled     ,
		AuditFlagDisabled    ,
		NotAValidSession     ,  //  AuthenticatationToken is not in appropriate state to sign in ( StateType = 0)
		PasswordOK,           // Password was good
		PasswordIsTooShort,            // when password quality is active
		PasswordIsNotComplexEnough,    // when password complexity is active
		PasswordAlreadyInHistory,      // when password is alreay in password history
		PasswordExpired,
		PasswordLifetimeTooShort,
		CyraliaSiteInAdminMode,
		UpdateAssignmentError ,       // "update my_table set field = @val"
		CompanyNameAlreadyExist,
		BadParentCompany,
		RoleNameAlreadyExist,
		FeatureAlreadyInGroup,     // is already in group
		AlertNameAlreadyExist,     //  alert name already exist
		NotAValidGuid                    , // this is not a valid guid
		FeatureTargetAlreadyExists       , 
		FeatureDoesNotExist              , 
		/// <summary>
		/// This is the code that every DBSetupException reports.
		/// </summary>
		DBSetupException                 ,   // the management console can't initialite the database to MMS
		SiteExtensionAlreadyExists       ,   // the site extension with the supplied name already exists and can't be added.
		WebConfigFileReadOnly            ,  // the web config file is read only - ACT_ON_DEVELOPER_MODE
		AddOnAlreadyProccessed           ,  
		AddOnUpgradeFailed               ,  
		AddOnNotExistsInDatabase         ,  
		AddOnUpgradeVersionEqual         ,  
		AddOnFileProcessingFailed        ,
		AddOnUpgradeDifferentType        ,
		RequireAllClientsToBeLoggedOutDuringInstallation    , // If the MMS server detects that the cients are logged in then the add-on will fail
		SecurityException   , // This is an unclassified security exception use - this indicates that a general security exception occurred
		AddOnFileMenuProcessingFailed,	// Failed to process the AddOn's menu definitions

		UserNameContainInvalidChars,
		RoleNameContainInvalidChars,

        /// <summary>
        /// This member has no comment and no explicit value; it simply takes the next number after
        /// RoleNameContainInvalidChars.
        /// </summary>
        NotCyraliaCoreDeveloperMode          ,
        ConnectionParametersNotConfigured    ,
        LogonPathNotConfigured               ,
        LogonPathDoesNotExist                ,  // Directory not found.
        LogonPathCannotBeAccessed            ,
        ConnectionParametersNotExist         ,

        ModelNameContainsInvalidChars        , // Model name contains an invalid character
        ModelNameAlreadyExist                , // A Model with the name already exist
        DataSourceNameContainsInvalidChars   , // Datasource name contains an invalid character
        DataSourceNameAlreadyExist           , // A datasource with the name already exist
        PaymentNameContainsInvalidChars      , // Payment name contains an invalid chacter
        PaymentNameAlreadyExist              , // A Payment with the name already exist
        ServiceAccountDoesNotExistInCurrentDataBase,
        ServiceAccountDoesNotHaveAllCompaniesAccess,

        UserLocked                           , 
        UserNotInCrmRole                     , 

        DataSourceNotDefinedForModel         ,      // When trying to setup Model/Application without a datasource

		/// <summary>
		/// The path validation failed - not enough permission to load path (UnauthorizedAccessException)
		/// </summary>
		PathUnauthorisedAccess               ,
		/// <summary>
		/// The path validation failed - Permission denied (System.Security.SecurityException)
		/// </summary>
		PathPermissionDenied                 ,
		/// <summary>
		/// The a passport is missing
		/// </summary>
		NoPassportURL                        ,
		/// <summary>
		/// Model Manager failed during installation of compiling add-on sources
		/// </summary>
		ModelAggregationFailedAtCompilingSources,
		/// <summary>
		/// Model Manager failed during installation of generating sage bi add-on
		/// </summary>
		ModelAggregationFailedAtGeneratingAddOn,
		/// <summary>
		/// Model Manager failed during installation of importing the generated sage bi add-on
		/// </summary>
		ModelAggregationFailedAtInstallingAddOn,
	};    
}
