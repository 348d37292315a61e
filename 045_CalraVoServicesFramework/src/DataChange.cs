/*
 * Describes one change to an entity. The entity name and action type are fixed at construction,
 * while field values go into ChangeList, a dictionary callers fill through its getter. ForeignID
 * and LocalID read two entries from that dictionary.
 */
using System.Collections.Generic;



namespace CalraVo.Services.Framework
{
  /// <summary>
  /// Data change class
  /// Used for standard CRUD actions 
  /// </summary>
  public class DataChange
  {
    #region Attributes
 
    protected CalraVo.Services.Framework.ERPTransactionActionEnum _changeType;
    /// <summary>
    /// Created with the object and handed out by reference, so additions made through ChangeList
    /// land here.
    /// </summary>
    protected Dictionary<string, object> _changeList = new Dictionary<string, object>();
    protected string _entityName = string.Empty;
    #endregion

    #region Constructors
    public DataChange(string entityName, CalraVo.Services.Framework.ERPTransactionActionEnum changeType)
    {
      _entityName = entityName;
      _changeType = changeType;
      
    }
    #endregion

    #region Public Properties
    public Dictionary<string, object> ChangeList
    {
      get { return _changeList; }
    }

    public CalraVo.Services.Framework.ERPTransactionActionEnum ChangeType
    {
      get { return _changeType; }
    }

    public string Entity
    {
      get { return _entityName; }
    }

    /// <summary>
    /// Returns an empty string when the ForeignID entry is absent or null, otherwise its ToString,
    /// so 42 comes back as "42".
    /// </summary>
    public string ForeignID
    {
      get
      {
        if (ChangeList == null) return string.Empty;
        if (!ChangeList.ContainsKey("ForeignID")) return string.Empty;
        if (ChangeList["ForeignID"] == null) return string.Empty;
        return ChangeList["ForeignID"].ToString();
      }
    }

    public string LocalID
    {
      get
      {
        if (ChangeList == null) return string.Empty;
        if (!ChangeList.ContainsKey("LocalID")) return string.Empty;
        if (ChangeList["LocalID"] == null) return string.Empty;
        return ChangeList["LocalID"].ToString();
      }
    }

    #endregion
  }
}
