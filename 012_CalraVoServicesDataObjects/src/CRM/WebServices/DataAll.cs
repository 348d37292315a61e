namespace CalraVo.Services.DataObjects.CRM.WebServices {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/type")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class newproduct : ewarebase {
        
        private ewarebaselist pricingField;
        
        private ewarebase uomcategorycollectionField;
        
        private string productfamilynameField;
        
        private string activeField;
        
        private string codeField;
        
        private int createdbyField;
        
        private bool createdbyFieldSpecified;
        
        private System.DateTime createddateField;
        
        private bool createddateFieldSpecified;
        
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
        
        private int productidField;
        
        private bool productidFieldSpecified;
        
        private string promoteField;
        
        private System.DateTime timestampField;
        
        private bool timestampFieldSpecified;
        
        private string uomcategoryField;
        
        private int updatedbyField;
        
        private bool updatedbyFieldSpecified;
        
        private System.DateTime updateddateField;
        
        private bool updateddateFieldSpecified;
        
        private string isserialnumberedField;
        
        private string sellfromsinglebatchField;
        
        private string sellpriceusemultiunitsField;
        
        private string sellqtyusemultiunitsField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ewarebaselist pricing {
            get {
                return this.pricingField;
            }
            set {
                this.pricingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ewarebase uomcategorycollection {
            get {
                return this.uomcategorycollectionField;
            }
            set {
                this.uomcategorycollectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string productfamilyname {
            get {
                return this.productfamilynameField;
            }
            set {
                this.productfamilynameField = value;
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
        
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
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
        
        public int integrationid {
            get {
                return this.integrationidField;
            }
            set {
                this.integrationidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        public string uomcategory {
            get {
                return this.uomcategoryField;
            }
            set {
                this.uomcategoryField = value;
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
        
        public string isserialnumbered {
            get {
                return this.isserialnumberedField;
            }
            set {
                this.isserialnumberedField = value;
            }
        }
        
        public string sellfromsinglebatch {
            get {
                return this.sellfromsinglebatchField;
            }
            set {
                this.sellfromsinglebatchField = value;
            }
        }
        
        public string sellpriceusemultiunits {
            get {
                return this.sellpriceusemultiunitsField;
            }
            set {
                this.sellpriceusemultiunitsField = value;
            }
        }
        
        public string sellqtyusemultiunits {
            get {
                return this.sellqtyusemultiunitsField;
            }
            set {
                this.sellqtyusemultiunitsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/type")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class email : ewarebase {
        
        private int accountidField;
        
        private bool accountidFieldSpecified;
        
        private int channelidField;
        
        private bool channelidFieldSpecified;
        
        private int companyidField;
        
        private bool companyidFieldSpecified;
        
        private int createdbyField;
        
        private bool createdbyFieldSpecified;
        
        private System.DateTime createddateField;
        
        private bool createddateFieldSpecified;
        
        private string emailaddressField;
        
        private int emailidField;
        
        private bool emailidFieldSpecified;
        
        private string intforeignidField;
        
        private int intidField;
        
        private bool intidFieldSpecified;
        
        private System.DateTime intlastsyncdateField;
        
        private bool intlastsyncdateFieldSpecified;
        
        private int personidField;
        
        private bool personidFieldSpecified;
        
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
        
        public string emailaddress {
            get {
                return this.emailaddressField;
            }
            set {
                this.emailaddressField = value;
            }
        }
        
        public int emailid {
            get {
                return this.emailidField;
            }
            set {
                this.emailidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool emailidSpecified {
            get {
                return this.emailidFieldSpecified;
            }
            set {
                this.emailidFieldSpecified = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/type")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class currency : ewarebase {
        
        private int createdbyField;
        
        private bool createdbyFieldSpecified;
        
        private System.DateTime createddateField;
        
        private bool createddateFieldSpecified;
        
        private int currencyidField;
        
        private bool currencyidFieldSpecified;
        
        private int decimalprecisionField;
        
        private bool decimalprecisionFieldSpecified;
        
        private double rateField;
        
        private bool rateFieldSpecified;
        
        private string symbolField;
        
        private System.DateTime timestampField;
        
        private bool timestampFieldSpecified;
        
        private int updatedbyField;
        
        private bool updatedbyFieldSpecified;
        
        private System.DateTime updateddateField;
        
        private bool updateddateFieldSpecified;
        
        private string iseucurrencyField;
        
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
        
        public int currencyid {
            get {
                return this.currencyidField;
            }
            set {
                this.currencyidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currencyidSpecified {
            get {
                return this.currencyidFieldSpecified;
            }
            set {
                this.currencyidFieldSpecified = value;
            }
        }
        
        public int decimalprecision {
            get {
                return this.decimalprecisionField;
            }
            set {
                this.decimalprecisionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool decimalprecisionSpecified {
            get {
                return this.decimalprecisionFieldSpecified;
            }
            set {
                this.decimalprecisionFieldSpecified = value;
            }
        }
        
        public double rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rateSpecified {
            get {
                return this.rateFieldSpecified;
            }
            set {
                this.rateFieldSpecified = value;
            }
        }
        
        public string symbol {
            get {
                return this.symbolField;
            }
            set {
                this.symbolField = value;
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
        
        public string iseucurrency {
            get {
                return this.iseucurrencyField;
            }
            set {
                this.iseucurrencyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/type")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class comm_link : ewarebase {
        
        private int comm_accountidField;
        
        private bool comm_accountidFieldSpecified;
        
        private int comm_communicationidField;
        
        private bool comm_communicationidFieldSpecified;
        
        private int comm_companyidField;
        
        private bool comm_companyidFieldSpecified;
        
        private string comm_initialwaveField;
        
        private int comm_leadidField;
        
        private bool comm_leadidFieldSpecified;
        
        private System.DateTime comm_notifytimeField;
        
        private bool comm_notifytimeFieldSpecified;
        
        private int comm_personidField;
        
        private bool comm_personidFieldSpecified;
        
        private int comm_useridField;
        
        private bool comm_useridFieldSpecified;
        
        private string comm_waveresponseField;
        
        private int commlinkidField;
        
        private bool commlinkidFieldSpecified;
        
        private int createdbyField;
        
        private bool createdbyFieldSpecified;
        
        private System.DateTime createddateField;
        
        private bool createddateFieldSpecified;
        
        private string massemailsentField;
        
        private string recipientField;
        
        private string reminderField;
        
        private string smsmessagesentField;
        
        private int statusField;
        
        private bool statusFieldSpecified;
        
        private System.DateTime timestampField;
        
        private bool timestampFieldSpecified;
        
        private int updatedbyField;
        
        private bool updatedbyFieldSpecified;
        
        private System.DateTime updateddateField;
        
        private bool updateddateFieldSpecified;
        
        public int comm_accountid {
            get {
                return this.comm_accountidField;
            }
            set {
                this.comm_accountidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool comm_accountidSpecified {
            get {
                return this.comm_accountidFieldSpecified;
            }
            set {
                this.comm_accountidFieldSpecified = value;
            }
        }
        
        public int comm_communicationid {
            get {
                return this.comm_communicationidField;
            }
            set {
                this.comm_communicationidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool comm_communicationidSpecified {
            get {
                return this.comm_communicationidFieldSpecified;
            }
            set {
                this.comm_communicationidFieldSpecified = value;
            }
        }
        
        public int comm_companyid {
            get {
                return this.comm_companyidField;
            }
            set {
                this.comm_companyidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool comm_companyidSpecified {
            get {
                return this.comm_companyidFieldSpecified;
            }
            set {
                this.comm_companyidFieldSpecified = value;
            }
        }
        
        public string comm_initialwave {
            get {
                return this.comm_initialwaveField;
            }
            set {
                this.comm_initialwaveField = value;
            }
        }
        
        public int comm_leadid {
            get {
                return this.comm_leadidField;
            }
            set {
                this.comm_leadidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool comm_leadidSpecified {
            get {
                return this.comm_leadidFieldSpecified;
            }
            set {
                this.comm_leadidFieldSpecified = value;
            }
        }
        
        public System.DateTime comm_notifytime {
            get {
                return this.comm_notifytimeField;
            }
            set {
                this.comm_notifytimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool comm_notifytimeSpecified {
            get {
                return this.comm_notifytimeFieldSpecified;
            }
            set {
                this.comm_notifytimeFieldSpecified = value;
            }
        }
        
        public int comm_personid {
            get {
                return this.comm_personidField;
            }
            set {
                this.comm_personidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool comm_personidSpecified {
            get {
                return this.comm_personidFieldSpecified;
            }
            set {
                this.comm_personidFieldSpecified = value;
            }
        }
        
        public int comm_userid {
            get {
                return this.comm_useridField;
            }
            set {
                this.comm_useridField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool comm_useridSpecified {
            get {
                return this.comm_useridFieldSpecified;
            }
            set {
                this.comm_useridFieldSpecified = value;
            }
        }
        
        public string comm_waveresponse {
            get {
                return this.comm_waveresponseField;
            }
            set {
                this.comm_waveresponseField = value;
            }
        }
        
        public int commlinkid {
            get {
                return this.commlinkidField;
            }
            set {
                this.commlinkidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool commlinkidSpecified {
            get {
                return this.commlinkidFieldSpecified;
            }
            set {
                this.commlinkidFieldSpecified = value;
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
        
        public string massemailsent {
            get {
                return this.massemailsentField;
            }
            set {
                this.massemailsentField = value;
            }
        }
        
        public string recipient {
            get {
                return this.recipientField;
            }
            set {
                this.recipientField = value;
            }
        }
        
        public string reminder {
            get {
                return this.reminderField;
            }
            set {
                this.reminderField = value;
            }
        }
        
        public string smsmessagesent {
            get {
                return this.smsmessagesentField;
            }
            set {
                this.smsmessagesentField = value;
            }
        }
        
        public int status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/type")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class address : ewarebase {
        
        private string address1Field;
        
        private string address2Field;
        
        private string address3Field;
        
        private string address4Field;
        
        private string address5Field;
        
        private int addressidField;
        
        private bool addressidFieldSpecified;
        
        private int channelidField;
        
        private bool channelidFieldSpecified;
        
        private string cityField;
        
        private string countryField;
        
        private int createdbyField;
        
        private bool createdbyFieldSpecified;
        
        private System.DateTime createddateField;
        
        private bool createddateFieldSpecified;
        
        private string intforeignidField;
        
        private int intidField;
        
        private bool intidFieldSpecified;
        
        private System.DateTime intlastsyncdateField;
        
        private bool intlastsyncdateFieldSpecified;
        
        private string postcodeField;
        
        private string promoteField;
        
        private int segmentidField;
        
        private bool segmentidFieldSpecified;
        
        private string stateField;
        
        private System.DateTime timestampField;
        
        private bool timestampFieldSpecified;
        
        private int updatedbyField;
        
        private bool updatedbyFieldSpecified;
        
        private System.DateTime updateddateField;
        
        private bool updateddateFieldSpecified;
        
        private string uszipplusfourField;
        
        private System.Nullable<int> companyidField;
        
        private bool companyidFieldSpecified;
        
        private System.Nullable<int> personidField;
        
        private bool personidFieldSpecified;
        
        public string address1 {
            get {
                return this.address1Field;
            }
            set {
                this.address1Field = value;
            }
        }
        
        public string address2 {
            get {
                return this.address2Field;
            }
            set {
                this.address2Field = value;
            }
        }
        
        public string address3 {
            get {
                return this.address3Field;
            }
            set {
                this.address3Field = value;
            }
        }
        
        public string address4 {
            get {
                return this.address4Field;
            }
            set {
                this.address4Field = value;
            }
        }
        
        public string address5 {
            get {
                return this.address5Field;
            }
            set {
                this.address5Field = value;
            }
        }
        
        public int addressid {
            get {
                return this.addressidField;
            }
            set {
                this.addressidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool addressidSpecified {
            get {
                return this.addressidFieldSpecified;
            }
            set {
                this.addressidFieldSpecified = value;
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
        
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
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
        
        public string postcode {
            get {
                return this.postcodeField;
            }
            set {
                this.postcodeField = value;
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
        
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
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
        
        public string uszipplusfour {
            get {
                return this.uszipplusfourField;
            }
            set {
                this.uszipplusfourField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> companyid {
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> personid {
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
    }
}
