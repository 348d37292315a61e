/*
 * Carries the three inputs of a price lookup (a stock item code, a customer account number and a
 * quantity) as plain get/set properties with no validation.
 */
namespace CalraVo.Services
{
  public class PriceServiceInformation
  {
    string _StockItemCode;
    string _CustomerAccountNumber;
    decimal _Quantity;

    /// <summary>
    /// Starts with empty strings and zero, so no property reads null.
    /// </summary>
    public PriceServiceInformation()
    {
      _StockItemCode = string.Empty;
      _CustomerAccountNumber = string.Empty;
      _Quantity = decimal.Zero;
    }

    public string StockItemCode
    {
      get { return _StockItemCode; }
      set { _StockItemCode = value; }
    }

    public string CustomerAccountNumber
    {
      get { return _CustomerAccountNumber; }
      set { _CustomerAccountNumber = value; }
    }

    public decimal Quantity
    {
      get { return _Quantity; }
      set { _Quantity = value; }
    }
  }
}
