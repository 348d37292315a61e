// Seed file model of the back-end stand-in (read with XmlSerializer): users, companies and their data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Stubs.BackEnd
{
    [XmlRoot("Seed")]
    public class Seed
    {
        [XmlElement("PasswordSettings")]
        public SeedPasswordSettings PasswordSettings = new SeedPasswordSettings();

        [XmlElement("User")]
        public List<SeedUser> Users = new List<SeedUser>();

        [XmlElement("EnumText")]
        public List<SeedEnumText> EnumTexts = new List<SeedEnumText>();

        [XmlElement("Company")]
        public List<SeedCompany> Companies = new List<SeedCompany>();

        public static Seed Load(string path)
        {
            using (var stream = File.OpenRead(path))
            {
                return (Seed)new XmlSerializer(typeof(Seed)).Deserialize(stream);
            }
        }
    }

    public class SeedPasswordSettings
    {
        /// <summary>1 any characters, 2 letters and digits, 3 letters, digits and punctuation.</summary>
        [XmlAttribute] public int Complexity = 1;
        [XmlAttribute] public int MinimumLength;
    }

    public class SeedUser
    {
        [XmlAttribute] public string Name;
        [XmlAttribute] public string Password;
        [XmlAttribute] public int UserID;
        [XmlAttribute] public string Email;
        [XmlAttribute] public bool RequiresPasswordChange;
        [XmlAttribute] public bool SuperAuthoriser;
        [XmlElement("Company")] public List<string> Companies = new List<string>();
    }

    /// <summary>Display text of one enum member (Type is the enum's simple name).</summary>
    public class SeedEnumText
    {
        [XmlAttribute] public string Type;
        [XmlAttribute] public string Value;
        [XmlAttribute] public string Text;
    }

    public class SeedCompany
    {
        [XmlAttribute] public string Name;
        [XmlAttribute] public string CountryCode;

        [XmlElement("Currency")] public List<SeedCurrency> Currencies = new List<SeedCurrency>();
        [XmlElement("Feature")] public List<SeedFeature> Features = new List<SeedFeature>();
        [XmlElement("ConfigurableName")] public List<SeedName> Names = new List<SeedName>();
        [XmlElement("TimesheetSettings")] public SeedTimesheetSettings TimesheetSettings = new SeedTimesheetSettings();
        [XmlElement("ExpenseSettings")] public SeedExpenseSettings ExpenseSettings = new SeedExpenseSettings();
        [XmlElement("Resource")] public List<SeedResource> Resources = new List<SeedResource>();
        [XmlElement("ProjectItem")] public List<SeedProjectItem> ProjectItems = new List<SeedProjectItem>();
        [XmlElement("CategoryGroup")] public List<SeedCategoryGroup> CategoryGroups = new List<SeedCategoryGroup>();
        [XmlElement("CategoryItem")] public List<SeedCategoryItem> CategoryItems = new List<SeedCategoryItem>();
        [XmlElement("PurchaseOrder")] public List<SeedPurchaseOrder> PurchaseOrders = new List<SeedPurchaseOrder>();
        [XmlElement("Query")] public List<SeedQuery> Queries = new List<SeedQuery>();
    }

    public class SeedCurrency
    {
        [XmlAttribute] public long Id;
        [XmlAttribute] public string Name;
        [XmlAttribute] public string Symbol;
        [XmlAttribute] public bool Base;
    }

    /// <summary>A feature; Users (comma-separated) limits it to those users, empty means everyone.</summary>
    public class SeedFeature
    {
        [XmlAttribute] public string ID;
        [XmlAttribute] public string Caption;
        [XmlAttribute] public string Target;
        [XmlAttribute] public string Users;
    }

    public class SeedName
    {
        [XmlAttribute] public string Key;
        [XmlAttribute] public string Value;
    }

    public class SeedTimesheetSettings
    {
        [XmlAttribute] public bool EnableChargeRates;
        [XmlAttribute] public bool EnableCostRates;
        [XmlAttribute] public bool EnablePayRates;
        [XmlAttribute] public bool SelectChargeRates;
        [XmlAttribute] public bool SelectCostRates;
        [XmlAttribute] public bool SelectPayRates;
        [XmlAttribute] public bool AllowWeekendWorking;
        [XmlAttribute] public bool ValidateWorkUnitsAgainstExpected;
        [XmlAttribute] public bool RequireTimesheetAuthorisation;
        [XmlAttribute] public string TimesheetWorkUnit = "HoursMinutes";
        [XmlAttribute] public string StartDayOfWeek = "Monday";
        [XmlAttribute] public bool IsIntegratedWithProjectAccounting;
        [XmlAttribute] public bool PostAutomaticallyToProjectAccounting;
        [XmlAttribute] public bool IsIntegratedWithFinancials;
        [XmlAttribute] public bool PostAutomaticallyToFinancials;
        [XmlAttribute] public bool IsIntegratedWithPayroll;
        [XmlAttribute] public int RetainTimesheetTasksForNSubmissions;
        [XmlAttribute] public decimal MaximumHoursPerDay = 24;
    }

    public class SeedExpenseSettings
    {
        [XmlAttribute] public bool PaymentMethodNoneValid;
        [XmlAttribute] public bool RequireExpenseAuthorisation;
        [XmlAttribute] public bool UseExpenseCategories;
        [XmlAttribute] public bool IsIntegratedWithFinancials;
        [XmlAttribute] public bool PostAutomaticallyToFinancials;
        [XmlAttribute] public bool IsIntegratedWithProjectAccounting;
        [XmlAttribute] public bool PostAutomaticallyToProjectAccounting;
        [XmlAttribute] public bool IsIntegratedWithPayroll;
        /// <summary>Payment methods a sheet may use (comma-separated PaymentMethodEnum names).</summary>
        [XmlAttribute] public string PaymentMethods = "Payroll,Supplier,Bank";
    }

    /// <summary>A resource (employee) of the company, linked to a user, with its authoriser and rates.</summary>
    public class SeedResource
    {
        [XmlAttribute] public long Id;
        [XmlAttribute] public string Name;
        [XmlAttribute] public string User;
        [XmlAttribute] public string Authoriser;
        [XmlAttribute] public bool AllowTimesheetEntry = true;
        [XmlAttribute] public bool AllowExpenseEntry = true;
        [XmlAttribute] public string PaymentMethod = "Payroll";
        [XmlAttribute] public long SupplierAccountId;
        [XmlAttribute] public long BankAccountId;
        [XmlAttribute] public string NominalAccountNumber;
        [XmlElement("Rate")] public List<SeedRate> Rates = new List<SeedRate>();
    }

    public class SeedRate
    {
        /// <summary>Charge, Cost or Pay.</summary>
        [XmlAttribute] public string Kind;
        [XmlAttribute] public long Id;
        [XmlAttribute] public string Code;
        [XmlAttribute] public string Description;
        [XmlAttribute] public bool IsDefault;
        [XmlAttribute] public bool IsActive = true;
    }

    public class SeedProjectItem
    {
        [XmlAttribute] public long Id;
        [XmlAttribute] public long ProjectId;
        [XmlAttribute] public string ProjectCode;
        [XmlAttribute] public string ProjectName;
        [XmlAttribute] public string Code;
        [XmlAttribute] public string Description;
        [XmlAttribute] public bool AllowTime = true;
        [XmlAttribute] public bool AllowExpenses = true;
    }

    public class SeedCategoryGroup
    {
        [XmlAttribute] public long Id;
        [XmlAttribute] public string Name;
    }

    public class SeedCategoryItem
    {
        [XmlAttribute] public long Id;
        [XmlAttribute] public long GroupId;
        [XmlAttribute] public string Name;
        [XmlAttribute] public bool IsUnitBased;
        [XmlAttribute] public decimal UnitRate;
        /// <summary>Tax rate in percent used to split a gross amount when no tax amount is given.</summary>
        [XmlAttribute] public decimal TaxRate;
        [XmlAttribute] public long TaxCodeId;
    }

    public class SeedPurchaseOrder
    {
        [XmlAttribute] public string DocumentNo;
        [XmlAttribute] public DateTime DocumentDate;
        [XmlAttribute] public string SupplierDocumentNo;
        [XmlAttribute] public string SupplierCurrency;
        [XmlAttribute] public string AccountReference;
        [XmlAttribute] public string AccountName;
        [XmlAttribute] public string AddressLine1;
        [XmlAttribute] public string AddressLine2;
        [XmlAttribute] public string City;
        [XmlAttribute] public string PostCode;
        [XmlAttribute] public string Country;
        [XmlAttribute] public string Telephone;
        [XmlAttribute] public string CreatedBy;
        [XmlAttribute] public string Originator;
        /// <summary>Users who may authorise the order (comma-separated).</summary>
        [XmlAttribute] public string Authorisers;
        [XmlAttribute] public decimal ChargesNet;
        [XmlAttribute] public decimal ChargesTax;
        [XmlAttribute] public decimal DiscountPercent;
        [XmlAttribute] public decimal ExchangeRate = 1;
        [XmlElement("Line")] public List<SeedPurchaseOrderLine> Lines = new List<SeedPurchaseOrderLine>();
        [XmlElement("Notification")] public List<SeedNotification> Notifications = new List<SeedNotification>();
        [XmlElement("ExtraInfo")] public List<string> ExtraInfo = new List<string>();
    }

    public class SeedPurchaseOrderLine
    {
        [XmlAttribute] public string ItemCode;
        [XmlAttribute] public string ItemDescription;
        [XmlAttribute] public decimal Quantity;
        [XmlAttribute] public decimal UnitPrice;
        [XmlAttribute] public string BuyingUnit;
        [XmlAttribute] public string PricingUnit;
        [XmlAttribute] public decimal TaxRate;
        [XmlAttribute] public string Warehouse;
    }

    public class SeedNotification
    {
        [XmlAttribute] public string From;
        [XmlAttribute] public string To;
        [XmlAttribute] public string Subject;
        [XmlAttribute] public DateTime Date;
        [XmlText] public string Body;
    }

    /// <summary>
    /// A named query of the WTE grids: the rows of Source (Timesheets, AuthoriseTimesheets, Expenses,
    /// AuthoriseExpenses, PurchaseOrders) visible to the session user, as the Columns (comma-separated
    /// field names; the first is the row id).
    /// </summary>
    public class SeedQuery
    {
        [XmlAttribute] public string ID;
        [XmlAttribute] public string Source;
        [XmlAttribute] public string Columns;
    }
}
