using System;

namespace Sage.Manufacturing.Database.Sql.Exceptions
{
  /// <summary>
  /// Custom wrapper for update errors which occur
  /// </summary>
  [Serializable]
  public class UpdatePrerequisiteNotMetException : Exception
  {
    /// <summary>
    /// Gets a message describing the reason for the exception.
    /// </summary>
    string _message = "An update pre-requisite has not been met.";
    public UpdatePrerequisiteNotMetException()
    {
    }

    public UpdatePrerequisiteNotMetException(string message)
      : base(message)
    {
      // Kept in a field because Message is overridden; the parameterless constructor leaves the
      // default text.
      _message = message;
    }

    public UpdatePrerequisiteNotMetException(string message, Exception inner)
      : base(message, inner)
    {
      _message = message;
    }

    protected UpdatePrerequisiteNotMetException(
      System.Runtime.Serialization.SerializationInfo info,
      System.Runtime.Serialization.StreamingContext context)
      : base(info, context)
    {
      _message = info.GetString("UpdatePrerequisiteMessage");
    }
 
    /// <summary>
    /// Gets a message describing the reason for the exception.
    /// </summary>
    public override string Message
    {
      get
      {
        return _message;
      }
    }

    /// <summary>
    /// Override GetObjectData to serialize custom data
    /// </summary>
    /// <param name="info"></param>
    /// <param name="context"></param>
    [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter = true)]
    public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
    {
      base.GetObjectData(info, context);
      // Serialize each custom data field we added
      info.AddValue("UpdatePrerequisiteMessage", _message);
    }
  }
}
