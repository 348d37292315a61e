/*
 * Names the ForeignID and LocalID keys that DataChange reads, with a settable static record limit
 * of 10.
 */
namespace CalraVo.Services.Framework.DataMappings
{
  public class CyraliaDataWrapperDataMapping
  {


    public const string CHANGES_FOREIGNID = "ForeignID";
    public const string CHANGES_LOCALID = "LocalID";

    public static int MAXRECORDS = 10;
    public const string FIRSTTOKEN = "0,0,0,0,0,0,0,0";

    public bool IgnoreInactiveEntities;
  }

}
