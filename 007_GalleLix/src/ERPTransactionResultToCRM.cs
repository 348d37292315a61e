using System;
using CalraVo.Services.Framework;

/// <summary>
/// This class contains methods and variables to convert a Result from ERPConnector to a Result which CRM understand.
/// </summary>
public abstract class ERPTransactionResultToCRM
{
    /// <summary>
    /// Copies an ERP result into a CRM result. Action and status are converted between the two
    /// systems. ForeignID becomes the CRM id, and ERPID becomes the id.
    /// </summary>
    public static TransactionResult Convert(ERPTransactionResult erpResult)
    {
        TransactionResult result = new TransactionResult();
        result.Action = TransactionActionConversion.ERPToCRM(erpResult.Action);
        result.CRMID = erpResult.ForeignID;
        result.EntityName = erpResult.Name;
        result.ID = erpResult.ERPID;
        result.Message = erpResult.Message;
        result.Status = TransactionStatusConversion.ERPToCRM(erpResult.Status);

        return result;
    }
}
