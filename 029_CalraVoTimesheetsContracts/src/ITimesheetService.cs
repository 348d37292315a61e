/*
 * Service contract for the timesheet endpoint: single and batch create and update, detail and
 * settings reads, a date-range query, batch status changes and batch delete. Every operation takes
 * one message-contract request and returns one response. Each operation also lists the fault types
 * that clients may receive as typed faults. The Action strings name the operations on the wire, so
 * changing one breaks clients built against the current value.
 */
using System.ServiceModel;
using Sage.Common.Faults;

namespace CalraVo.Timesheets.Contracts
{
    /// <summary>
    /// WCF builds the endpoint from this interface; only members marked with OperationContract are
    /// exposed.
    /// </summary>
    [ServiceContract]
    public interface ITimesheetService
    {
        [OperationContract(Action = "TimesheetService/CreateTimesheet")]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(SystemFault))]
        [FaultContract(typeof(ContractValidationFault))]
        CreateTimesheetResponse CreateTimesheet(CreateTimesheetRequest request);

        /// <summary>
        /// Operations that write a collection declare ContractValidationFaults, the plural form,
        /// alongside the single ContractValidationFault.
        /// </summary>
        [OperationContract(Action = "TimesheetService/CreateBatchTimesheets")]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(SystemFault))]
        [FaultContract(typeof(ContractValidationFault))]
        [FaultContract(typeof(ContractValidationFaults))]
        CreateBatchTimesheetsResponse CreateBatchTimesheets(CreateBatchTimesheetsRequest request);

        /// <summary>
        /// Only this read and GetTimesheetsDetail declare UnauthorisedFault; their responses also
        /// carry an Errors list beside the data.
        /// </summary>
        [OperationContract(Action = "TimesheetService/GetTimesheetDetail")]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(SystemFault))]
        [FaultContract(typeof(UnauthorisedFault))]
        [FaultContract(typeof(ContractValidationFault))]
        TimesheetDetailResponse GetTimesheetDetail(TimesheetDetailRequest request);

        [OperationContract(Action = "TimesheetService/GetTimesheetsDetail")]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(SystemFault))]
        [FaultContract(typeof(UnauthorisedFault))]
        [FaultContract(typeof(ContractValidationFault))]
        TimesheetsDetailResponse GetTimesheetsDetail(TimesheetsDetailRequest request);

        [OperationContract(Action = "TimesheetService/UpdateTimesheet")]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(SystemFault))]
        [FaultContract(typeof(ContractValidationFault))]
        UpdateTimesheetResponse UpdateTimesheet(UpdateTimesheetRequest request);

        [OperationContract(Action = "TimesheetService/UpdateBatchTimesheets")]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(SystemFault))]
        [FaultContract(typeof(ContractValidationFault))]
        [FaultContract(typeof(ContractValidationFaults))]
        UpdateBatchTimesheetsResponse UpdateBatchTimesheets(UpdateBatchTimesheetsRequest request);

        /// <summary>
        /// Takes a request with no body members and returns settings in which each default rate id
        /// is derived from its rate list.
        /// </summary>
        [OperationContract(Action = "TimesheetService/GetTimesheetSettings")]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(SystemFault))]
        [FaultContract(typeof(ContractValidationFault))]
        TimesheetSettingsResponse GetTimesheetSettings(TimesheetSettingsRequest request);

        /// <summary>
        /// Declares no validation or authorisation faults, only ApplicationFault and SystemFault.
        /// </summary>
        [OperationContract(Action = "TimesheetService/GetTimeRecordsBetweenDates")]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(SystemFault))]
        TimeRecordsBetweenDatesResponse GetTimeRecordsBetweenDates(TimeRecordsBetweenDatesRequest request);

        /// <summary>
        /// Submit, Authorise and Reject share one request type of identifiers with reasons and one
        /// empty response; only the operation that is called tells them apart.
        /// </summary>
        [OperationContract(Action = "TimesheetService/SubmitTimesheets")]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(SystemFault))]
        [FaultContract(typeof(ContractValidationFault))]
        [FaultContract(typeof(ContractValidationFaults))]
        ChangeTimesheetStatusesResponse SubmitTimesheets(ChangeTimesheetStatusesRequest request);

        [OperationContract(Action = "TimesheetService/AuthoriseTimesheets")]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(SystemFault))]
        [FaultContract(typeof(ContractValidationFault))]
        [FaultContract(typeof(ContractValidationFaults))]
        ChangeTimesheetStatusesResponse AuthoriseTimesheets(ChangeTimesheetStatusesRequest request);

        [OperationContract(Action = "TimesheetService/RejectTimesheets")]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(SystemFault))]
        [FaultContract(typeof(ContractValidationFault))]
        [FaultContract(typeof(ContractValidationFaults))]
        ChangeTimesheetStatusesResponse RejectTimesheets(ChangeTimesheetStatusesRequest request);

        /// <summary>
        /// Deletes take full Timesheet records rather than ids and reply with an empty response.
        /// </summary>
        [OperationContract(Action = "TimesheetService/DeleteTimesheets")]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(SystemFault))]
        [FaultContract(typeof(ContractValidationFault))]
        [FaultContract(typeof(ContractValidationFaults))]
        DeleteTimesheetsResponse DeleteTimesheets(DeleteTimesheetsRequest request);
    }    
}
