/*
 * Wraps a list of DataChange entries that starts empty. The getter hands out the live list for
 * callers to fill.
 */
using System.Collections.Generic;
using System.Xml.Serialization;


namespace CalraVo.Services.Framework
{
  public class TransactionList 
  {
    
    List<DataChange> transactionsList;
    public TransactionList()
    {
      transactionsList = new List<DataChange>();
   
    
    }
    public List<DataChange> TransactionsList
    {
      get { return transactionsList; }
    }
     
  }
}
