/// <summary>
/// Holds a nominal code's cost centre, department, reference, format string and blank flag.
/// </summary>
public class NominalSpecification
{
    public string CostCentre;

    public string Department;

    public string FormatString;

    public bool IsBlank;

    public string Reference;
}
