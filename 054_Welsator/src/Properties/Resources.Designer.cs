namespace Welsator.Properties
{
	[System.Diagnostics.DebuggerNonUserCode]
	[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
	internal class Resources
	{
		private static System.Resources.ResourceManager resourceMan;

		private static System.Globalization.CultureInfo resourceCulture;

		internal Resources()
		{
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Welsator.Properties.Resources", typeof(Resources).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static System.Globalization.CultureInfo Culture
		{
			get { return resourceCulture; }
			set { resourceCulture = value; }
		}

		internal static string AnInvalidOperationNumberWasSpecified
		{
			get { return ResourceManager.GetString("AnInvalidOperationNumberWasSpecified", resourceCulture); }
		}

		internal static string AnInvalidQueueWasSpecified
		{
			get { return ResourceManager.GetString("AnInvalidQueueWasSpecified", resourceCulture); }
		}

		internal static string AnInvalidResourceNameWasSpecified
		{
			get { return ResourceManager.GetString("AnInvalidResourceNameWasSpecified", resourceCulture); }
		}

		internal static string AnInvalidResourceNumberWasSpecified
		{
			get { return ResourceManager.GetString("AnInvalidResourceNumberWasSpecified", resourceCulture); }
		}

		internal static string AnInvalidSearchTypeWasSpecified
		{
			get { return ResourceManager.GetString("AnInvalidSearchTypeWasSpecified", resourceCulture); }
		}

		internal static string AnInvalidSecondaryResourceNumberWasSpecified
		{
			get { return ResourceManager.GetString("AnInvalidSecondaryResourceNumberWasSpecified", resourceCulture); }
		}

		internal static string AnOperationWasRequestedTheRequiresASEQUENCELOCKFieldButNoFieldWasDefined
		{
			get { return ResourceManager.GetString("AnOperationWasRequestedTheRequiresASEQUENCELOCKFieldButNoFieldWasDefined", resourceCulture); }
		}

		internal static string CannotModifyTheCollectionWhilstIterating
		{
			get { return ResourceManager.GetString("CannotModifyTheCollectionWhilstIterating", resourceCulture); }
		}

		internal static string DateTimeSpanString
		{
			get { return ResourceManager.GetString("DateTimeSpanString", resourceCulture); }
		}

		internal static string FormatFieldPairString
		{
			get { return ResourceManager.GetString("FormatFieldPairString", resourceCulture); }
		}

		internal static string InvalidFieldType
		{
			get { return ResourceManager.GetString("InvalidFieldType", resourceCulture); }
		}

		internal static string LevelKeyPairString
		{
			get { return ResourceManager.GetString("LevelKeyPairString", resourceCulture); }
		}

		internal static string MatrixDimensionsString
		{
			get { return ResourceManager.GetString("MatrixDimensionsString", resourceCulture); }
		}

		internal static string MethodNotImplementedInThisVersion
		{
			get { return ResourceManager.GetString("MethodNotImplementedInThisVersion", resourceCulture); }
		}

		internal static string NoCampaignFieldHasBeenDefined
		{
			get { return ResourceManager.GetString("NoCampaignFieldHasBeenDefined", resourceCulture); }
		}

		internal static string NoPRIMARYKEYFieldIsDefined
		{
			get { return ResourceManager.GetString("NoPRIMARYKEYFieldIsDefined", resourceCulture); }
		}

		internal static string NoQueuesHaveBeenDefined
		{
			get { return ResourceManager.GetString("NoQueuesHaveBeenDefined", resourceCulture); }
		}

		internal static string NoStatusDialogIsDisplayed
		{
			get { return ResourceManager.GetString("NoStatusDialogIsDisplayed", resourceCulture); }
		}

		internal static string NoSubAssembliesHaveBeenDefined
		{
			get { return ResourceManager.GetString("NoSubAssembliesHaveBeenDefined", resourceCulture); }
		}

		internal static string OperationResourceTimesString
		{
			get { return ResourceManager.GetString("OperationResourceTimesString", resourceCulture); }
		}

		internal static string OperationTimesString
		{
			get { return ResourceManager.GetString("OperationTimesString", resourceCulture); }
		}

		internal static string WelsatorIsLocked
		{
			get { return ResourceManager.GetString("WelsatorIsLocked", resourceCulture); }
		}

		internal static string WelsatorSystemDetailsString
		{
			get { return ResourceManager.GetString("WelsatorSystemDetailsString", resourceCulture); }
		}

		internal static string SequenceModeString
		{
			get { return ResourceManager.GetString("SequenceModeString", resourceCulture); }
		}

		internal static string StringTableEntryString
		{
			get { return ResourceManager.GetString("StringTableEntryString", resourceCulture); }
		}

		internal static string TheCalendarRecordSpecifedIsInvalid
		{
			get { return ResourceManager.GetString("TheCalendarRecordSpecifedIsInvalid", resourceCulture); }
		}

		internal static string TheFieldSpecifiedIsAFREEFORMATStringAndConnotBeMatchedNumerically
		{
			get { return ResourceManager.GetString("TheFieldSpecifiedIsAFREEFORMATStringAndConnotBeMatchedNumerically", resourceCulture); }
		}

		internal static string TheFormatNameSpecifiedIsADuplicate
		{
			get { return ResourceManager.GetString("TheFormatNameSpecifiedIsADuplicate", resourceCulture); }
		}

		internal static string TheFormatSpecifiedIsNotACopiedFormat
		{
			get { return ResourceManager.GetString("TheFormatSpecifiedIsNotACopiedFormat", resourceCulture); }
		}

		internal static string TheMaximumNumberOfRecordsForTheFormatHasBeenReached
		{
			get { return ResourceManager.GetString("TheMaximumNumberOfRecordsForTheFormatHasBeenReached", resourceCulture); }
		}

		internal static string ThereAreNoRecordsInTheSpecifiedFormat
		{
			get { return ResourceManager.GetString("ThereAreNoRecordsInTheSpecifiedFormat", resourceCulture); }
		}

		internal static string TheRecordHasNoPARENTClassification
		{
			get { return ResourceManager.GetString("TheRecordHasNoPARENTClassification", resourceCulture); }
		}

		internal static string TheRecordIsAleadyExpanded
		{
			get { return ResourceManager.GetString("TheRecordIsAleadyExpanded", resourceCulture); }
		}

		internal static string TheRecordSpecifiedIsNotAChildRecord
		{
			get { return ResourceManager.GetString("TheRecordSpecifiedIsNotAChildRecord", resourceCulture); }
		}

		internal static string TheRecordSpecifiedIsNotAParentRecord
		{
			get { return ResourceManager.GetString("TheRecordSpecifiedIsNotAParentRecord", resourceCulture); }
		}

		internal static string ThereIsNoTimeAtWhichTheSecondaryResourceCrossesTheSpecifiedValue
		{
			get { return ResourceManager.GetString("ThereIsNoTimeAtWhichTheSecondaryResourceCrossesTheSpecifiedValue", resourceCulture); }
		}

		internal static string TheSequencingDirectionParameterWasInvalid
		{
			get { return ResourceManager.GetString("TheSequencingDirectionParameterWasInvalid", resourceCulture); }
		}

		internal static string TheSequencingOrderParameterWasInvalid
		{
			get { return ResourceManager.GetString("TheSequencingOrderParameterWasInvalid", resourceCulture); }
		}

		internal static string TheSpecifiedFieldIsInvalid
		{
			get { return ResourceManager.GetString("TheSpecifiedFieldIsInvalid", resourceCulture); }
		}

		internal static string TheSpecifiedOperationHasNotBeenOptimized
		{
			get { return ResourceManager.GetString("TheSpecifiedOperationHasNotBeenOptimized", resourceCulture); }
		}

		internal static string TheStringIdWasNotFound
		{
			get { return ResourceManager.GetString("TheStringIdWasNotFound", resourceCulture); }
		}

		internal static string TheTimeSpecifiedHasAlreadyPassed
		{
			get { return ResourceManager.GetString("TheTimeSpecifiedHasAlreadyPassed", resourceCulture); }
		}

		internal static string TheTimeSpecifiedWasAfterTheLatestTimeSupportedByTheSequencer
		{
			get { return ResourceManager.GetString("TheTimeSpecifiedWasAfterTheLatestTimeSupportedByTheSequencer", resourceCulture); }
		}

		internal static string TheTimeSpecifiedWasBeforeTheEarliestTimeSupportedByTheSequencer
		{
			get { return ResourceManager.GetString("TheTimeSpecifiedWasBeforeTheEarliestTimeSupportedByTheSequencer", resourceCulture); }
		}

		internal static string ThisMethodCannotBeCalledUnlessItIsInsideACustomClickEvent
		{
			get { return ResourceManager.GetString("ThisMethodCannotBeCalledUnlessItIsInsideACustomClickEvent", resourceCulture); }
		}

		internal static string UnknownModule
		{
			get { return ResourceManager.GetString("UnknownModule", resourceCulture); }
		}
	}
}
