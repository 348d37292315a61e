using System.Xml.Serialization;

namespace CalraVo.Services.DataObjects.CRM.WebServices
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/type")]
    public class opportunity : ewarebase {
        
        private int assigneduseridField;
        
        private bool assigneduseridFieldSpecified;
        
        private int certaintyField;
        
        private bool certaintyFieldSpecified;
        
        private int channelidField;
        
        private bool channelidFieldSpecified;
        
        private System.DateTime closedField;
        
        private bool closedFieldSpecified;
        
        private int createdbyField;
        
        private bool createdbyFieldSpecified;
        
        private System.DateTime createddateField;
        
        private bool createddateFieldSpecified;
        
        private int currencyField;
        
        private bool currencyFieldSpecified;
        
        private string customerrefField;
        
        private string decisiontimeframeField;
        
        private string descriptionField;
        
        private double forecastField;
        
        private bool forecastFieldSpecified;
        
        private int forecast_cidField;
        
        private bool forecast_cidFieldSpecified;
        
        private int leadidField;
        
        private bool leadidFieldSpecified;
        
        private double nodiscamtsumField;
        
        private bool nodiscamtsumFieldSpecified;
        
        private int nodiscamtsum_cidField;
        
        private bool nodiscamtsum_cidFieldSpecified;
        
        private string noteField;
        
        private System.DateTime notifytimeField;
        
        private bool notifytimeFieldSpecified;
        
        private System.DateTime openedField;
        
        private bool openedFieldSpecified;
        
        private int opportunityidField;
        
        private bool opportunityidFieldSpecified;
        
        private int primaryaccountidField;
        
        private bool primaryaccountidFieldSpecified;
        
        private int primarycompanyidField;
        
        private bool primarycompanyidFieldSpecified;
        
        private int primarypersonidField;
        
        private bool primarypersonidFieldSpecified;
        
        private string priorityField;
        
        private string productField;
        
        private string scenarioField;
        
        private string secterrField;
        
        private int segmentidField;
        
        private bool segmentidFieldSpecified;
        
        private string smssentField;
        
        private string sourceField;
        
        private string stageField;
        
        private string statusField;
        
        private System.DateTime targetcloseField;
        
        private bool targetcloseFieldSpecified;
        
        private System.DateTime timestampField;
        
        private bool timestampFieldSpecified;
        
        private double totalField;
        
        private bool totalFieldSpecified;
        
        private int total_cidField;
        
        private bool total_cidFieldSpecified;
        
        private double totalordersField;
        
        private bool totalordersFieldSpecified;
        
        private int totalorders_cidField;
        
        private bool totalorders_cidFieldSpecified;
        
        private double totalquotesField;
        
        private bool totalquotesFieldSpecified;
        
        private int totalquotes_cidField;
        
        private bool totalquotes_cidFieldSpecified;
        
        private string typeField;
        
        private int updatedbyField;
        
        private bool updatedbyFieldSpecified;
        
        private System.DateTime updateddateField;
        
        private bool updateddateFieldSpecified;
        
        private int waveitemidField;
        
        private bool waveitemidFieldSpecified;
        
        private int workflowidField;
        
        private bool workflowidFieldSpecified;
        
        /// <remarks/>
        public int assigneduserid {
            get {
                return this.assigneduseridField;
            }
            set {
                this.assigneduseridField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool assigneduseridSpecified {
            get {
                return this.assigneduseridFieldSpecified;
            }
            set {
                this.assigneduseridFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int certainty {
            get {
                return this.certaintyField;
            }
            set {
                this.certaintyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool certaintySpecified {
            get {
                return this.certaintyFieldSpecified;
            }
            set {
                this.certaintyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int channelid {
            get {
                return this.channelidField;
            }
            set {
                this.channelidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool channelidSpecified {
            get {
                return this.channelidFieldSpecified;
            }
            set {
                this.channelidFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime closed {
            get {
                return this.closedField;
            }
            set {
                this.closedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool closedSpecified {
            get {
                return this.closedFieldSpecified;
            }
            set {
                this.closedFieldSpecified = value;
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
        public int currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currencySpecified {
            get {
                return this.currencyFieldSpecified;
            }
            set {
                this.currencyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string customerref {
            get {
                return this.customerrefField;
            }
            set {
                this.customerrefField = value;
            }
        }
        
        /// <remarks/>
        public string decisiontimeframe {
            get {
                return this.decisiontimeframeField;
            }
            set {
                this.decisiontimeframeField = value;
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
        public double forecast {
            get {
                return this.forecastField;
            }
            set {
                this.forecastField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool forecastSpecified {
            get {
                return this.forecastFieldSpecified;
            }
            set {
                this.forecastFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int forecast_cid {
            get {
                return this.forecast_cidField;
            }
            set {
                this.forecast_cidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool forecast_cidSpecified {
            get {
                return this.forecast_cidFieldSpecified;
            }
            set {
                this.forecast_cidFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int leadid {
            get {
                return this.leadidField;
            }
            set {
                this.leadidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool leadidSpecified {
            get {
                return this.leadidFieldSpecified;
            }
            set {
                this.leadidFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double nodiscamtsum {
            get {
                return this.nodiscamtsumField;
            }
            set {
                this.nodiscamtsumField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nodiscamtsumSpecified {
            get {
                return this.nodiscamtsumFieldSpecified;
            }
            set {
                this.nodiscamtsumFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int nodiscamtsum_cid {
            get {
                return this.nodiscamtsum_cidField;
            }
            set {
                this.nodiscamtsum_cidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nodiscamtsum_cidSpecified {
            get {
                return this.nodiscamtsum_cidFieldSpecified;
            }
            set {
                this.nodiscamtsum_cidFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime notifytime {
            get {
                return this.notifytimeField;
            }
            set {
                this.notifytimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool notifytimeSpecified {
            get {
                return this.notifytimeFieldSpecified;
            }
            set {
                this.notifytimeFieldSpecified = value;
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
        public int primaryaccountid {
            get {
                return this.primaryaccountidField;
            }
            set {
                this.primaryaccountidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool primaryaccountidSpecified {
            get {
                return this.primaryaccountidFieldSpecified;
            }
            set {
                this.primaryaccountidFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int primarycompanyid {
            get {
                return this.primarycompanyidField;
            }
            set {
                this.primarycompanyidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool primarycompanyidSpecified {
            get {
                return this.primarycompanyidFieldSpecified;
            }
            set {
                this.primarycompanyidFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int primarypersonid {
            get {
                return this.primarypersonidField;
            }
            set {
                this.primarypersonidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool primarypersonidSpecified {
            get {
                return this.primarypersonidFieldSpecified;
            }
            set {
                this.primarypersonidFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }
        
        /// <remarks/>
        public string product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        /// <remarks/>
        public string scenario {
            get {
                return this.scenarioField;
            }
            set {
                this.scenarioField = value;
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
        public int segmentid {
            get {
                return this.segmentidField;
            }
            set {
                this.segmentidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool segmentidSpecified {
            get {
                return this.segmentidFieldSpecified;
            }
            set {
                this.segmentidFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string smssent {
            get {
                return this.smssentField;
            }
            set {
                this.smssentField = value;
            }
        }
        
        /// <remarks/>
        public string source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        /// <remarks/>
        public string stage {
            get {
                return this.stageField;
            }
            set {
                this.stageField = value;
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
        public System.DateTime targetclose {
            get {
                return this.targetcloseField;
            }
            set {
                this.targetcloseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool targetcloseSpecified {
            get {
                return this.targetcloseFieldSpecified;
            }
            set {
                this.targetcloseFieldSpecified = value;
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
        public double total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalSpecified {
            get {
                return this.totalFieldSpecified;
            }
            set {
                this.totalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int total_cid {
            get {
                return this.total_cidField;
            }
            set {
                this.total_cidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool total_cidSpecified {
            get {
                return this.total_cidFieldSpecified;
            }
            set {
                this.total_cidFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double totalorders {
            get {
                return this.totalordersField;
            }
            set {
                this.totalordersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalordersSpecified {
            get {
                return this.totalordersFieldSpecified;
            }
            set {
                this.totalordersFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int totalorders_cid {
            get {
                return this.totalorders_cidField;
            }
            set {
                this.totalorders_cidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalorders_cidSpecified {
            get {
                return this.totalorders_cidFieldSpecified;
            }
            set {
                this.totalorders_cidFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double totalquotes {
            get {
                return this.totalquotesField;
            }
            set {
                this.totalquotesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalquotesSpecified {
            get {
                return this.totalquotesFieldSpecified;
            }
            set {
                this.totalquotesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int totalquotes_cid {
            get {
                return this.totalquotes_cidField;
            }
            set {
                this.totalquotes_cidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalquotes_cidSpecified {
            get {
                return this.totalquotes_cidFieldSpecified;
            }
            set {
                this.totalquotes_cidFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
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
        public int waveitemid {
            get {
                return this.waveitemidField;
            }
            set {
                this.waveitemidField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool waveitemidSpecified {
            get {
                return this.waveitemidFieldSpecified;
            }
            set {
                this.waveitemidFieldSpecified = value;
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
    }
}
