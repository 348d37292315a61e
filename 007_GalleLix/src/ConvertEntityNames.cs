/// <summary>
/// Both static methods ignore their argument and return an empty string.
/// </summary>
abstract class ConvertEntityNames
{
    public static string ERPEntityToCRMEntity(string erpEntityName)
    {
        return "";
    }

    public static string CRMEntityToERPEntity(string crmEntityName)
    {
        return "";
    }
}
