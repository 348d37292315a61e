using System;
using System.Linq;
using System.Runtime.InteropServices;
using Welsator.Interop.OpenPlanningBoard;
using Welsator.Interop.WelsatorObject;
using Welsator.Properties;

namespace Welsator
{
    /// <summary>
    /// Creates the relevant exception to replace a COMException, where possible, 
    /// based on the ErrorDetails from the underlying Welsator ActiveX/COM/DCOM component.
    /// </summary>
    /// <qualityBand>Advanced</qualityBand>
    public static class ExceptionFactory
    {
        /// <summary>
        /// Creates an exception object based on the COMException and ErrorDetails passed in.
        /// </summary>
        /// <param name="e">The e.</param>
        /// <param name="errorDetails">The error details.</param>
        /// <returns>An exception object</returns>
        /// <qualityBand>Advanced</qualityBand>
        public static Exception CreateException(COMException e, ErrorDetails errorDetails)
        {
            // The same ErrorNumber is read first as a WelsatorErrors value and then as an
            // OpenPlanningBoardErrors value, so a number that matches a case in this first switch
            // never reaches the second. Reordering the switches would change which exception a
            // shared number produces.
            switch ((WelsatorErrors)errorDetails.ErrorNumber)
            {
                case WelsatorErrors.InvalidFormatIndex:
                    // Each mapped case wraps a new WelsatorException built from the COMException
                    // and the details as the inner exception, so the original COM error and method
                    // number stay reachable through InnerException.
                    return new ArgumentOutOfRangeException("format", new WelsatorException(e, errorDetails));
                case WelsatorErrors.RecordTypeIsNotACopiedFormat:
                    return new InvalidOperationException(Welsator.Properties.Resources.TheFormatSpecifiedIsNotACopiedFormat, new WelsatorException(e, errorDetails));
                case WelsatorErrors.FormatAlreadyExists:
                    return new InvalidOperationException(Welsator.Properties.Resources.TheFormatNameSpecifiedIsADuplicate, 
                        new WelsatorException(e, errorDetails));

                case WelsatorErrors.InvalidFieldLabel:
                    return new ArgumentOutOfRangeException("label", new WelsatorException(e, errorDetails));
                case WelsatorErrors.RecordTypeIsNotParent:
                    return new InvalidOperationException(Welsator.Properties.Resources.TheRecordSpecifiedIsNotAParentRecord,
                        new WelsatorException(e, errorDetails));
                case WelsatorErrors.RecordTypeIsNotChild:
                    return new InvalidOperationException(Welsator.Properties.Resources.TheRecordSpecifiedIsNotAChildRecord,
                        new WelsatorException(e, errorDetails));
                case WelsatorErrors.DialogNotDisplayed:
                    return new InvalidOperationException(Resources.NoStatusDialogIsDisplayed, new WelsatorException(e, errorDetails));
                case WelsatorErrors.NoPrimaryKeyDefined:
                    return new ArgumentException(Resources.NoPRIMARYKEYFieldIsDefined, new WelsatorException(e, errorDetails));
                case WelsatorErrors.BarChartFieldBadCategoryKey:
                    return new ArgumentOutOfRangeException("key", new WelsatorException(e, errorDetails));
                case WelsatorErrors.BarChartFieldBadValueKey:
                    // The parameter names here are labels for the caller, not real parameter
                    // names, so "y axis" and "x axis" contain spaces.
                    return new ArgumentOutOfRangeException("y axis", new WelsatorException(e, errorDetails));
                case WelsatorErrors.BarChartFieldBadScaleKey:
                    return new ArgumentOutOfRangeException("x axis", new WelsatorException(e, errorDetails));
                case WelsatorErrors.RecordAlreadyExpanded:
                    return new InvalidOperationException(Welsator.Properties.Resources.TheRecordIsAleadyExpanded,
                        new WelsatorException(e, errorDetails));
                case WelsatorErrors.ClassificationIsNotParent:
                    return new InvalidOperationException(Welsator.Properties.Resources.TheRecordHasNoPARENTClassification,
                        new WelsatorException(e, errorDetails));
                case WelsatorErrors.TooManyRecords:
                    return new InvalidOperationException(Welsator.Properties.Resources.TheMaximumNumberOfRecordsForTheFormatHasBeenReached,
                        new WelsatorException(e, errorDetails));
                case WelsatorErrors.ProtectionWelsatorIsLocked:
                    return new InvalidOperationException(Welsator.Properties.Resources.WelsatorIsLocked,
                        new WelsatorException(e, errorDetails));
                case WelsatorErrors.InvalidLicense:
                    // Licence failures become a WelsatorProtectionException directly rather than
                    // being wrapped in a framework exception, so callers can catch them by that
                    // type.
                    return new WelsatorProtectionException(e, errorDetails);
                case WelsatorErrors.InvalidFieldType:
                    return new ArgumentException(Welsator.Properties.Resources.InvalidFieldType, new WelsatorException(e, errorDetails));
                case WelsatorErrors.InvalidRecordIndex:
                    return new ArgumentOutOfRangeException("record", new WelsatorException(e, errorDetails));
                case WelsatorErrors.InvalidFieldIndex:
                    return new ArgumentOutOfRangeException("field", new WelsatorException(e, errorDetails));
                case WelsatorErrors.InvalidPlScheduleFormatIndex:
                    // Gives the same exception and parameter name as InvalidFormatIndex, so
                    // callers cannot tell the two codes apart by type.
                    return new ArgumentOutOfRangeException("format", new WelsatorException(e, errorDetails));
            }

            // Reached only when the number matched no WelsatorErrors case above. Numbers unknown
            // to both enums fall through to the plain WelsatorException at the end.
            switch ((OpenPlanningBoardErrors)errorDetails.ErrorNumber)
            {
                case OpenPlanningBoardErrors.InvalidCalendarRecord:
                    return new ArgumentException(Welsator.Properties.Resources.TheCalendarRecordSpecifedIsInvalid, "record", new WelsatorException(e, errorDetails));
                case OpenPlanningBoardErrors.CalendarExpandedError:
                    // Calendar expansion and semantic check errors have no framework equivalent
                    // and are returned unwrapped as WelsatorException.
                    return new WelsatorException(e, errorDetails);
                case OpenPlanningBoardErrors.CalendarSemanticCheckError:
                    return new WelsatorException(e, errorDetails);

                case OpenPlanningBoardErrors.CampaignFieldNotAvailable:
                    return new InvalidOperationException(Welsator.Properties.Resources.NoCampaignFieldHasBeenDefined, new WelsatorException(e, errorDetails));
                case OpenPlanningBoardErrors.FreeFormatAndCampaignOptimization:
                    return new InvalidOperationException(Welsator.Properties.Resources.TheFieldSpecifiedIsAFREEFORMATStringAndConnotBeMatchedNumerically,
                        new WelsatorException(e, errorDetails));
                case OpenPlanningBoardErrors.InvalidSequenceCalendarRow:
                    return new ArgumentException(Resources.TheSpecifiedFieldIsInvalid, "field",
                        new WelsatorException(e, errorDetails));
                case OpenPlanningBoardErrors.InvalidPlSearchType:
                    return new ArgumentException(Welsator.Properties.Resources.AnInvalidSearchTypeWasSpecified, "searchType", new WelsatorException(e, errorDetails));
                case OpenPlanningBoardErrors.TimeSpecifiedHasAlreadyPassed:
                    return new ArgumentException(Welsator.Properties.Resources.TheTimeSpecifiedHasAlreadyPassed,
                        "time", new WelsatorException(e, errorDetails));
                case OpenPlanningBoardErrors.ProtectionInvalidLicense:
                    // Mirrors the WelsatorErrors.InvalidLicense case so both components' licence
                    // errors surface as the same exception type.
                    return new WelsatorProtectionException(e, errorDetails);
                case OpenPlanningBoardErrors.SequenceFieldNotAvailable:
                    return new InvalidOperationException(Welsator.Properties.Resources.AnOperationWasRequestedTheRequiresASEQUENCELOCKFieldButNoFieldWasDefined,
                        new WelsatorException(e, errorDetails));
                case OpenPlanningBoardErrors.InvalidPlSequenceOrder:
                    return new ArgumentException(Welsator.Properties.Resources.TheSequencingOrderParameterWasInvalid,
                        "order", new WelsatorException(e, errorDetails));
                case OpenPlanningBoardErrors.InvalidPlSequenceDirection:
                    return new ArgumentException(Welsator.Properties.Resources.TheSequencingDirectionParameterWasInvalid,
                        "direction", new WelsatorException(e, errorDetails));
                case OpenPlanningBoardErrors.SubAssemblyDefinitionMissing:
                    return new InvalidOperationException(Welsator.Properties.Resources.NoSubAssembliesHaveBeenDefined,
                        new WelsatorException(e, errorDetails));
                case OpenPlanningBoardErrors.InvalidSubAssemblyItem:
                    return new ArgumentOutOfRangeException("index", new WelsatorException(e, errorDetails));
                case OpenPlanningBoardErrors.SequenceTimeTooLate:
                    return new ArgumentException(Welsator.Properties.Resources.TheTimeSpecifiedWasAfterTheLatestTimeSupportedByTheSequencer, "time",
                        new WelsatorException(e, errorDetails));
                case OpenPlanningBoardErrors.SequenceTimeTooEarly:
                    return new ArgumentException(Welsator.Properties.Resources.TheTimeSpecifiedWasBeforeTheEarliestTimeSupportedByTheSequencer, "time",
                        new WelsatorException(e, errorDetails));

                case OpenPlanningBoardErrors.QueueItemDefinitionMissing:
                    return new InvalidOperationException(Welsator.Properties.Resources.NoQueuesHaveBeenDefined,
                        new WelsatorException(e, errorDetails));
                case OpenPlanningBoardErrors.ResourceQueueNoCrossing:
                    return new InvalidOperationException(Welsator.Properties.Resources.ThereIsNoTimeAtWhichTheSecondaryResourceCrossesTheSpecifiedValue,
                        new WelsatorException(e, errorDetails));
                case OpenPlanningBoardErrors.InvalidQueueItem:
                    return new ArgumentException(Welsator.Properties.Resources.AnInvalidQueueWasSpecified, "queue",
                        new WelsatorException(e, errorDetails));
                case OpenPlanningBoardErrors.OperationNotOptimized:
                    return new InvalidOperationException(Welsator.Properties.Resources.TheSpecifiedOperationHasNotBeenOptimized,
                        new WelsatorException(e, errorDetails));
                case OpenPlanningBoardErrors.InvalidOperationNumber:
                    return new ArgumentException(Welsator.Properties.Resources.AnInvalidOperationNumberWasSpecified,
                        "operation", new WelsatorException(e, errorDetails));
                case OpenPlanningBoardErrors.InvalidSecondaryResourceNumber:
                    return new ArgumentException(Welsator.Properties.Resources.AnInvalidSecondaryResourceNumberWasSpecified,
                        "secondaryResourceNumber", new WelsatorException(e, errorDetails));
                case OpenPlanningBoardErrors.InvalidResourceNameOrNumber:
                    return new ArgumentException(Welsator.Properties.Resources.AnInvalidResourceNameWasSpecified,
                        "resource", new WelsatorException(e, errorDetails));
                case OpenPlanningBoardErrors.InvalidResourceNumber:
                    return new ArgumentException(Welsator.Properties.Resources.AnInvalidResourceNumberWasSpecified, 
                        "resource", new WelsatorException(e, errorDetails));
                case OpenPlanningBoardErrors.NotImplemented:
                    // Unlike every other case, this uses the component's own message text and
                    // takes the COMException itself as the inner exception, with no
                    // WelsatorException in between.
                    return new NotImplementedException(errorDetails.Message, e);
            }

            // Fallback for any number with no mapping, including zero or a value missing from both
            // enums. A WelsatorException is always returned, never null.
            return new WelsatorException(e, errorDetails);
        }
    }
}
