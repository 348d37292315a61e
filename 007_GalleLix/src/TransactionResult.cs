/*
 * Outcome of one transaction: status, action, entity name, message, CRM ID and ID.
 */
using System;

public class TransactionResult 
{
    public TransactionStatus Status { get; set; }

    public string EntityName { get; set; }

    public string Message { get; set; }

    public TransactionAction Action { get; set; }

    public string CRMID { get; set; }

    public string ID { get; set; }
}
