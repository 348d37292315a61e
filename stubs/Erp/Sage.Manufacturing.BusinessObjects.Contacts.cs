// Stand-in for the manufacturing module's contacts (namespace Sage.Manufacturing.BusinessObjects.Contacts, and
// .Factories): a contact with its name parts, role, telephone and internet values and addresses, kept in
// in-memory tables (values and addresses point at their contact by MseContactID).
using System;
using Sage.Common.Data;
using Sage.Manufacturing.ObjectStore;
using Sage.ObjectStore;
using Sage.ObjectStore.Builder;

namespace Sage.Manufacturing.BusinessObjects.Contacts
{
    public enum MseContactValueType
    {
        Telephone,
        Internet
    }

    [PersistentObject(TableName = "MseContact")]
    public class MseContact : BusinessObject
    {
        private MseContactValueCollection _telephones;
        private MseContactValueCollection _internet;
        private MseContactAddressCollection _addresses;

        public string ContactName { get { return GetValue<string>("ContactName"); } set { SetValue("ContactName", value); } }
        public string SalutationCode { get { return GetValue<string>("SalutationCode") ?? string.Empty; } set { SetValue("SalutationCode", value); } }
        public string ContactFirstName { get { return GetValue<string>("ContactFirstName"); } set { SetValue("ContactFirstName", value); } }
        public string ContactMiddleName { get { return GetValue<string>("ContactMiddleName"); } set { SetValue("ContactMiddleName", value); } }
        public string ContactLastName { get { return GetValue<string>("ContactLastName"); } set { SetValue("ContactLastName", value); } }
        public string JobTitle { get { return GetValue<string>("JobTitle"); } set { SetValue("JobTitle", value); } }
        public string Department { get { return GetValue<string>("Department"); } set { SetValue("Department", value); } }

        public MseContactRole MseContactRole
        {
            get { return GetReference<MseContactRole>("MseContactRoleID"); }
            set { SetReference("MseContactRoleID", value); }
        }

        public MseContactValueCollection TelephoneValues
        {
            get { return _telephones ?? (_telephones = Values(MseContactValueType.Telephone)); }
        }

        public MseContactValueCollection InternetValues
        {
            get { return _internet ?? (_internet = Values(MseContactValueType.Internet)); }
        }

        public MseContactAddressCollection MseContactAddresses
        {
            get
            {
                if (_addresses == null)
                {
                    _addresses = new MseContactAddressCollection();
                    _addresses.Query.Filters.Add(new Filter("MseContactID", PrimaryKey.GetInt64()));
                }
                return _addresses;
            }
        }

        private MseContactValueCollection Values(MseContactValueType type)
        {
            var values = new MseContactValueCollection();
            values.Query.Filters.Add(new Filter("MseContactID", PrimaryKey.GetInt64()));
            values.Query.Filters.Add(new Filter("ContactValueType", type));
            return values;
        }

        /// <summary>A contact must have a name.</summary>
        public override void Validate()
        {
            RequireValue("ContactName", (ContactName ?? string.Empty).Trim());
        }

        protected override void OnCopied()
        {
            _telephones = _internet = null;
            _addresses = null;
        }
    }

    [PersistentObject(TableName = "MseContactValue")]
    public class MseContactValue : BusinessObject
    {
        public MseContactValueType ContactValueType { get { return GetValue<MseContactValueType>("ContactValueType"); } set { SetValue("ContactValueType", value); } }
        public string ContactValue { get { return GetValue<string>("ContactValue"); } set { SetValue("ContactValue", value); } }
        public string ContactValueCountryCode { get { return GetValue<string>("ContactValueCountryCode"); } set { SetValue("ContactValueCountryCode", value); } }
        public string ContactValueAreaCode { get { return GetValue<string>("ContactValueAreaCode"); } set { SetValue("ContactValueAreaCode", value); } }
        public string ContactValueSubscriberNumber { get { return GetValue<string>("ContactValueSubscriberNumber"); } set { SetValue("ContactValueSubscriberNumber", value); } }

        public MseContact MseContactObject
        {
            get { return GetReference<MseContact>("MseContactID"); }
            set { SetReference("MseContactID", value); }
        }
    }

    [PersistentObject(TableName = "MseAddress")]
    public class MseAddress : BusinessObject
    {
        public string AddressLine1 { get { return GetValue<string>("AddressLine1"); } set { SetValue("AddressLine1", value); } }
        public string AddressLine2 { get { return GetValue<string>("AddressLine2"); } set { SetValue("AddressLine2", value); } }
        public string City { get { return GetValue<string>("City"); } set { SetValue("City", value); } }
        public string PostCode { get { return GetValue<string>("PostCode"); } set { SetValue("PostCode", value); } }
    }

    /// <summary>Joins a contact to one of its addresses.</summary>
    [PersistentObject(TableName = "MseContactAddress")]
    public class MseContactAddress : BusinessObject
    {
        public MseContact MseContact
        {
            get { return GetReference<MseContact>("MseContactID"); }
            set { SetReference("MseContactID", value); }
        }

        public MseAddress MseAddress
        {
            get { return GetReference<MseAddress>("MseAddressID"); }
            set { SetReference("MseAddressID", value); }
        }
    }

    [PersistentObject(TableName = "MseContactRole")]
    public class MseContactRole : BusinessObject
    {
        public string Name { get { return GetValue<string>("Name"); } set { SetValue("Name", value); } }
    }

    public class MseContactValueCollection : BusinessObjectCollection<MseContactValue>
    {
    }

    public class MseContactAddressCollection : BusinessObjectCollection<MseContactAddress>
    {
    }
}

namespace Sage.Manufacturing.BusinessObjects.Contacts.Factories
{
    public class MseContactFactory
    {
        public static readonly MseContactFactory Factory = new MseContactFactory();

        public MseContact CreateNew()
        {
            return new MseContact();
        }
    }

    public class MseContactValueCollectionFactory
    {
        public static readonly MseContactValueCollectionFactory Factory = new MseContactValueCollectionFactory();

        public MseContactValueCollection CreateNew()
        {
            return new MseContactValueCollection();
        }
    }

    public class MseContactAddressCollectionFactory
    {
        public static readonly MseContactAddressCollectionFactory Factory = new MseContactAddressCollectionFactory();

        public MseContactAddressCollection CreateNew()
        {
            return new MseContactAddressCollection();
        }
    }
}
