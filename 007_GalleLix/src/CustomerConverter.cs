/*
 * Builds a CustomerInfo from an ERPData record by looking up five named values: account number,
 * available credit, credit limit, hold flag and balance. A value is copied only when its lookup
 * returns non-null, so any missing field keeps the default that CustomerInfo gives it.
 */
using System;
using CalraVo.Services.BusinessLogic;
using MideRio.ProductHelper;
using MideRio.Utility;
using MideRio.Commercials;
using MideRio.PersistentObjects;
using MideRio.Reporting;
using MideRio;
using CalraVo.Services.Framework;

public class CustomerConverter
{
    public CustomerConverter():base()
    {
    }

    public CustomerInfo ConvertCustomerInfo(ERPData data)
    {
        CustomerInfo info = new CustomerInfo();

        object value = Utilities.GetNamedValue("CustomerAccountNumber", data.DataList);
        if (value != null)
        {
            info.CustomerReference = value.ToString();
        }

        value = Utilities.GetNamedValue("AvailableCredit", data.DataList);
        if (value != null)
        {
            info.AvailableCredit = Convert.ToDouble(value);
        }

        value = Utilities.GetNamedValue("CreditLimit", data.DataList);
        if (value != null)
        {
            info.CreditLimit = Convert.ToDouble(value);
        }

        value = Utilities.GetNamedValue("AccountIsOnHold", data.DataList);
        if (value != null)
        {
            // For string values, Convert.ToBoolean accepts only "True" or "False" in any case; "Y"
            // or "1" as strings would throw.
            info.OnHold = Convert.ToBoolean(value);
        }

        value = Utilities.GetNamedValue("AccountBalance", data.DataList);
        if (value != null)
        {
            info.OutstandingBalance = Convert.ToDouble(value);
        }

        return info;
    }
}
