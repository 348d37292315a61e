/*
 * Static conversions between the CRM TransactionAction enum, the ERP ERPTransactionActionEnum and
 * lowercase action strings. The two enum mappings mirror each other: Created and Create, Updated
 * and Update, Deleted and Delete. Any other enum value throws ArgumentOutOfRangeException. The
 * class is abstract and has only static members, so it acts purely as a helper.
 */
using System;
using CalraVo.Services.Framework;

internal abstract class TransactionActionConversion
{
    private const string ENUM_CREATED = "created";
    private const string ENUM_UPDATED = "updated";
    private const string ENUM_DELETED = "deleted";

    internal static ERPTransactionActionEnum CRMToERP(TransactionAction from)
    {
        switch (from)
        {
            case TransactionAction.Created:
                {
                    return ERPTransactionActionEnum.Create;
                }
            case TransactionAction.Updated:
                {
                    return ERPTransactionActionEnum.Update;
                }
            case TransactionAction.Deleted:
                {
                    return ERPTransactionActionEnum.Delete;
                }
            default:
                {
                    throw new ArgumentOutOfRangeException("Unexpected Transaction Type encountered");
                }
        }
    }

    internal static TransactionAction ERPToCRM(ERPTransactionActionEnum from)
    {
        switch (from)
        {
            case ERPTransactionActionEnum.Create:
                {
                    return TransactionAction.Created;
                }
            case ERPTransactionActionEnum.Update:
                {
                    return TransactionAction.Updated;
                }
            case ERPTransactionActionEnum.Delete:
                {
                    return TransactionAction.Deleted;
                }
            default:
                {
                    throw new ArgumentOutOfRangeException("Unexpected Transaction Type encountered");
                }
        }
    }

    internal static TransactionAction StringToCRM(string updatedType)
    {
        // Lowercasing makes the match case-insensitive, so "Created" or "DELETED" are accepted; a
        // null argument throws NullReferenceException here.
        updatedType = updatedType.ToLower();
        // This Updated starting value is never returned by default, because every unmatched string
        // throws in the default branch.
        TransactionAction returnValue = TransactionAction.Updated;
        switch (updatedType)
        {
            case ENUM_CREATED:
                {
                    returnValue = TransactionAction.Created;
                    break;
                }
            case ENUM_UPDATED:
                {
                    returnValue = TransactionAction.Updated;
                    break;
                }
            case ENUM_DELETED:
                {
                    returnValue = TransactionAction.Deleted;
                    break;
                }
            default:
                {
                    // Example: "Modified" becomes "modified" and throws with that lowercased text
                    // in the message.
                    throw new Exception("Unknown Transaction Type: " + updatedType);
                }
        }
        return returnValue;
    }
}
