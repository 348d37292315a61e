/*
 * Declares the WCF contract for an expense service: reading settings, adding and editing expenses
 * and their items, moving expenses between statuses, deleting them, and reading their detail. Each
 * operation takes one request message and returns one response message. Each has a fixed SOAP
 * Action string and a list of fault types it may report. The three status operations share one
 * request and response pair and may join a caller's transaction. The two single-detail reads share
 * one response type.
 */
using System;

using System.ServiceModel;
using Sage.Common.Faults;
using Sage.Common.Syndication;
using CalraVo.Common.Contracts;


namespace CalraVo.Expenses.Contracts
{
    /// <summary>
    /// Implementations and generated clients must agree on this interface. Changing an Action
    /// string changes the SOAP action header, so existing clients would no longer be dispatched to
    /// that operation.
    /// </summary>
    [ServiceContract]        
    public interface IExpenseService
    {

        /// <summary>
        /// Only fault types listed in FaultContract attributes can reach clients as typed faults.
        /// This settings read lists just system and application faults, with no validation or
        /// authorisation fault.
        /// </summary>
        [OperationContract(Action = "ExpenseService/GetExpenseSettings")]
        [FaultContract(typeof(SystemFault))]
        [FaultContract(typeof(ApplicationFault))]
        ExpenseSettingsResponse GetExpenseSettings(ExpenseSettingsRequest request);

        [OperationContract(Action = "ExpenseService/GetExpenseSettingsForAdd")]
        [FaultContract(typeof(SystemFault))]
        [FaultContract(typeof(ApplicationFault))]
        ExpenseSettingsForAddResponse GetExpenseSettingsForAdd(ExpenseSettingsForAddRequest request);

        /// <summary>
        /// Adding an expense may report a single validation fault. Unlike the item, header, status
        /// and delete operations below, it declares no plural validation fault and no unauthorised
        /// fault.
        /// </summary>
        [OperationContract(Action = "ExpenseService/AddExpense")]
        [FaultContract(typeof(SystemFault))]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(ContractValidationFault))]
        AddExpenseResponse AddExpense(AddExpenseRequest request);

        /// <summary>
        /// From here on, editing operations declare both the single and the plural validation fault
        /// types, so callers should handle either one.
        /// </summary>
        [OperationContract(Action = "ExpenseService/AddExpenseItem")]
        [FaultContract(typeof(SystemFault))]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(ContractValidationFault))]
        [FaultContract(typeof(ContractValidationFaults))]
        [FaultContract(typeof(UnauthorisedFault))]
        AddExpenseItemResponse AddExpenseItem(AddExpenseItemRequest request);

        [OperationContract(Action = "ExpenseService/UpdateExpenseItem")]
        [FaultContract(typeof(SystemFault))]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(ContractValidationFault))]
        [FaultContract(typeof(ContractValidationFaults))]
        [FaultContract(typeof(UnauthorisedFault))]
        UpdateExpenseItemResponse UpdateExpenseItem(UpdateExpenseItemRequest request);

        [OperationContract(Action = "ExpenseService/UpdateExpenseHeader")]
        [FaultContract(typeof(SystemFault))]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(ContractValidationFault))]
        [FaultContract(typeof(ContractValidationFaults))]
        [FaultContract(typeof(UnauthorisedFault))]
        UpdateExpenseHeaderResponse UpdateExpenseHeader(UpdateExpenseHeaderRequest request);

        /// <summary>
        /// TransactionFlow Allowed lets a client flow its transaction into this call when the
        /// binding supports it, and the call still runs without one. Submit, authorise and reject
        /// use the same request and response types and differ only in their Action.
        /// </summary>
        [OperationContract(Action = "ExpenseService/SubmitExpenses")]
        [FaultContract(typeof(SystemFault))]       
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(ContractValidationFault))]
        [FaultContract(typeof(ContractValidationFaults))]
        [FaultContract(typeof(UnauthorisedFault))]
        [TransactionFlow(TransactionFlowOption.Allowed)]
        ChangeExpenseStatusesResponse SubmitExpenses(ChangeExpenseStatusesRequest request);

        [OperationContract(Action = "ExpenseService/AuthoriseExpenses")]
        [FaultContract(typeof(SystemFault))]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(ContractValidationFault))]
        [FaultContract(typeof(ContractValidationFaults))]
        [FaultContract(typeof(UnauthorisedFault))]
        [TransactionFlow(TransactionFlowOption.Allowed)]
        ChangeExpenseStatusesResponse AuthoriseExpenses(ChangeExpenseStatusesRequest request);

        [OperationContract(Action = "ExpenseService/RejectExpenses")]
        [FaultContract(typeof(SystemFault))]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(ContractValidationFault))]
        [FaultContract(typeof(ContractValidationFaults))]
        [FaultContract(typeof(UnauthorisedFault))]
        [TransactionFlow(TransactionFlowOption.Allowed)]
        ChangeExpenseStatusesResponse RejectExpenses(ChangeExpenseStatusesRequest request);

        /// <summary>
        /// Unlike the status changes, the delete operations declare no transaction flow.
        /// </summary>
        [OperationContract(Action = "ExpenseService/DeleteExpenses")]
        [FaultContract(typeof(SystemFault))]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(ContractValidationFault))]
        [FaultContract(typeof(ContractValidationFaults))]
        [FaultContract(typeof(UnauthorisedFault))]
        DeleteExpensesResponse DeleteExpenses(DeleteExpensesRequest request);

        [OperationContract(Action = "ExpenseService/DeleteExpenseItem")]
        [FaultContract(typeof(SystemFault))]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(ContractValidationFault))]
        [FaultContract(typeof(ContractValidationFaults))]
        [FaultContract(typeof(UnauthorisedFault))]
        DeleteExpenseItemResponse DeleteExpenseItem(DeleteExpenseItemRequest request);

        /// <summary>
        /// This plural detail read may return a validation fault, while the two single-detail reads
        /// below declare none.
        /// </summary>
        [OperationContract(Action = "ExpenseService/GetExpensesDetail")]
        [FaultContract(typeof(SystemFault))]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(ContractValidationFault))]
        [FaultContract(typeof(UnauthorisedFault))]
        ExpensesDetailResponse GetExpensesDetail(ExpensesDetailRequest request);

        [OperationContract(Action = "ExpenseService/GetExpenseDetail")]
        [FaultContract(typeof(SystemFault))]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(UnauthorisedFault))]
        ExpenseDetailResponse GetExpenseDetail(ExpenseDetailRequest request);

        /// <summary>
        /// Returns the same ExpenseDetailResponse as GetExpenseDetail, but it takes a different
        /// request type and Action.
        /// </summary>
        [OperationContract(Action = "ExpenseService/GetExpenseRecordDetail")]
        [FaultContract(typeof(SystemFault))]
        [FaultContract(typeof(ApplicationFault))]
        [FaultContract(typeof(UnauthorisedFault))]
        ExpenseDetailResponse GetExpenseRecordDetail(ExpenseRecordDetailRequest request);


    }





}
