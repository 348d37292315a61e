/*
 * Maps an account type string to a concrete account object, and each account type supplies its own
 * list of RTDV metadata records.
 */
using System;
using MelviRex.Framework;

namespace MelviRex.Entites
{
    public abstract class Account
    {
        public abstract string AccountType { get; }

        public abstract RTDVMetaData[] GetAccountTypeSpecificRTDVs();
    }

    public static class AccountFactory
    {
        public static Account Create(string accountType)
        {
            Account result = null;
            // The match is exact and case-sensitive: "Customer" gives a Customer and "Supplier" a
            // Supplier; any other value, null included, reaches the default and throws.
            switch (accountType)
            {
                case Customer.ACCOUNT_TYPE:
                    result = new Customer();
                    break;
                case Supplier.ACCOUNT_TYPE:
                    result = new Supplier();
                    break;
                default:
                    throw new Exception(string.Format("Unexpected Account Type \"{0}\".", accountType));
            }

            return result;
        }
    }
}
