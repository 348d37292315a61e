/*
 * Data holder for a tax code: numeric code and display strings, rate values, EC freight, terms and
 * type settings, and tax-return and default flags. It also holds input and output nominal
 * specifications in public, binding and protected-internal variants, with flags recording whether
 * each exists.
 */
using System.Diagnostics.CodeAnalysis;

[SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Reviewed: Leave in this format until logic determines otherwise.")]
public class TaxCode
{
    public NominalSpecification BindingInputNominalCode;

    public NominalSpecification BindingOutputNominalCode;

    public short Code;

    public string CodeAndName;

    public string CodeString;

    public EcFreightEnum ECFreight;

    public EcTermsEnum ECTerms;

    public string ECTermsDescription;

    public EcTypeEnum ECType;

    public bool IncludeInTaxReturn;

    public NominalSpecification InputNominalCode;

    public bool InputNominalCodeExists;

    /// <summary>
    /// Visible only to derived types and the same assembly, unlike the public InputNominalCode.
    /// </summary>
    protected internal NominalSpecification InputNominalCodeProtected;

    public bool IsDefault;

    public string Name;

    public bool NotionalAcquisitionTax;

    [SuppressMessage("Microsoft.StyleCop.CSharp.NamingRules", "SA1305:FieldNamesMustBeginWithLowerCaseLetter", Justification = "Reviewed.")]
    public byte[] OpLock;

    public NominalSpecification OutputNominalCode;

    public bool OutputNominalCodeExists;

    protected internal NominalSpecification OutputNominalCodeProtected;

    public decimal Rate;

    public decimal TaxRate;
}
