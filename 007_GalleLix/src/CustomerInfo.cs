/*
 * Holds one customer's reference, credit limit, available credit, outstanding balance and hold
 * flag as plain settable properties. No check ties the figures together, so AvailableCredit is not
 * derived from CreditLimit and OutstandingBalance. Dispose only marks the instance as disposed and
 * releases or resets nothing, so every property stays readable afterwards.
 */
using System;

/// <summary>
/// Summary description for CustomerInfo
/// </summary>
public class CustomerInfo : IDisposable
{
    private String _customerReference;
    private double _creditLimit;
    private double _availableCredit;
    private double _outstandingBalance;
    private bool _onHold;

    private bool _bDisposed = false;


    public CustomerInfo()
    {

    }

    public String CustomerReference
    {
        get { return _customerReference; }
        set { _customerReference = value; }
    }
    public double CreditLimit
    {
        get { return _creditLimit; }
        set { _creditLimit = value; }
    }

    public double AvailableCredit
    {
        get { return _availableCredit; }
        set { _availableCredit = value; }
    }

    public double OutstandingBalance
    {
        get { return _outstandingBalance; }
        set { _outstandingBalance = value; }
    }

    public bool OnHold
    {
        get { return _onHold; }
        set { _onHold = value; }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Sets _bDisposed on every call, so calling Dispose more than once just sets the flag again.
    /// </summary>
    private void Dispose(bool disposing)
    {
        if (!_bDisposed)
        {
        }

        _bDisposed = true;
    }
}
