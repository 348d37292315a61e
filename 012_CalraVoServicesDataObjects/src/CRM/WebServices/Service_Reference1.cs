namespace CalraVo.Services.DataObjects.CRM.WebServices {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/type")]
    public partial class lead : ewarebase {
        
        private string addressuszipplusfourField;
        
        private int assigneduseridField;
        
        private bool assigneduseridFieldSpecified;
        
        private int channelidField;
        
        private bool channelidFieldSpecified;
        
        private System.DateTime closedField;
        
        private bool closedFieldSpecified;
        
        private string companyaddress1Field;
        
        private string companyaddress2Field;
        
        private string companyaddress3Field;
        
        private string companyaddress4Field;
        
        private string companycityField;
        
        private string companycountryField;
        
        private string companyemployeesField;
        
        private string companyindustryField;
        
        private string companymatchField;
        
        private string companynameField;
        
        private string companypostcodeField;
        
        private string companyrevenueField;
        
        private string companystateField;
        
        private string companywebsiteField;
        
        private int createdbyField;
        
        private bool createdbyFieldSpecified;
        
        private System.DateTime createddateField;
        
        private bool createddateFieldSpecified;
        
        private int datauploadidField;
        
        private bool datauploadidFieldSpecified;
        
        private string decisiontimeframeField;
        
        private string descriptionField;
        
        private string detailsField;
        
        private int leadidField;
        
        private bool leadidFieldSpecified;
        
        private string mailrestrictionField;
        
        private string mainproductinterestField;
        
        private System.DateTime notifytimeField;
        
        private bool notifytimeFieldSpecified;
        
        private System.DateTime openedField;
        
        private bool openedFieldSpecified;
        
        private int opportunityidField;
        
        private bool opportunityidFieldSpecified;
        
        private string personemailField;
        
        private string personfaxareacodeField;
        
        private string personfaxcountrycodeField;
        
        private string personfaxnumberField;
        
        private string personfirstnameField;
        
        private string personlastnameField;
        
        private string personmiddlenameField;
        
        private string personphoneareacodeField;
        
        private string personphonecountrycodeField;
        
        private string personphonenumberField;
        
        private string personsalutationField;
        
        private string persontitleField;
        
        private int primarycompanyidField;
        
        private bool primarycompanyidFieldSpecified;
        
        private int primarypersonidField;
        
        private bool primarypersonidFieldSpecified;
        
        private string priorityField;
        
        private System.DateTime rateddateField;
        
        private bool rateddateFieldSpecified;
        
        private string ratingField;
        
        private string reasonnotinterestedField;
        
        private string secterrField;
        
        private string sectorField;
        
        private string sourceField;
        
        private string stageField;
        
        private string statusField;
        
        private System.DateTime timestampField;
        
        private bool timestampFieldSpecified;
        
        private string typeField;
        
        private int updatedbyField;
        
        private bool updatedbyFieldSpecified;
        
        private System.DateTime updateddateField;
        
        private bool updateddateFieldSpecified;
        
        private System.DateTime uploaddateField;
        
        private bool uploaddateFieldSpecified;
        
        private int waveitemidField;
        
        private bool waveitemidFieldSpecified;
        
        private int workflowidField;
        
        private bool workflowidFieldSpecified;
        
        public string addressuszipplusfour {
            get {
                return this.addressuszipplusfourField;
            }
            set {
                this.addressuszipplusfourField = value;
            }
        }
        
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
        
        public string companyaddress1 {
            get {
                return this.companyaddress1Field;
            }
            set {
                this.companyaddress1Field = value;
            }
        }
        
        public string companyaddress2 {
            get {
                return this.companyaddress2Field;
            }
            set {
                this.companyaddress2Field = value;
            }
        }
        
        public string companyaddress3 {
            get {
                return this.companyaddress3Field;
            }
            set {
                this.companyaddress3Field = value;
            }
        }
        
        public string companyaddress4 {
            get {
                return this.companyaddress4Field;
            }
            set {
                this.companyaddress4Field = value;
            }
        }
        
        public string companycity {
            get {
                return this.companycityField;
            }
            set {
                this.companycityField = value;
            }
        }
        
        public string companycountry {
            get {
                return this.companycountryField;
            }
            set {
                this.companycountryField = value;
            }
        }
        
        public string companyemployees {
            get {
                return this.companyemployeesField;
            }
            set {
                this.companyemployeesField = value;
            }
        }
        
        public string companyindustry {
            get {
                return this.companyindustryField;
            }
            set {
                this.companyindustryField = value;
            }
        }
        
        public string companymatch {
            get {
                return this.companymatchField;
            }
            set {
                this.companymatchField = value;
            }
        }
        
        public string companyname {
            get {
                return this.companynameField;
            }
            set {
                this.companynameField = value;
            }
        }
        
        public string companypostcode {
            get {
                return this.companypostcodeField;
            }
            set {
                this.companypostcodeField = value;
            }
        }
        
        public string companyrevenue {
            get {
                return this.companyrevenueField;
            }
            set {
                this.companyrevenueField = value;
            }
        }
        
        public string companystate {
            get {
                return this.companystateField;
            }
            set {
                this.companystateField = value;
            }
        }
        
        public string companywebsite {
            get {
                return this.companywebsiteField;
            }
            set {
                this.companywebsiteField = value;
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
        
        public int datauploadid {
            get {
                return this.datauploadidField;
            }
            set {
                this.datauploadidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool datauploadidSpecified {
            get {
                return this.datauploadidFieldSpecified;
            }
            set {
                this.datauploadidFieldSpecified = value;
            }
        }
        
        public string decisiontimeframe {
            get {
                return this.decisiontimeframeField;
            }
            set {
                this.decisiontimeframeField = value;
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
        
        public string details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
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
        
        public string mailrestriction {
            get {
                return this.mailrestrictionField;
            }
            set {
                this.mailrestrictionField = value;
            }
        }
        
        public string mainproductinterest {
            get {
                return this.mainproductinterestField;
            }
            set {
                this.mainproductinterestField = value;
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
        
        public string personemail {
            get {
                return this.personemailField;
            }
            set {
                this.personemailField = value;
            }
        }
        
        public string personfaxareacode {
            get {
                return this.personfaxareacodeField;
            }
            set {
                this.personfaxareacodeField = value;
            }
        }
        
        public string personfaxcountrycode {
            get {
                return this.personfaxcountrycodeField;
            }
            set {
                this.personfaxcountrycodeField = value;
            }
        }
        
        public string personfaxnumber {
            get {
                return this.personfaxnumberField;
            }
            set {
                this.personfaxnumberField = value;
            }
        }
        
        public string personfirstname {
            get {
                return this.personfirstnameField;
            }
            set {
                this.personfirstnameField = value;
            }
        }
        
        public string personlastname {
            get {
                return this.personlastnameField;
            }
            set {
                this.personlastnameField = value;
            }
        }
        
        public string personmiddlename {
            get {
                return this.personmiddlenameField;
            }
            set {
                this.personmiddlenameField = value;
            }
        }
        
        public string personphoneareacode {
            get {
                return this.personphoneareacodeField;
            }
            set {
                this.personphoneareacodeField = value;
            }
        }
        
        public string personphonecountrycode {
            get {
                return this.personphonecountrycodeField;
            }
            set {
                this.personphonecountrycodeField = value;
            }
        }
        
        public string personphonenumber {
            get {
                return this.personphonenumberField;
            }
            set {
                this.personphonenumberField = value;
            }
        }
        
        public string personsalutation {
            get {
                return this.personsalutationField;
            }
            set {
                this.personsalutationField = value;
            }
        }
        
        public string persontitle {
            get {
                return this.persontitleField;
            }
            set {
                this.persontitleField = value;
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
        
        public System.DateTime rateddate {
            get {
                return this.rateddateField;
            }
            set {
                this.rateddateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rateddateSpecified {
            get {
                return this.rateddateFieldSpecified;
            }
            set {
                this.rateddateFieldSpecified = value;
            }
        }
        
        public string rating {
            get {
                return this.ratingField;
            }
            set {
                this.ratingField = value;
            }
        }
        
        public string reasonnotinterested {
            get {
                return this.reasonnotinterestedField;
            }
            set {
                this.reasonnotinterestedField = value;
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
        
        public string sector {
            get {
                return this.sectorField;
            }
            set {
                this.sectorField = value;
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
        
        public System.DateTime uploaddate {
            get {
                return this.uploaddateField;
            }
            set {
                this.uploaddateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uploaddateSpecified {
            get {
                return this.uploaddateFieldSpecified;
            }
            set {
                this.uploaddateFieldSpecified = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/type")]
    public partial class company : ewarebase {
        
        private ewarebaselist peopleField;
        
        private ewarebaselist addressField;
        
        private ewarebaselist emailField;
        
        private ewarebaselist phoneField;
        
        private int channelidField;
        
        private bool channelidFieldSpecified;
        
        private int companyidField;
        
        private bool companyidFieldSpecified;
        
        private int createdbyField;
        
        private bool createdbyFieldSpecified;
        
        private System.DateTime createddateField;
        
        private bool createddateFieldSpecified;
        
        private string emailaddressField;
        
        private string employeesField;
        
        private string faxareacodeField;
        
        private string faxcountrycodeField;
        
        private string faxnumberField;
        
        private string indcodeField;
        
        private string intforeignidField;
        
        private int intidField;
        
        private bool intidFieldSpecified;
        
        private System.DateTime intlastsyncdateField;
        
        private bool intlastsyncdateFieldSpecified;
        
        private string librarydirField;
        
        private string mailrestrictionField;
        
        private string nameField;
        
        private string phoneareacodeField;
        
        private string phonecountrycodeField;
        
        private string phonenumberField;
        
        private int primaryaccountidField;
        
        private bool primaryaccountidFieldSpecified;
        
        private int primaryaddressidField;
        
        private bool primaryaddressidFieldSpecified;
        
        private int primarypersonidField;
        
        private bool primarypersonidFieldSpecified;
        
        private int primaryuseridField;
        
        private bool primaryuseridFieldSpecified;
        
        private string promoteField;
        
        private string revenueField;
        
        private string secterrField;
        
        private string sectorField;
        
        private int segmentidField;
        
        private bool segmentidFieldSpecified;
        
        private string sourceField;
        
        private string statusField;
        
        private string territoryField;
        
        private System.DateTime timestampField;
        
        private bool timestampFieldSpecified;
        
        private string typeField;
        
        private int updatedbyField;
        
        private bool updatedbyFieldSpecified;
        
        private System.DateTime updateddateField;
        
        private bool updateddateFieldSpecified;
        
        private System.DateTime uploaddateField;
        
        private bool uploaddateFieldSpecified;
        
        private string websiteField;
        
        private int workflowidField;
        
        private bool workflowidFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ewarebaselist people {
            get {
                return this.peopleField;
            }
            set {
                this.peopleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ewarebaselist address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ewarebaselist email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ewarebaselist phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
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
        
        public string employees {
            get {
                return this.employeesField;
            }
            set {
                this.employeesField = value;
            }
        }
        
        public string faxareacode {
            get {
                return this.faxareacodeField;
            }
            set {
                this.faxareacodeField = value;
            }
        }
        
        public string faxcountrycode {
            get {
                return this.faxcountrycodeField;
            }
            set {
                this.faxcountrycodeField = value;
            }
        }
        
        public string faxnumber {
            get {
                return this.faxnumberField;
            }
            set {
                this.faxnumberField = value;
            }
        }
        
        public string indcode {
            get {
                return this.indcodeField;
            }
            set {
                this.indcodeField = value;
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
        
        public string librarydir {
            get {
                return this.librarydirField;
            }
            set {
                this.librarydirField = value;
            }
        }
        
        public string mailrestriction {
            get {
                return this.mailrestrictionField;
            }
            set {
                this.mailrestrictionField = value;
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
        
        public string phoneareacode {
            get {
                return this.phoneareacodeField;
            }
            set {
                this.phoneareacodeField = value;
            }
        }
        
        public string phonecountrycode {
            get {
                return this.phonecountrycodeField;
            }
            set {
                this.phonecountrycodeField = value;
            }
        }
        
        public string phonenumber {
            get {
                return this.phonenumberField;
            }
            set {
                this.phonenumberField = value;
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
        
        public int primaryaddressid {
            get {
                return this.primaryaddressidField;
            }
            set {
                this.primaryaddressidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool primaryaddressidSpecified {
            get {
                return this.primaryaddressidFieldSpecified;
            }
            set {
                this.primaryaddressidFieldSpecified = value;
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
        
        public int primaryuserid {
            get {
                return this.primaryuseridField;
            }
            set {
                this.primaryuseridField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool primaryuseridSpecified {
            get {
                return this.primaryuseridFieldSpecified;
            }
            set {
                this.primaryuseridFieldSpecified = value;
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
        
        public string revenue {
            get {
                return this.revenueField;
            }
            set {
                this.revenueField = value;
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
        
        public string sector {
            get {
                return this.sectorField;
            }
            set {
                this.sectorField = value;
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
        
        public string source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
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
        
        public string territory {
            get {
                return this.territoryField;
            }
            set {
                this.territoryField = value;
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
        
        public System.DateTime uploaddate {
            get {
                return this.uploaddateField;
            }
            set {
                this.uploaddateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool uploaddateSpecified {
            get {
                return this.uploaddateFieldSpecified;
            }
            set {
                this.uploaddateFieldSpecified = value;
            }
        }
        
        public string website {
            get {
                return this.websiteField;
            }
            set {
                this.websiteField = value;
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
}
