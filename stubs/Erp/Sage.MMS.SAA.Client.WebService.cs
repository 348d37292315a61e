// Stand-in for the system-administration client's service kinds (Sage.MMS.SAA.Client.WebService).
namespace Sage.MMS.SAA.Client.WebService
{
    public enum ServiceTypeEnum
    {
        SAA
    }
}
