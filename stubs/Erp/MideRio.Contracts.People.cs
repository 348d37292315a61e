// Stand-in for the ERP business-object API MideRio.Contracts.People: the people-side types the
// expense contracts (001) and the expense front end (049, 055) use.
namespace MideRio.Contracts.People
{
    /// <summary>How an expense sheet is paid.</summary>
    public enum PaymentMethodEnum
    {
        None = 0,
        Payroll = 1,
        Supplier = 2,
        Bank = 3,
    }
}
