using System.Xml.Serialization;

namespace CalraVo.Services.DataObjects.CRM.WebServices
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/type")]
    public class orders : ewarebase {
        
        private ewarebaselist orderitemsField;
        
        private int associatedidField;
        
        private bool associatedidFieldSpecified;
        
        private string billaddressField;
        
        private System.DateTime conflictresdateField;
        
        private bool conflictresdateFieldSpecified;
        
        private string consigneeField;
        
        private int contactidField;
        
        private bool contactidFieldSpecified;
        
        private int createdbyField;
        
        private bool createdbyFieldSpecified;
        
        private System.DateTime createddateField;
        
        private bool createddateFieldSpecified;
        
        private string currencyField;
        
        private string descriptionField;
        
        private double discountamtField;
        
        private bool discountamtFieldSpecified;
        
        private double discountpcField;
        
        private bool discountpcFieldSpecified;

        private string discounttypeField;
        
        private string donotrepriceField;
        
        private System.DateTime expiredeliveryField;
        
        private bool expiredeliveryFieldSpecified;
        
        private double grossamtField;
        
        private bool grossamtFieldSpecified;

        private string intforeignidField;
        
        private int intidField;
        
        private bool intidFieldSpecified;
        
        private System.DateTime intlastsyncdateField;
        
        private bool intlastsyncdateFieldSpecified;
        
        private int isquoteField;
        
        private bool isquoteFieldSpecified;
        
        private double lineitemdiscField;
        
        private bool lineitemdiscFieldSpecified;
        
        private double nettamtField;
        
        private bool nettamtFieldSpecified;
        
        private double nodiscamtField;
        
        private bool nodiscamtFieldSpecified;
        
        private System.DateTime openedField;
        
        private bool openedFieldSpecified;
        
        private int opportunityidField;
        
        private bool opportunityidFieldSpecified;
        
        private int orderquoteidField;
        
        private bool orderquoteidFieldSpecified;
        
        private string paytermsField;

        private string porefField;
        
        private string pricinglistidField;
        
        private string promoteField;
        
        private string referenceField;
        
        private string repricenotifyField;
        
        private string repricingstatusField;
        
        private string rollupField;
        
        private string salesreprField;
        
        private string secterrField;
        
        private string shipaddressField;
        
        private string shipmethodField;
        
        private string statusField;
        
        private string synchstatusField;
        
        private double taxField;
        
        private bool taxFieldSpecified;
        
        private int tax_cidField;
        
        private bool tax_cidFieldSpecified;
        
        private string taxrateField;
        
        private System.DateTime timestampField;
        
        private bool timestampFieldSpecified;
        
        private int updatedbyField;
        
        private bool updatedbyFieldSpecified;
        
        private System.DateTime updateddateField;
        
        private bool updateddateFieldSpecified;
        
        private int workflowidField;
        
        private bool workflowidFieldSpecified;
        
        private System.DateTime deliverydateField;
        
        private bool deliverydateFieldSpecified;
        
        private int settdiscdaysField;
        
        private bool settdiscdaysFieldSpecified;
        
        private double settdiscpercField;
        
        private bool settdiscpercFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ewarebaselist orderitems {
            get {
                return this.orderitemsField;
            }
            set {
                this.orderitemsField = value;
            }
        }
        
        /// <remarks/>
        public int associatedid {
            get {
                return this.associatedidField;
            }
            set {
                this.associatedidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool associatedidSpecified {
            get {
                return this.associatedidFieldSpecified;
            }
            set {
                this.associatedidFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string billaddress {
            get {
                return this.billaddressField;
            }
            set {
                this.billaddressField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime conflictresdate {
            get {
                return this.conflictresdateField;
            }
            set {
                this.conflictresdateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool conflictresdateSpecified {
            get {
                return this.conflictresdateFieldSpecified;
            }
            set {
                this.conflictresdateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string consignee {
            get {
                return this.consigneeField;
            }
            set {
                this.consigneeField = value;
            }
        }
        
        /// <remarks/>
        public int contactid {
            get {
                return this.contactidField;
            }
            set {
                this.contactidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool contactidSpecified {
            get {
                return this.contactidFieldSpecified;
            }
            set {
                this.contactidFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int createdby {
            get {
                return this.createdbyField;
            }
            set {
                this.createdbyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createdbySpecified {
            get {
                return this.createdbyFieldSpecified;
            }
            set {
                this.createdbyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime createddate {
            get {
                return this.createddateField;
            }
            set {
                this.createddateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool createddateSpecified {
            get {
                return this.createddateFieldSpecified;
            }
            set {
                this.createddateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        /// <remarks/>
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public double discountamt {
            get {
                return this.discountamtField;
            }
            set {
                this.discountamtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discountamtSpecified {
            get {
                return this.discountamtFieldSpecified;
            }
            set {
                this.discountamtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double discountpc {
            get {
                return this.discountpcField;
            }
            set {
                this.discountpcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discountpcSpecified {
            get {
                return this.discountpcFieldSpecified;
            }
            set {
                this.discountpcFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string discounttype {
            get {
                return this.discounttypeField;
            }
            set {
                this.discounttypeField = value;
            }
        }

        /// <remarks/>
        public string donotreprice {
            get {
                return this.donotrepriceField;
            }
            set {
                this.donotrepriceField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime expiredelivery {
            get {
                return this.expiredeliveryField;
            }
            set {
                this.expiredeliveryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool expiredeliverySpecified {
            get {
                return this.expiredeliveryFieldSpecified;
            }
            set {
                this.expiredeliveryFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double grossamt {
            get {
                return this.grossamtField;
            }
            set {
                this.grossamtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool grossamtSpecified {
            get {
                return this.grossamtFieldSpecified;
            }
            set {
                this.grossamtFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string intforeignid {
            get {
                return this.intforeignidField;
            }
            set {
                this.intforeignidField = value;
            }
        }

        /// <remarks/>
        public int intid {
            get {
                return this.intidField;
            }
            set {
                this.intidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intidSpecified {
            get {
                return this.intidFieldSpecified;
            }
            set {
                this.intidFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime intlastsyncdate {
            get {
                return this.intlastsyncdateField;
            }
            set {
                this.intlastsyncdateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool intlastsyncdateSpecified {
            get {
                return this.intlastsyncdateFieldSpecified;
            }
            set {
                this.intlastsyncdateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int isquote {
            get {
                return this.isquoteField;
            }
            set {
                this.isquoteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isquoteSpecified {
            get {
                return this.isquoteFieldSpecified;
            }
            set {
                this.isquoteFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double lineitemdisc {
            get {
                return this.lineitemdiscField;
            }
            set {
                this.lineitemdiscField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lineitemdiscSpecified {
            get {
                return this.lineitemdiscFieldSpecified;
            }
            set {
                this.lineitemdiscFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double nettamt {
            get {
                return this.nettamtField;
            }
            set {
                this.nettamtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nettamtSpecified {
            get {
                return this.nettamtFieldSpecified;
            }
            set {
                this.nettamtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double nodiscamt {
            get {
                return this.nodiscamtField;
            }
            set {
                this.nodiscamtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nodiscamtSpecified {
            get {
                return this.nodiscamtFieldSpecified;
            }
            set {
                this.nodiscamtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime opened {
            get {
                return this.openedField;
            }
            set {
                this.openedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool openedSpecified {
            get {
                return this.openedFieldSpecified;
            }
            set {
                this.openedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int opportunityid {
            get {
                return this.opportunityidField;
            }
            set {
                this.opportunityidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opportunityidSpecified {
            get {
                return this.opportunityidFieldSpecified;
            }
            set {
                this.opportunityidFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int orderquoteid {
            get {
                return this.orderquoteidField;
            }
            set {
                this.orderquoteidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderquoteidSpecified {
            get {
                return this.orderquoteidFieldSpecified;
            }
            set {
                this.orderquoteidFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string payterms {
            get {
                return this.paytermsField;
            }
            set {
                this.paytermsField = value;
            }
        }

        /// <remarks/>
        public string poref {
            get {
                return this.porefField;
            }
            set {
                this.porefField = value;
            }
        }
        
        /// <remarks/>
        public string pricinglistid {
            get {
                return this.pricinglistidField;
            }
            set {
                this.pricinglistidField = value;
            }
        }
        
        /// <remarks/>
        public string promote {
            get {
                return this.promoteField;
            }
            set {
                this.promoteField = value;
            }
        }
        
        /// <remarks/>
        public string reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        /// <remarks/>
        public string repricenotify {
            get {
                return this.repricenotifyField;
            }
            set {
                this.repricenotifyField = value;
            }
        }
        
        /// <remarks/>
        public string repricingstatus {
            get {
                return this.repricingstatusField;
            }
            set {
                this.repricingstatusField = value;
            }
        }
        
        /// <remarks/>
        public string rollup {
            get {
                return this.rollupField;
            }
            set {
                this.rollupField = value;
            }
        }
        
        /// <remarks/>
        public string salesrepr {
            get {
                return this.salesreprField;
            }
            set {
                this.salesreprField = value;
            }
        }
        
        /// <remarks/>
        public string secterr {
            get {
                return this.secterrField;
            }
            set {
                this.secterrField = value;
            }
        }
        
        /// <remarks/>
        public string shipaddress {
            get {
                return this.shipaddressField;
            }
            set {
                this.shipaddressField = value;
            }
        }
        
        /// <remarks/>
        public string shipmethod {
            get {
                return this.shipmethodField;
            }
            set {
                this.shipmethodField = value;
            }
        }
        
        /// <remarks/>
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public string synchstatus {
            get {
                return this.synchstatusField;
            }
            set {
                this.synchstatusField = value;
            }
        }
        
        /// <remarks/>
        public double tax {
            get {
                return this.taxField;
            }
            set {
                this.taxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxSpecified {
            get {
                return this.taxFieldSpecified;
            }
            set {
                this.taxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int tax_cid {
            get {
                return this.tax_cidField;
            }
            set {
                this.tax_cidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tax_cidSpecified {
            get {
                return this.tax_cidFieldSpecified;
            }
            set {
                this.tax_cidFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string taxrate {
            get {
                return this.taxrateField;
            }
            set {
                this.taxrateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timestampSpecified {
            get {
                return this.timestampFieldSpecified;
            }
            set {
                this.timestampFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int updatedby {
            get {
                return this.updatedbyField;
            }
            set {
                this.updatedbyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updatedbySpecified {
            get {
                return this.updatedbyFieldSpecified;
            }
            set {
                this.updatedbyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime updateddate {
            get {
                return this.updateddateField;
            }
            set {
                this.updateddateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool updateddateSpecified {
            get {
                return this.updateddateFieldSpecified;
            }
            set {
                this.updateddateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int workflowid {
            get {
                return this.workflowidField;
            }
            set {
                this.workflowidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool workflowidSpecified {
            get {
                return this.workflowidFieldSpecified;
            }
            set {
                this.workflowidFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime deliverydate {
            get {
                return this.deliverydateField;
            }
            set {
                this.deliverydateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deliverydateSpecified {
            get {
                return this.deliverydateFieldSpecified;
            }
            set {
                this.deliverydateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int settdiscdays {
            get {
                return this.settdiscdaysField;
            }
            set {
                this.settdiscdaysField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool settdiscdaysSpecified {
            get {
                return this.settdiscdaysFieldSpecified;
            }
            set {
                this.settdiscdaysFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double settdiscperc {
            get {
                return this.settdiscpercField;
            }
            set {
                this.settdiscpercField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool settdiscpercSpecified {
            get {
                return this.settdiscpercFieldSpecified;
            }
            set {
                this.settdiscpercFieldSpecified = value;
            }
        }
    }
}
