namespace CalraVo.Services.DataObjects.CRM.WebServices
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/type")]
    public partial class communication : ewarebase {
        
        private string actionField;
        
        private string bccField;
        
        private int caseidField;
        
        private bool caseidFieldSpecified;
        
        private string ccField;
        
        private int channelidField;
        
        private bool channelidFieldSpecified;
        
        private int communicationidField;
        
        private bool communicationidFieldSpecified;
        
        private System.DateTime completedtimeField;
        
        private bool completedtimeFieldSpecified;
        
        private int createdbyField;
        
        private bool createdbyFieldSpecified;
        
        private System.DateTime createddateField;
        
        private bool createddateFieldSpecified;
        
        private string crmonlyField;
        
        private System.DateTime datetimeField;
        
        private bool datetimeFieldSpecified;
        
        private string descriptionField;
        
        private string docdirField;
        
        private string docnameField;
        
        private string emailField;
        
        private string emaillinkscreatedField;
        
        private string exceptionField;
        
        private string fromField;

        private string hasattachmentsField;

        private string ishtmlField;

        private int isreplytomsgidField;

        private bool isreplytomsgidFieldSpecified;

        private int leadidField;

        private bool leadidFieldSpecified;

        private int messageidField;

        private bool messageidFieldSpecified;

        private string noteField;

        private string notifydeltaField;

        private System.DateTime notifytimeField;

        private bool notifytimeFieldSpecified;

        private int opportunityidField;

        private bool opportunityidFieldSpecified;

        private int orderidField;

        private bool orderidFieldSpecified;

        private string organizerField;

        private System.DateTime originaldatetimeField;

        private bool originaldatetimeFieldSpecified;

        private System.DateTime originaltodatetimeField;

        private bool originaltodatetimeFieldSpecified;

        private string outcomeField;

        private int percentcompleteField;

        private bool percentcompleteFieldSpecified;

        private string priorityField;

        private string privateField;

        private int quoteidField;

        private bool quoteidFieldSpecified;

        private int recurrenceidField;

        private bool recurrenceidFieldSpecified;

        private string replytoField;

        private string secterrField;

        private int segmentidField;

        private bool segmentidFieldSpecified;

        private string smsmessagesentField;

        private string smsnotificationField;

        private int solutionidField;

        private bool solutionidFieldSpecified;

        private string statusField;

        private int targetlistidField;

        private bool targetlistidFieldSpecified;

        private string taskreminderField;

        private System.DateTime timestampField;

        private bool timestampFieldSpecified;

        private string toField;

        private System.DateTime todatetimeField;

        private bool todatetimeFieldSpecified;

        private string typeField;

        private string uidField;

        private int updatedbyField;

        private bool updatedbyFieldSpecified;

        private System.DateTime updateddateField;

        private bool updateddateFieldSpecified;

        private int waveitemidField;

        private bool waveitemidFieldSpecified;

        private int workflowidField;

        private bool workflowidFieldSpecified;

        private System.Nullable<int> useridField;

        private bool useridFieldSpecified;

        private System.Nullable<int> companyidField;

        private bool companyidFieldSpecified;

        private System.Nullable<int> personidField;

        private bool personidFieldSpecified;

        private System.Nullable<int> addressidField;

        private bool addressidFieldSpecified;

        public string action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }

        public string bcc {
            get {
                return this.bccField;
            }
            set {
                this.bccField = value;
            }
        }

        public int caseid {
            get {
                return this.caseidField;
            }
            set {
                this.caseidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool caseidSpecified {
            get {
                return this.caseidFieldSpecified;
            }
            set {
                this.caseidFieldSpecified = value;
            }
        }

        public string cc {
            get {
                return this.ccField;
            }
            set {
                this.ccField = value;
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

        public int communicationid {
            get {
                return this.communicationidField;
            }
            set {
                this.communicationidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool communicationidSpecified {
            get {
                return this.communicationidFieldSpecified;
            }
            set {
                this.communicationidFieldSpecified = value;
            }
        }

        public System.DateTime completedtime {
            get {
                return this.completedtimeField;
            }
            set {
                this.completedtimeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool completedtimeSpecified {
            get {
                return this.completedtimeFieldSpecified;
            }
            set {
                this.completedtimeFieldSpecified = value;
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

        public string crmonly {
            get {
                return this.crmonlyField;
            }
            set {
                this.crmonlyField = value;
            }
        }

        public System.DateTime datetime {
            get {
                return this.datetimeField;
            }
            set {
                this.datetimeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datetimeSpecified {
            get {
                return this.datetimeFieldSpecified;
            }
            set {
                this.datetimeFieldSpecified = value;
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

        public string docdir {
            get {
                return this.docdirField;
            }
            set {
                this.docdirField = value;
            }
        }

        public string docname {
            get {
                return this.docnameField;
            }
            set {
                this.docnameField = value;
            }
        }

        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }

        public string emaillinkscreated {
            get {
                return this.emaillinkscreatedField;
            }
            set {
                this.emaillinkscreatedField = value;
            }
        }

        public string exception {
            get {
                return this.exceptionField;
            }
            set {
                this.exceptionField = value;
            }
        }

        public string from {
            get {
                return this.fromField;
            }
            set {
                this.fromField = value;
            }
        }

        public string hasattachments {
            get {
                return this.hasattachmentsField;
            }
            set {
                this.hasattachmentsField = value;
            }
        }

        public string ishtml {
            get {
                return this.ishtmlField;
            }
            set {
                this.ishtmlField = value;
            }
        }

        public int isreplytomsgid {
            get {
                return this.isreplytomsgidField;
            }
            set {
                this.isreplytomsgidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isreplytomsgidSpecified {
            get {
                return this.isreplytomsgidFieldSpecified;
            }
            set {
                this.isreplytomsgidFieldSpecified = value;
            }
        }

        public int leadid {
            get {
                return this.leadidField;
            }
            set {
                this.leadidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool leadidSpecified {
            get {
                return this.leadidFieldSpecified;
            }
            set {
                this.leadidFieldSpecified = value;
            }
        }

        public int messageid {
            get {
                return this.messageidField;
            }
            set {
                this.messageidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool messageidSpecified {
            get {
                return this.messageidFieldSpecified;
            }
            set {
                this.messageidFieldSpecified = value;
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

        public string notifydelta {
            get {
                return this.notifydeltaField;
            }
            set {
                this.notifydeltaField = value;
            }
        }

        public System.DateTime notifytime {
            get {
                return this.notifytimeField;
            }
            set {
                this.notifytimeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool notifytimeSpecified {
            get {
                return this.notifytimeFieldSpecified;
            }
            set {
                this.notifytimeFieldSpecified = value;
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

        public int orderid {
            get {
                return this.orderidField;
            }
            set {
                this.orderidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderidSpecified {
            get {
                return this.orderidFieldSpecified;
            }
            set {
                this.orderidFieldSpecified = value;
            }
        }

        public string organizer {
            get {
                return this.organizerField;
            }
            set {
                this.organizerField = value;
            }
        }

        public System.DateTime originaldatetime {
            get {
                return this.originaldatetimeField;
            }
            set {
                this.originaldatetimeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool originaldatetimeSpecified {
            get {
                return this.originaldatetimeFieldSpecified;
            }
            set {
                this.originaldatetimeFieldSpecified = value;
            }
        }

        public System.DateTime originaltodatetime {
            get {
                return this.originaltodatetimeField;
            }
            set {
                this.originaltodatetimeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool originaltodatetimeSpecified {
            get {
                return this.originaltodatetimeFieldSpecified;
            }
            set {
                this.originaltodatetimeFieldSpecified = value;
            }
        }

        public string outcome {
            get {
                return this.outcomeField;
            }
            set {
                this.outcomeField = value;
            }
        }

        public int percentcomplete {
            get {
                return this.percentcompleteField;
            }
            set {
                this.percentcompleteField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool percentcompleteSpecified {
            get {
                return this.percentcompleteFieldSpecified;
            }
            set {
                this.percentcompleteFieldSpecified = value;
            }
        }

        public string priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }

        public string @private {
            get {
                return this.privateField;
            }
            set {
                this.privateField = value;
            }
        }

        public int quoteid {
            get {
                return this.quoteidField;
            }
            set {
                this.quoteidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quoteidSpecified {
            get {
                return this.quoteidFieldSpecified;
            }
            set {
                this.quoteidFieldSpecified = value;
            }
        }

        public int recurrenceid {
            get {
                return this.recurrenceidField;
            }
            set {
                this.recurrenceidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool recurrenceidSpecified {
            get {
                return this.recurrenceidFieldSpecified;
            }
            set {
                this.recurrenceidFieldSpecified = value;
            }
        }

        public string replyto {
            get {
                return this.replytoField;
            }
            set {
                this.replytoField = value;
            }
        }

        public string secterr {
            get {
                return this.secterrField;
            }
            set {
                this.secterrField = value;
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

        public string smsmessagesent {
            get {
                return this.smsmessagesentField;
            }
            set {
                this.smsmessagesentField = value;
            }
        }

        public string smsnotification {
            get {
                return this.smsnotificationField;
            }
            set {
                this.smsnotificationField = value;
            }
        }

        public int solutionid {
            get {
                return this.solutionidField;
            }
            set {
                this.solutionidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool solutionidSpecified {
            get {
                return this.solutionidFieldSpecified;
            }
            set {
                this.solutionidFieldSpecified = value;
            }
        }

        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }

        public int targetlistid {
            get {
                return this.targetlistidField;
            }
            set {
                this.targetlistidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool targetlistidSpecified {
            get {
                return this.targetlistidFieldSpecified;
            }
            set {
                this.targetlistidFieldSpecified = value;
            }
        }

        public string taskreminder {
            get {
                return this.taskreminderField;
            }
            set {
                this.taskreminderField = value;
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

        public string to {
            get {
                return this.toField;
            }
            set {
                this.toField = value;
            }
        }

        public System.DateTime todatetime {
            get {
                return this.todatetimeField;
            }
            set {
                this.todatetimeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool todatetimeSpecified {
            get {
                return this.todatetimeFieldSpecified;
            }
            set {
                this.todatetimeFieldSpecified = value;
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

        public string uid {
            get {
                return this.uidField;
            }
            set {
                this.uidField = value;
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

        public int waveitemid {
            get {
                return this.waveitemidField;
            }
            set {
                this.waveitemidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool waveitemidSpecified {
            get {
                return this.waveitemidFieldSpecified;
            }
            set {
                this.waveitemidFieldSpecified = value;
            }
        }

        public int workflowid {
            get {
                return this.workflowidField;
            }
            set {
                this.workflowidField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool workflowidSpecified {
            get {
                return this.workflowidFieldSpecified;
            }
            set {
                this.workflowidFieldSpecified = value;
            }
        }
 
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> userid {
            get {
                return this.useridField;
            }
            set {
                this.useridField = value;
            }
        }
 
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool useridSpecified {
            get {
                return this.useridFieldSpecified;
            }
            set {
                this.useridFieldSpecified = value;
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
 
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> addressid {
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/type")]
    public partial class cases : ewarebase {
        
        private int assigneduseridField;
        
        private bool assigneduseridFieldSpecified;
        
        private int caseidField;
        
        private bool caseidFieldSpecified;
        
        private int channelidField;
        
        private bool channelidFieldSpecified;
        
        private System.DateTime closedField;
        
        private bool closedFieldSpecified;
        
        private int closedbyField;
        
        private bool closedbyFieldSpecified;
        
        private int createdbyField;
        
        private bool createdbyFieldSpecified;
        
        private System.DateTime createddateField;
        
        private bool createddateFieldSpecified;
        
        private string customerrefField;
        
        private string descriptionField;
        
        private string foundverField;
        
        private System.DateTime notifytimeField;
        
        private bool notifytimeFieldSpecified;
        
        private System.DateTime openedField;
        
        private bool openedFieldSpecified;
        
        private int openedbyField;
        
        private bool openedbyFieldSpecified;
        
        private int primaryaccountidField;
        
        private bool primaryaccountidFieldSpecified;
        
        private int primarycompanyidField;
        
        private bool primarycompanyidFieldSpecified;
        
        private int primarypersonidField;
        
        private bool primarypersonidFieldSpecified;
        
        private string priorityField;
        
        private string problemnoteField;
        
        private string problemtypeField;
        
        private string productField;
        
        private string productareaField;
        
        private int productidField;
        
        private bool productidFieldSpecified;
        
        private string referenceidField;
        
        private string secterrField;
        
        private int segmentidField;
        
        private bool segmentidFieldSpecified;
        
        private string serialnumberField;
        
        private System.DateTime slaamberclosebyField;
        
        private bool slaamberclosebyFieldSpecified;
        
        private System.DateTime slaclosebyField;
        
        private bool slaclosebyFieldSpecified;
        
        private string slaseverityField;
        
        private string solutionnoteField;
        
        private string solutiontypeField;
        
        private string sourceField;
        
        private string stageField;

        private string statusField;

        private System.DateTime targetcloseField;

        private bool targetcloseFieldSpecified;

        private string targetverField;

        private System.DateTime timestampField;

        private bool timestampFieldSpecified;

        private int updatedbyField;

        private bool updatedbyFieldSpecified;

        private System.DateTime updateddateField;

        private bool updateddateFieldSpecified;

        private int workflowidField;

        private bool workflowidFieldSpecified;

        public int assigneduserid {
            get {
                return this.assigneduseridField;
            }
            set {
                this.assigneduseridField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool assigneduseridSpecified {
            get {
                return this.assigneduseridFieldSpecified;
            }
            set {
                this.assigneduseridFieldSpecified = value;
            }
        }
        
        public int caseid {
            get {
                return this.caseidField;
            }
            set {
                this.caseidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool caseidSpecified {
            get {
                return this.caseidFieldSpecified;
            }
            set {
                this.caseidFieldSpecified = value;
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
        
        public System.DateTime closed {
            get {
                return this.closedField;
            }
            set {
                this.closedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool closedSpecified {
            get {
                return this.closedFieldSpecified;
            }
            set {
                this.closedFieldSpecified = value;
            }
        }
        
        public int closedby {
            get {
                return this.closedbyField;
            }
            set {
                this.closedbyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool closedbySpecified {
            get {
                return this.closedbyFieldSpecified;
            }
            set {
                this.closedbyFieldSpecified = value;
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
        
        public string customerref {
            get {
                return this.customerrefField;
            }
            set {
                this.customerrefField = value;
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
        
        public string foundver {
            get {
                return this.foundverField;
            }
            set {
                this.foundverField = value;
            }
        }
        
        public System.DateTime notifytime {
            get {
                return this.notifytimeField;
            }
            set {
                this.notifytimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool notifytimeSpecified {
            get {
                return this.notifytimeFieldSpecified;
            }
            set {
                this.notifytimeFieldSpecified = value;
            }
        }
        
        public System.DateTime opened {
            get {
                return this.openedField;
            }
            set {
                this.openedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool openedSpecified {
            get {
                return this.openedFieldSpecified;
            }
            set {
                this.openedFieldSpecified = value;
            }
        }
        
        public int openedby {
            get {
                return this.openedbyField;
            }
            set {
                this.openedbyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool openedbySpecified {
            get {
                return this.openedbyFieldSpecified;
            }
            set {
                this.openedbyFieldSpecified = value;
            }
        }
        
        public int primaryaccountid {
            get {
                return this.primaryaccountidField;
            }
            set {
                this.primaryaccountidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool primaryaccountidSpecified {
            get {
                return this.primaryaccountidFieldSpecified;
            }
            set {
                this.primaryaccountidFieldSpecified = value;
            }
        }
        
        public int primarycompanyid {
            get {
                return this.primarycompanyidField;
            }
            set {
                this.primarycompanyidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool primarycompanyidSpecified {
            get {
                return this.primarycompanyidFieldSpecified;
            }
            set {
                this.primarycompanyidFieldSpecified = value;
            }
        }
        
        public int primarypersonid {
            get {
                return this.primarypersonidField;
            }
            set {
                this.primarypersonidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool primarypersonidSpecified {
            get {
                return this.primarypersonidFieldSpecified;
            }
            set {
                this.primarypersonidFieldSpecified = value;
            }
        }
        
        public string priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }
        
        public string problemnote {
            get {
                return this.problemnoteField;
            }
            set {
                this.problemnoteField = value;
            }
        }
        
        public string problemtype {
            get {
                return this.problemtypeField;
            }
            set {
                this.problemtypeField = value;
            }
        }
        
        public string product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        public string productarea {
            get {
                return this.productareaField;
            }
            set {
                this.productareaField = value;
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
        
        public string referenceid {
            get {
                return this.referenceidField;
            }
            set {
                this.referenceidField = value;
            }
        }
        
        public string secterr {
            get {
                return this.secterrField;
            }
            set {
                this.secterrField = value;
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
        
        public string serialnumber {
            get {
                return this.serialnumberField;
            }
            set {
                this.serialnumberField = value;
            }
        }
        
        public System.DateTime slaambercloseby {
            get {
                return this.slaamberclosebyField;
            }
            set {
                this.slaamberclosebyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool slaamberclosebySpecified {
            get {
                return this.slaamberclosebyFieldSpecified;
            }
            set {
                this.slaamberclosebyFieldSpecified = value;
            }
        }
        
        public System.DateTime slacloseby {
            get {
                return this.slaclosebyField;
            }
            set {
                this.slaclosebyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool slaclosebySpecified {
            get {
                return this.slaclosebyFieldSpecified;
            }
            set {
                this.slaclosebyFieldSpecified = value;
            }
        }
        
        public string slaseverity {
            get {
                return this.slaseverityField;
            }
            set {
                this.slaseverityField = value;
            }
        }
        
        public string solutionnote {
            get {
                return this.solutionnoteField;
            }
            set {
                this.solutionnoteField = value;
            }
        }
        
        public string solutiontype {
            get {
                return this.solutiontypeField;
            }
            set {
                this.solutiontypeField = value;
            }
        }
        
        public string source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        public string stage {
            get {
                return this.stageField;
            }
            set {
                this.stageField = value;
            }
        }
        
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public System.DateTime targetclose {
            get {
                return this.targetcloseField;
            }
            set {
                this.targetcloseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool targetcloseSpecified {
            get {
                return this.targetcloseFieldSpecified;
            }
            set {
                this.targetcloseFieldSpecified = value;
            }
        }
        
        public string targetver {
            get {
                return this.targetverField;
            }
            set {
                this.targetverField = value;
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
        
        public int workflowid {
            get {
                return this.workflowidField;
            }
            set {
                this.workflowidField = value;
            }
        }
        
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

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(crmid))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(aresourceid))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/type")]
    public abstract partial class idbase : ewarebase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/type")]
    public partial class crmid : idbase {
        
        private int crmid1Field;
        
        [System.Xml.Serialization.XmlElementAttribute("crmid")]
        public int crmid1 {
            get {
                return this.crmid1Field;
            }
            set {
                this.crmid1Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/type")]
    public partial class aresourceid : idbase {
        
        private int resourceidField;
        
        private string firstnameField;
        
        private string lastnameField;
        
        private string logonField;
        
        public int resourceid {
            get {
                return this.resourceidField;
            }
            set {
                this.resourceidField = value;
            }
        }
        
        public string firstname {
            get {
                return this.firstnameField;
            }
            set {
                this.firstnameField = value;
            }
        }
        
        public string lastname {
            get {
                return this.lastnameField;
            }
            set {
                this.lastnameField = value;
            }
        }
        
        public string logon {
            get {
                return this.logonField;
            }
            set {
                this.logonField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/type")]
    public partial class getallmetadataresult {
        
        private tableinfo[] tablesField;
        
        private int sizeField;
        
        [System.Xml.Serialization.XmlElementAttribute("tables")]
        public tableinfo[] tables {
            get {
                return this.tablesField;
            }
            set {
                this.tablesField = value;
            }
        }
        
        public int size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/type")]
    public partial class getmetadataresult {
        
        private crmfield[] recordsField;
        
        private int sizeField;
        
        [System.Xml.Serialization.XmlElementAttribute("records")]
        public crmfield[] records {
            get {
                return this.recordsField;
            }
            set {
                this.recordsField = value;
            }
        }
        
        public int size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/type")]
    public partial class columnwidthresult {
        
        private bool successField;
        
        private bool successFieldSpecified;
        
        public bool success {
            get {
                return this.successField;
            }
            set {
                this.successField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool successSpecified {
            get {
                return this.successFieldSpecified;
            }
            set {
                this.successFieldSpecified = value;
            }
        }
    }
}
