#pragma warning disable 1591

namespace CalraVo.Services.DataObjects.CRM.WebServices {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/type")]
    public class phone : ewarebase {
        
        private int accountidField;
        
        private bool accountidFieldSpecified;
        
        private string areacodeField;

        private int channelidField;

        private bool channelidFieldSpecified;

        private int companyidField;

        private bool companyidFieldSpecified;

        private string countrycodeField;

        private int createdbyField;

        private bool createdbyFieldSpecified;

        private System.DateTime createddateField;

        private bool createddateFieldSpecified;

        private string intforeignidField;

        private int intidField;

        private bool intidFieldSpecified;

        private System.DateTime intlastsyncdateField;

        private bool intlastsyncdateFieldSpecified;

        private string numberField;

        private int personidField;

        private bool personidFieldSpecified;

        private int phoneidField;

        private bool phoneidFieldSpecified;

        private string promoteField;

        private int segmentidField;

        private bool segmentidFieldSpecified;

        private System.DateTime timestampField;

        private bool timestampFieldSpecified;

        private string typeField;

        private int updatedbyField;

        private bool updatedbyFieldSpecified;

        private System.DateTime updateddateField;

        private bool updateddateFieldSpecified;
        public int accountid {
            get {
                return this.accountidField;
            }
            set {
                this.accountidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accountidSpecified {
            get {
                return this.accountidFieldSpecified;
            }
            set {
                this.accountidFieldSpecified = value;
            }
        }
        public string areacode {
            get {
                return this.areacodeField;
            }
            set {
                this.areacodeField = value;
            }
        }
        public int channelid {
            get {
                return this.channelidField;
            }
            set {
                this.channelidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool channelidSpecified {
            get {
                return this.channelidFieldSpecified;
            }
            set {
                this.channelidFieldSpecified = value;
            }
        }
        public int companyid {
            get {
                return this.companyidField;
            }
            set {
                this.companyidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool companyidSpecified {
            get {
                return this.companyidFieldSpecified;
            }
            set {
                this.companyidFieldSpecified = value;
            }
        }
        public string countrycode {
            get {
                return this.countrycodeField;
            }
            set {
                this.countrycodeField = value;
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intlastsyncdateSpecified {
            get {
                return this.intlastsyncdateFieldSpecified;
            }
            set {
                this.intlastsyncdateFieldSpecified = value;
            }
        }
        public string number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        public int personid {
            get {
                return this.personidField;
            }
            set {
                this.personidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool personidSpecified {
            get {
                return this.personidFieldSpecified;
            }
            set {
                this.personidFieldSpecified = value;
            }
        }
        public int phoneid {
            get {
                return this.phoneidField;
            }
            set {
                this.phoneidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool phoneidSpecified {
            get {
                return this.phoneidFieldSpecified;
            }
            set {
                this.phoneidFieldSpecified = value;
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
        public int segmentid {
            get {
                return this.segmentidField;
            }
            set {
                this.segmentidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool segmentidSpecified {
            get {
                return this.segmentidFieldSpecified;
            }
            set {
                this.segmentidFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timestampSpecified {
            get {
                return this.timestampFieldSpecified;
            }
            set {
                this.timestampFieldSpecified = value;
            }
        }
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
    public class orderitems : ewarebase {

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

        private string linetypeField;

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

        private int taxcodeField;

        private bool taxcodeFieldSpecified;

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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lineitemidSpecified {
            get {
                return this.lineitemidFieldSpecified;
            }
            set {
                this.lineitemidFieldSpecified = value;
            }
        }
        public string linetype {
            get {
                return this.linetypeField;
            }
            set {
                this.linetypeField = value;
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sellingpriceunitidSpecified {
            get {
                return this.sellingpriceunitidFieldSpecified;
            }
            set {
                this.sellingpriceunitidFieldSpecified = value;
            }
        }
        public int taxcode {
            get {
                return this.taxcodeField;
            }
            set {
                this.taxcodeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxcodeSpecified {
            get {
                return this.taxcodeFieldSpecified;
            }
            set {
                this.taxcodeFieldSpecified = value;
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
    public class opportunityitem : ewarebase {
        
        private int channelidField;
        
        private bool channelidFieldSpecified;
        
        private int createdbyField;
        
        private bool createdbyFieldSpecified;
        
        private System.DateTime createddateField;
        
        private bool createddateFieldSpecified;
        
        private double discountField;

        private bool discountFieldSpecified;

        private int discount_cidField;

        private bool discount_cidFieldSpecified;

        private int opportunityidField;

        private bool opportunityidFieldSpecified;

        private int opportunityitemidField;

        private bool opportunityitemidFieldSpecified;

        private double originallistpriceField;

        private bool originallistpriceFieldSpecified;

        private int originallistprice_cidField;

        private bool originallistprice_cidFieldSpecified;

        private int productidField;

        private bool productidFieldSpecified;

        private int quantityField;

        private bool quantityFieldSpecified;

        private double quotedpriceField;

        private bool quotedpriceFieldSpecified;

        private int quotedprice_cidField;

        private bool quotedprice_cidFieldSpecified;

        private double quotedpricetotalField;

        private bool quotedpricetotalFieldSpecified;

        private int quotedpricetotal_cidField;

        private bool quotedpricetotal_cidFieldSpecified;
        
        private int segmentidField;
        
        private bool segmentidFieldSpecified;
        
        private System.DateTime timestampField;
        
        private bool timestampFieldSpecified;
        
        private int updatedbyField;
        
        private bool updatedbyFieldSpecified;
        
        private System.DateTime updateddateField;
        
        private bool updateddateFieldSpecified;
        public int channelid {
            get {
                return this.channelidField;
            }
            set {
                this.channelidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool channelidSpecified {
            get {
                return this.channelidFieldSpecified;
            }
            set {
                this.channelidFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createddateSpecified {
            get {
                return this.createddateFieldSpecified;
            }
            set {
                this.createddateFieldSpecified = value;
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discountSpecified {
            get {
                return this.discountFieldSpecified;
            }
            set {
                this.discountFieldSpecified = value;
            }
        }
        public int discount_cid {
            get {
                return this.discount_cidField;
            }
            set {
                this.discount_cidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discount_cidSpecified {
            get {
                return this.discount_cidFieldSpecified;
            }
            set {
                this.discount_cidFieldSpecified = value;
            }
        }
        public int opportunityid {
            get {
                return this.opportunityidField;
            }
            set {
                this.opportunityidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opportunityidSpecified {
            get {
                return this.opportunityidFieldSpecified;
            }
            set {
                this.opportunityidFieldSpecified = value;
            }
        }
        public int opportunityitemid {
            get {
                return this.opportunityitemidField;
            }
            set {
                this.opportunityitemidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opportunityitemidSpecified {
            get {
                return this.opportunityitemidFieldSpecified;
            }
            set {
                this.opportunityitemidFieldSpecified = value;
            }
        }
        public double originallistprice {
            get {
                return this.originallistpriceField;
            }
            set {
                this.originallistpriceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool originallistpriceSpecified {
            get {
                return this.originallistpriceFieldSpecified;
            }
            set {
                this.originallistpriceFieldSpecified = value;
            }
        }
        public int originallistprice_cid {
            get {
                return this.originallistprice_cidField;
            }
            set {
                this.originallistprice_cidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool originallistprice_cidSpecified {
            get {
                return this.originallistprice_cidFieldSpecified;
            }
            set {
                this.originallistprice_cidFieldSpecified = value;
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool productidSpecified {
            get {
                return this.productidFieldSpecified;
            }
            set {
                this.productidFieldSpecified = value;
            }
        }
        public int quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quotedpriceSpecified {
            get {
                return this.quotedpriceFieldSpecified;
            }
            set {
                this.quotedpriceFieldSpecified = value;
            }
        }
        public int quotedprice_cid {
            get {
                return this.quotedprice_cidField;
            }
            set {
                this.quotedprice_cidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quotedprice_cidSpecified {
            get {
                return this.quotedprice_cidFieldSpecified;
            }
            set {
                this.quotedprice_cidFieldSpecified = value;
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quotedpricetotalSpecified {
            get {
                return this.quotedpricetotalFieldSpecified;
            }
            set {
                this.quotedpricetotalFieldSpecified = value;
            }
        }
        public int quotedpricetotal_cid {
            get {
                return this.quotedpricetotal_cidField;
            }
            set {
                this.quotedpricetotal_cidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quotedpricetotal_cidSpecified {
            get {
                return this.quotedpricetotal_cidFieldSpecified;
            }
            set {
                this.quotedpricetotal_cidFieldSpecified = value;
            }
        }
        public int segmentid {
            get {
                return this.segmentidField;
            }
            set {
                this.segmentidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool segmentidSpecified {
            get {
                return this.segmentidFieldSpecified;
            }
            set {
                this.segmentidFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
    public class notes : ewarebase {
        
        private int channelidField;
        
        private bool channelidFieldSpecified;
        
        private int createdbyField;
        
        private bool createdbyFieldSpecified;
        
        private System.DateTime createddateField;
        
        private bool createddateFieldSpecified;
        
        private int foreignidField;

        private bool foreignidFieldSpecified;

        private int foreigntableidField;

        private bool foreigntableidFieldSpecified;

        private string noteField;

        private int noteidField;

        private bool noteidFieldSpecified;

        private int segmentidField;

        private bool segmentidFieldSpecified;

        private System.DateTime timestampField;

        private bool timestampFieldSpecified;

        private int updatedbyField;

        private bool updatedbyFieldSpecified;

        private System.DateTime updateddateField;

        private bool updateddateFieldSpecified;
        public int channelid {
            get {
                return this.channelidField;
            }
            set {
                this.channelidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool channelidSpecified {
            get {
                return this.channelidFieldSpecified;
            }
            set {
                this.channelidFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createddateSpecified {
            get {
                return this.createddateFieldSpecified;
            }
            set {
                this.createddateFieldSpecified = value;
            }
        }
        public int foreignid {
            get {
                return this.foreignidField;
            }
            set {
                this.foreignidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool foreignidSpecified {
            get {
                return this.foreignidFieldSpecified;
            }
            set {
                this.foreignidFieldSpecified = value;
            }
        }
        public int foreigntableid {
            get {
                return this.foreigntableidField;
            }
            set {
                this.foreigntableidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool foreigntableidSpecified {
            get {
                return this.foreigntableidFieldSpecified;
            }
            set {
                this.foreigntableidFieldSpecified = value;
            }
        }
        public string note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        public int noteid {
            get {
                return this.noteidField;
            }
            set {
                this.noteidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool noteidSpecified {
            get {
                return this.noteidFieldSpecified;
            }
            set {
                this.noteidFieldSpecified = value;
            }
        }
        public int segmentid {
            get {
                return this.segmentidField;
            }
            set {
                this.segmentidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool segmentidSpecified {
            get {
                return this.segmentidFieldSpecified;
            }
            set {
                this.segmentidFieldSpecified = value;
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

#pragma warning restore 1591
