namespace CalraVo.Services.DataObjects.CRM.WebServices {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/type")]
    public class quoteitems : ewarebase {
        
        private int createdbyField;
        
        private bool createdbyFieldSpecified;
        
        private System.DateTime createddateField;
        
        private bool createddateFieldSpecified;
        
        private string descriptionField;
        
        private double discountField;
        
        private bool discountFieldSpecified;
        
        private double discountrateField;
        
        private bool discountrateFieldSpecified;
        
        private double discountsumField;
        
        private bool discountsumFieldSpecified;
        
        private string donotrepriceField;
        
        private string erplocationField;
        
        private string intforeignidField;
        
        private int intidField;
        
        private bool intidFieldSpecified;
        
        private System.DateTime intlastsyncdateField;
        
        private bool intlastsyncdateFieldSpecified;
        
        private int lineitemidField;
        
        private bool lineitemidFieldSpecified;
        
        private double listpriceField;
        
        private bool listpriceFieldSpecified;
        
        private int orderquoteidField;
        
        private bool orderquoteidFieldSpecified;
        
        private int productfamilyidField;
        
        private bool productfamilyidFieldSpecified;
        
        private int productidField;
        
        private bool productidFieldSpecified;
        
        private string promoteField;
        
        private double quantityField;
        
        private bool quantityFieldSpecified;
        
        private double quotedpriceField;
        
        private bool quotedpriceFieldSpecified;
        
        private double quotedpricetotalField;
        
        private bool quotedpricetotalFieldSpecified;
        
        private string repricingstatusField;
        
        private string synchmessageField;
        
        private double taxField;
        
        private bool taxFieldSpecified;
        
        private int tax_cidField;
        
        private bool tax_cidFieldSpecified;
        
        private double taxrateField;
        
        private bool taxrateFieldSpecified;
        
        private System.DateTime timestampField;
        
        private bool timestampFieldSpecified;
        
        private string uomidField;
        
        private int updatedbyField;
        
        private bool updatedbyFieldSpecified;
        
        private System.DateTime updateddateField;
        
        private bool updateddateFieldSpecified;
        
        private int sellingpriceunitidField;
        
        private bool sellingpriceunitidFieldSpecified;
        
        private string taxcodeField;
        
        private int taxrateidField;
        
        private bool taxrateidFieldSpecified;
        
        public int createdby {
            get {
                return this.createdbyField;
            }
            set {
                this.createdbyField = value;
            }
        }
        
        [XmlIgnore()]
        public bool createdbySpecified {
            get {
                return this.createdbyFieldSpecified;
            }
            set {
                this.createdbyFieldSpecified = value;
            }
        }
        
        public System.DateTime createddate {
            get {
                return this.createddateField;
            }
            set {
                this.createddateField = value;
            }
        }
        
        [XmlIgnore()]
        public bool createddateSpecified {
            get {
                return this.createddateFieldSpecified;
            }
            set {
                this.createddateFieldSpecified = value;
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public double discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
        
        [XmlIgnore()]
        public bool discountSpecified {
            get {
                return this.discountFieldSpecified;
            }
            set {
                this.discountFieldSpecified = value;
            }
        }
        
        public double discountrate {
            get {
                return this.discountrateField;
            }
            set {
                this.discountrateField = value;
            }
        }
        
        [XmlIgnore()]
        public bool discountrateSpecified {
            get {
                return this.discountrateFieldSpecified;
            }
            set {
                this.discountrateFieldSpecified = value;
            }
        }
        
        public double discountsum {
            get {
                return this.discountsumField;
            }
            set {
                this.discountsumField = value;
            }
        }
        
        [XmlIgnore()]
        public bool discountsumSpecified {
            get {
                return this.discountsumFieldSpecified;
            }
            set {
                this.discountsumFieldSpecified = value;
            }
        }
        
        public string donotreprice {
            get {
                return this.donotrepriceField;
            }
            set {
                this.donotrepriceField = value;
            }
        }
        
        public string erplocation {
            get {
                return this.erplocationField;
            }
            set {
                this.erplocationField = value;
            }
        }
        
        public string intforeignid {
            get {
                return this.intforeignidField;
            }
            set {
                this.intforeignidField = value;
            }
        }
        
        public int intid {
            get {
                return this.intidField;
            }
            set {
                this.intidField = value;
            }
        }
        
        [XmlIgnore()]
        public bool intidSpecified {
            get {
                return this.intidFieldSpecified;
            }
            set {
                this.intidFieldSpecified = value;
            }
        }
        
        public System.DateTime intlastsyncdate {
            get {
                return this.intlastsyncdateField;
            }
            set {
                this.intlastsyncdateField = value;
            }
        }
        
        [XmlIgnore()]
        public bool intlastsyncdateSpecified {
            get {
                return this.intlastsyncdateFieldSpecified;
            }
            set {
                this.intlastsyncdateFieldSpecified = value;
            }
        }
        
        public int lineitemid {
            get {
                return this.lineitemidField;
            }
            set {
                this.lineitemidField = value;
            }
        }
        
        [XmlIgnore()]
        public bool lineitemidSpecified {
            get {
                return this.lineitemidFieldSpecified;
            }
            set {
                this.lineitemidFieldSpecified = value;
            }
        }
        
        public double listprice {
            get {
                return this.listpriceField;
            }
            set {
                this.listpriceField = value;
            }
        }
        
        [XmlIgnore()]
        public bool listpriceSpecified {
            get {
                return this.listpriceFieldSpecified;
            }
            set {
                this.listpriceFieldSpecified = value;
            }
        }
        
        public int orderquoteid {
            get {
                return this.orderquoteidField;
            }
            set {
                this.orderquoteidField = value;
            }
        }
        
        [XmlIgnore()]
        public bool orderquoteidSpecified {
            get {
                return this.orderquoteidFieldSpecified;
            }
            set {
                this.orderquoteidFieldSpecified = value;
            }
        }
        
        public int productfamilyid {
            get {
                return this.productfamilyidField;
            }
            set {
                this.productfamilyidField = value;
            }
        }
        
        [XmlIgnore()]
        public bool productfamilyidSpecified {
            get {
                return this.productfamilyidFieldSpecified;
            }
            set {
                this.productfamilyidFieldSpecified = value;
            }
        }
        
        public int productid {
            get {
                return this.productidField;
            }
            set {
                this.productidField = value;
            }
        }
        
        [XmlIgnore()]
        public bool productidSpecified {
            get {
                return this.productidFieldSpecified;
            }
            set {
                this.productidFieldSpecified = value;
            }
        }
        
        public string promote {
            get {
                return this.promoteField;
            }
            set {
                this.promoteField = value;
            }
        }
        
        public double quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        [XmlIgnore()]
        public bool quantitySpecified {
            get {
                return this.quantityFieldSpecified;
            }
            set {
                this.quantityFieldSpecified = value;
            }
        }
        
        public double quotedprice {
            get {
                return this.quotedpriceField;
            }
            set {
                this.quotedpriceField = value;
            }
        }
        
        [XmlIgnore()]
        public bool quotedpriceSpecified {
            get {
                return this.quotedpriceFieldSpecified;
            }
            set {
                this.quotedpriceFieldSpecified = value;
            }
        }
        
        public double quotedpricetotal {
            get {
                return this.quotedpricetotalField;
            }
            set {
                this.quotedpricetotalField = value;
            }
        }
        
        [XmlIgnore()]
        public bool quotedpricetotalSpecified {
            get {
                return this.quotedpricetotalFieldSpecified;
            }
            set {
                this.quotedpricetotalFieldSpecified = value;
            }
        }
        
        public string repricingstatus {
            get {
                return this.repricingstatusField;
            }
            set {
                this.repricingstatusField = value;
            }
        }
        
        public string synchmessage {
            get {
                return this.synchmessageField;
            }
            set {
                this.synchmessageField = value;
            }
        }
        
        public double tax {
            get {
                return this.taxField;
            }
            set {
                this.taxField = value;
            }
        }
        
        [XmlIgnore()]
        public bool taxSpecified {
            get {
                return this.taxFieldSpecified;
            }
            set {
                this.taxFieldSpecified = value;
            }
        }
        
        public int tax_cid {
            get {
                return this.tax_cidField;
            }
            set {
                this.tax_cidField = value;
            }
        }
        
        [XmlIgnore()]
        public bool tax_cidSpecified {
            get {
                return this.tax_cidFieldSpecified;
            }
            set {
                this.tax_cidFieldSpecified = value;
            }
        }
        
        public double taxrate {
            get {
                return this.taxrateField;
            }
            set {
                this.taxrateField = value;
            }
        }
        
        [XmlIgnore()]
        public bool taxrateSpecified {
            get {
                return this.taxrateFieldSpecified;
            }
            set {
                this.taxrateFieldSpecified = value;
            }
        }
        
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        [XmlIgnore()]
        public bool timestampSpecified {
            get {
                return this.timestampFieldSpecified;
            }
            set {
                this.timestampFieldSpecified = value;
            }
        }
        
        public string uomid {
            get {
                return this.uomidField;
            }
            set {
                this.uomidField = value;
            }
        }
        
        public int updatedby {
            get {
                return this.updatedbyField;
            }
            set {
                this.updatedbyField = value;
            }
        }
        
        [XmlIgnore()]
        public bool updatedbySpecified {
            get {
                return this.updatedbyFieldSpecified;
            }
            set {
                this.updatedbyFieldSpecified = value;
            }
        }
        
        public System.DateTime updateddate {
            get {
                return this.updateddateField;
            }
            set {
                this.updateddateField = value;
            }
        }
        
        [XmlIgnore()]
        public bool updateddateSpecified {
            get {
                return this.updateddateFieldSpecified;
            }
            set {
                this.updateddateFieldSpecified = value;
            }
        }
        
        public int sellingpriceunitid {
            get {
                return this.sellingpriceunitidField;
            }
            set {
                this.sellingpriceunitidField = value;
            }
        }
        
        [XmlIgnore()]
        public bool sellingpriceunitidSpecified {
            get {
                return this.sellingpriceunitidFieldSpecified;
            }
            set {
                this.sellingpriceunitidFieldSpecified = value;
            }
        }
        
        public string taxcode {
            get {
                return this.taxcodeField;
            }
            set {
                this.taxcodeField = value;
            }
        }
        
        public int taxrateid {
            get {
                return this.taxrateidField;
            }
            set {
                this.taxrateidField = value;
            }
        }
        
        [XmlIgnore()]
        public bool taxrateidSpecified {
            get {
                return this.taxrateidFieldSpecified;
            }
            set {
                this.taxrateidFieldSpecified = value;
            }
        }
    }    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/type")]
    public class productfamily : ewarebase {
        
        private string activeField;
        
        private int createdbyField;
        
        private bool createdbyFieldSpecified;
        
        private System.DateTime createddateField;
        
        private bool createddateFieldSpecified;
        
        private string descriptionField;
        
        private int integrationidField;
        
        private bool integrationidFieldSpecified;
        
        private string intforeignidField;
        
        private int intidField;
        
        private bool intidFieldSpecified;
        
        private System.DateTime intlastsyncdateField;
        
        private bool intlastsyncdateFieldSpecified;
        
        private string nameField;
        
        private int productfamilyidField;
        
        private bool productfamilyidFieldSpecified;
        
        private string promoteField;
        
        private System.DateTime timestampField;
        
        private bool timestampFieldSpecified;
        
        private int updatedbyField;
        
        private bool updatedbyFieldSpecified;
        
        private System.DateTime updateddateField;
        
        private bool updateddateFieldSpecified;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        public string active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }
        
        public int createdby {
            get {
                return this.createdbyField;
            }
            set {
                this.createdbyField = value;
            }
        }
        
        [XmlIgnore()]
        public bool createdbySpecified {
            get {
                return this.createdbyFieldSpecified;
            }
            set {
                this.createdbyFieldSpecified = value;
            }
        }
        
        public System.DateTime createddate {
            get {
                return this.createddateField;
            }
            set {
                this.createddateField = value;
            }
        }
        
        [XmlIgnore()]
        public bool createddateSpecified {
            get {
                return this.createddateFieldSpecified;
            }
            set {
                this.createddateFieldSpecified = value;
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public int integrationid {
            get {
                return this.integrationidField;
            }
            set {
                this.integrationidField = value;
            }
        }
        
        [XmlIgnore()]
        public bool integrationidSpecified {
            get {
                return this.integrationidFieldSpecified;
            }
            set {
                this.integrationidFieldSpecified = value;
            }
        }
        
        public string intforeignid {
            get {
                return this.intforeignidField;
            }
            set {
                this.intforeignidField = value;
            }
        }
        
        public int intid {
            get {
                return this.intidField;
            }
            set {
                this.intidField = value;
            }
        }
        
        [XmlIgnore()]
        public bool intidSpecified {
            get {
                return this.intidFieldSpecified;
            }
            set {
                this.intidFieldSpecified = value;
            }
        }
        
        public System.DateTime intlastsyncdate {
            get {
                return this.intlastsyncdateField;
            }
            set {
                this.intlastsyncdateField = value;
            }
        }
        
        [XmlIgnore()]
        public bool intlastsyncdateSpecified {
            get {
                return this.intlastsyncdateFieldSpecified;
            }
            set {
                this.intlastsyncdateFieldSpecified = value;
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public int productfamilyid {
            get {
                return this.productfamilyidField;
            }
            set {
                this.productfamilyidField = value;
            }
        }
        
        [XmlIgnore()]
        public bool productfamilyidSpecified {
            get {
                return this.productfamilyidFieldSpecified;
            }
            set {
                this.productfamilyidFieldSpecified = value;
            }
        }
        
        public string promote {
            get {
                return this.promoteField;
            }
            set {
                this.promoteField = value;
            }
        }
        
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        [XmlIgnore()]
        public bool timestampSpecified {
            get {
                return this.timestampFieldSpecified;
            }
            set {
                this.timestampFieldSpecified = value;
            }
        }
        
        public int updatedby {
            get {
                return this.updatedbyField;
            }
            set {
                this.updatedbyField = value;
            }
        }
        
        [XmlIgnore()]
        public bool updatedbySpecified {
            get {
                return this.updatedbyFieldSpecified;
            }
            set {
                this.updatedbyFieldSpecified = value;
            }
        }
        
        public System.DateTime updateddate {
            get {
                return this.updateddateField;
            }
            set {
                this.updateddateField = value;
            }
        }
        
        [XmlIgnore()]
        public bool updateddateSpecified {
            get {
                return this.updateddateFieldSpecified;
            }
            set {
                this.updateddateFieldSpecified = value;
            }
        }
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [XmlIgnore()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
    }    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/type")]
    public class pricinglist : ewarebase {
        
        private string activeField;
        
        private int createdbyField;
        
        private bool createdbyFieldSpecified;
        
        private System.DateTime createddateField;
        
        private bool createddateFieldSpecified;
        
        private string defaultvalueField;
        
        private string descriptionField;
        
        private string erpdefaultvalueField;
        
        private int integrationidField;
        
        private bool integrationidFieldSpecified;
        
        private string intforeignidField;
        
        private int intidField;
        
        private bool intidFieldSpecified;
        
        private System.DateTime intlastsyncdateField;
        
        private bool intlastsyncdateFieldSpecified;
        
        private string nameField;
        
        private int pricinglistidField;
        
        private bool pricinglistidFieldSpecified;
        
        private string promoteField;
        
        private System.DateTime timestampField;
        
        private bool timestampFieldSpecified;
        
        private int updatedbyField;
        
        private bool updatedbyFieldSpecified;
        
        private System.DateTime updateddateField;
        
        private bool updateddateFieldSpecified;
        
        public string active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }
        
        public int createdby {
            get {
                return this.createdbyField;
            }
            set {
                this.createdbyField = value;
            }
        }
        
        [XmlIgnore()]
        public bool createdbySpecified {
            get {
                return this.createdbyFieldSpecified;
            }
            set {
                this.createdbyFieldSpecified = value;
            }
        }
        
        public System.DateTime createddate {
            get {
                return this.createddateField;
            }
            set {
                this.createddateField = value;
            }
        }
        
        [XmlIgnore()]
        public bool createddateSpecified {
            get {
                return this.createddateFieldSpecified;
            }
            set {
                this.createddateFieldSpecified = value;
            }
        }
        
        public string defaultvalue {
            get {
                return this.defaultvalueField;
            }
            set {
                this.defaultvalueField = value;
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string erpdefaultvalue {
            get {
                return this.erpdefaultvalueField;
            }
            set {
                this.erpdefaultvalueField = value;
            }
        }
        
        public int integrationid {
            get {
                return this.integrationidField;
            }
            set {
                this.integrationidField = value;
            }
        }
        
        [XmlIgnore()]
        public bool integrationidSpecified {
            get {
                return this.integrationidFieldSpecified;
            }
            set {
                this.integrationidFieldSpecified = value;
            }
        }
        
        public string intforeignid {
            get {
                return this.intforeignidField;
            }
            set {
                this.intforeignidField = value;
            }
        }
        
        public int intid {
            get {
                return this.intidField;
            }
            set {
                this.intidField = value;
            }
        }
        
        [XmlIgnore()]
        public bool intidSpecified {
            get {
                return this.intidFieldSpecified;
            }
            set {
                this.intidFieldSpecified = value;
            }
        }
        
        public System.DateTime intlastsyncdate {
            get {
                return this.intlastsyncdateField;
            }
            set {
                this.intlastsyncdateField = value;
            }
        }
        
        [XmlIgnore()]
        public bool intlastsyncdateSpecified {
            get {
                return this.intlastsyncdateFieldSpecified;
            }
            set {
                this.intlastsyncdateFieldSpecified = value;
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public int pricinglistid {
            get {
                return this.pricinglistidField;
            }
            set {
                this.pricinglistidField = value;
            }
        }
        
        [XmlIgnore()]
        public bool pricinglistidSpecified {
            get {
                return this.pricinglistidFieldSpecified;
            }
            set {
                this.pricinglistidFieldSpecified = value;
            }
        }
        
        public string promote {
            get {
                return this.promoteField;
            }
            set {
                this.promoteField = value;
            }
        }
        
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        [XmlIgnore()]
        public bool timestampSpecified {
            get {
                return this.timestampFieldSpecified;
            }
            set {
                this.timestampFieldSpecified = value;
            }
        }
        
        public int updatedby {
            get {
                return this.updatedbyField;
            }
            set {
                this.updatedbyField = value;
            }
        }
        
        [XmlIgnore()]
        public bool updatedbySpecified {
            get {
                return this.updatedbyFieldSpecified;
            }
            set {
                this.updatedbyFieldSpecified = value;
            }
        }
        
        public System.DateTime updateddate {
            get {
                return this.updateddateField;
            }
            set {
                this.updateddateField = value;
            }
        }
        
        [XmlIgnore()]
        public bool updateddateSpecified {
            get {
                return this.updateddateFieldSpecified;
            }
            set {
                this.updateddateFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/type")]
    public class pricing : ewarebase {
        
        private string pricingfamilynameField;
        
        private string uomnameField;
        
        private string activeField;
        
        private int createdbyField;
        
        private bool createdbyFieldSpecified;
        
        private System.DateTime createddateField;
        
        private bool createddateFieldSpecified;
        
        private string intforeignidField;
        
        private int intidField;
        
        private bool intidFieldSpecified;
        
        private System.DateTime intlastsyncdateField;
        
        private bool intlastsyncdateFieldSpecified;
        
        private double priceField;
        
        private bool priceFieldSpecified;
        
        private int price_cidField;
        
        private bool price_cidFieldSpecified;
        
        private int pricingidField;
        
        private bool pricingidFieldSpecified;
        
        private int pricinglistidField;
        
        private bool pricinglistidFieldSpecified;
        
        private int productidField;
        
        private bool productidFieldSpecified;
        
        private string promoteField;
        
        private System.DateTime timestampField;
        
        private bool timestampFieldSpecified;
        
        private int uomidField;
        
        private bool uomidFieldSpecified;
        
        private int updatedbyField;
        
        private bool updatedbyFieldSpecified;
        
        private System.DateTime updateddateField;
        
        private bool updateddateFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string pricingfamilyname {
            get {
                return this.pricingfamilynameField;
            }
            set {
                this.pricingfamilynameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string uomname {
            get {
                return this.uomnameField;
            }
            set {
                this.uomnameField = value;
            }
        }
        
        public string active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }
        
        public int createdby {
            get {
                return this.createdbyField;
            }
            set {
                this.createdbyField = value;
            }
        }
        
        [XmlIgnore()]
        public bool createdbySpecified {
            get {
                return this.createdbyFieldSpecified;
            }
            set {
                this.createdbyFieldSpecified = value;
            }
        }
        
        public System.DateTime createddate {
            get {
                return this.createddateField;
            }
            set {
                this.createddateField = value;
            }
        }
        
        [XmlIgnore()]
        public bool createddateSpecified {
            get {
                return this.createddateFieldSpecified;
            }
            set {
                this.createddateFieldSpecified = value;
            }
        }
        
        public string intforeignid {
            get {
                return this.intforeignidField;
            }
            set {
                this.intforeignidField = value;
            }
        }
        
        public int intid {
            get {
                return this.intidField;
            }
            set {
                this.intidField = value;
            }
        }
        
        [XmlIgnore()]
        public bool intidSpecified {
            get {
                return this.intidFieldSpecified;
            }
            set {
                this.intidFieldSpecified = value;
            }
        }
        
        public System.DateTime intlastsyncdate {
            get {
                return this.intlastsyncdateField;
            }
            set {
                this.intlastsyncdateField = value;
            }
        }
        
        [XmlIgnore()]
        public bool intlastsyncdateSpecified {
            get {
                return this.intlastsyncdateFieldSpecified;
            }
            set {
                this.intlastsyncdateFieldSpecified = value;
            }
        }
        
        public double price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        [XmlIgnore()]
        public bool priceSpecified {
            get {
                return this.priceFieldSpecified;
            }
            set {
                this.priceFieldSpecified = value;
            }
        }
        
        public int price_cid {
            get {
                return this.price_cidField;
            }
            set {
                this.price_cidField = value;
            }
        }
        
        [XmlIgnore()]
        public bool price_cidSpecified {
            get {
                return this.price_cidFieldSpecified;
            }
            set {
                this.price_cidFieldSpecified = value;
            }
        }
        
        public int pricingid {
            get {
                return this.pricingidField;
            }
            set {
                this.pricingidField = value;
            }
        }
        
        [XmlIgnore()]
        public bool pricingidSpecified {
            get {
                return this.pricingidFieldSpecified;
            }
            set {
                this.pricingidFieldSpecified = value;
            }
        }
        
        public int pricinglistid {
            get {
                return this.pricinglistidField;
            }
            set {
                this.pricinglistidField = value;
            }
        }
        
        [XmlIgnore()]
        public bool pricinglistidSpecified {
            get {
                return this.pricinglistidFieldSpecified;
            }
            set {
                this.pricinglistidFieldSpecified = value;
            }
        }
        
        public int productid {
            get {
                return this.productidField;
            }
            set {
                this.productidField = value;
            }
        }
        
        [XmlIgnore()]
        public bool productidSpecified {
            get {
                return this.productidFieldSpecified;
            }
            set {
                this.productidFieldSpecified = value;
            }
        }
        
        public string promote {
            get {
                return this.promoteField;
            }
            set {
                this.promoteField = value;
            }
        }
        
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        [XmlIgnore()]
        public bool timestampSpecified {
            get {
                return this.timestampFieldSpecified;
            }
            set {
                this.timestampFieldSpecified = value;
            }
        }
        
        public int uomid {
            get {
                return this.uomidField;
            }
            set {
                this.uomidField = value;
            }
        }
        
        [XmlIgnore()]
        public bool uomidSpecified {
            get {
                return this.uomidFieldSpecified;
            }
            set {
                this.uomidFieldSpecified = value;
            }
        }
        
        public int updatedby {
            get {
                return this.updatedbyField;
            }
            set {
                this.updatedbyField = value;
            }
        }
        
        [XmlIgnore()]
        public bool updatedbySpecified {
            get {
                return this.updatedbyFieldSpecified;
            }
            set {
                this.updatedbyFieldSpecified = value;
            }
        }
        
        public System.DateTime updateddate {
            get {
                return this.updateddateField;
            }
            set {
                this.updateddateField = value;
            }
        }
        
        [XmlIgnore()]
        public bool updateddateSpecified {
            get {
                return this.updateddateFieldSpecified;
            }
            set {
                this.updateddateFieldSpecified = value;
            }
        }
    }
}
