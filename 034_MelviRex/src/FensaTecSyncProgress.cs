using System;
using System.Web.Services.Protocols;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="FensaTecSyncProgressSoap", Namespace="http://www.vendor.example")]
public class FensaTecSyncProgress : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    private System.Threading.SendOrPostCallback CheckSyncRemainingOperationCompleted;
    
    private CheckSyncRemainingCompletedEventHandler CheckSyncRemainingCompletedEvent;
    
    /// <remarks/>
    public FensaTecSyncProgress() {
        this.Url = "http://localhost:10080/GalleLixs/FensaTecSyncProgress.asmx";
    }
    
    /// <remarks/>
    public event CheckSyncRemainingCompletedEventHandler CheckSyncRemainingCompleted
	{
        add 
		{
            CheckSyncRemainingCompletedEventHandler d = CheckSyncRemainingCompletedEvent;
            CheckSyncRemainingCompletedEventHandler p;
            
			do 
			{
                p = d;
                
				CheckSyncRemainingCompletedEventHandler q = (CheckSyncRemainingCompletedEventHandler)System.Delegate.Combine(p, value);
                
				d = System.Threading.Interlocked.CompareExchange(ref CheckSyncRemainingCompletedEvent, q, p);
            }
			while (!ReferenceEquals(d, p));
        }
        remove 
		{
            CheckSyncRemainingCompletedEventHandler d = CheckSyncRemainingCompletedEvent;
            
			CheckSyncRemainingCompletedEventHandler p;
            
			do 
			{
                p = d;
                
				CheckSyncRemainingCompletedEventHandler q = (CheckSyncRemainingCompletedEventHandler)System.Delegate.Remove(p, value);
                
				d = System.Threading.Interlocked.CompareExchange(ref CheckSyncRemainingCompletedEvent, q, p);
            }
			while (!ReferenceEquals(d, p));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/CheckSyncRemaining", RequestNamespace="http://www.vendor.example", ResponseNamespace="http://www.vendor.example", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public EntityResponseList CheckSyncRemaining(EntityRequestList requestList) {
        object[] results = Invoke("CheckSyncRemaining", new object[] {
                requestList});
        
return ((EntityResponseList)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginCheckSyncRemaining(EntityRequestList requestList, System.AsyncCallback callback, object asyncState) {
        return BeginInvoke("CheckSyncRemaining", new object[] {
                    requestList}, callback, asyncState);
    }
    
    /// <remarks/>
    public EntityResponseList EndCheckSyncRemaining(System.IAsyncResult asyncResult) {
        object[] results = EndInvoke(asyncResult);
        return ((EntityResponseList)(results[0]));
    }
    
    /// <remarks/>
    public void CheckSyncRemainingAsync(EntityRequestList requestList) {
        this.CheckSyncRemainingAsync(requestList, null);
    }
    
    /// <remarks/>
    public void CheckSyncRemainingAsync(EntityRequestList requestList, object userState) {
        if ((this.CheckSyncRemainingOperationCompleted == null)) {
            this.CheckSyncRemainingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckSyncRemainingOperationCompleted);
        }
        this.InvokeAsync("CheckSyncRemaining", new object[] {
                    requestList}, this.CheckSyncRemainingOperationCompleted, userState);
    }
    
    private void OnCheckSyncRemainingOperationCompleted(object arg) {
        if ((this.CheckSyncRemainingCompletedEvent != null)) {
            InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
            this.CheckSyncRemainingCompletedEvent(this, new CheckSyncRemainingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    public new void CancelAsync(object userState) {
        base.CancelAsync(userState);
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example")]
public class EntityRequestList {
    
    private string companyField;
    
    private EntityRequestEntry[] entityRequestEntryField;
    
    /// <remarks/>
    public string Company {
        get {
            return this.companyField;
        }
        set {
            this.companyField = value;
        }
    }
    
    /// <remarks/>
    public EntityRequestEntry[] EntityRequestEntry {
        get {
            return this.entityRequestEntryField;
        }
        set {
            this.entityRequestEntryField = value;
        }
    }

} // End EntityRequestList

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example")]
public class EntityRequestEntry {
    
    private string entityField;
    
    private string opLockField;
    
    /// <remarks/>
    public string Entity {
        get {
            return this.entityField;
        }
        set {
            this.entityField = value;
        }
    }
    
    /// <remarks/>
    public string OpLock {
        get {
            return this.opLockField;
        }
        set {
            this.opLockField = value;
        }
    }
} // End EntityRequestEntry

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example")]
public class EntityResponseEntry {
    
    private string entityField;
    
    private int recordCountField;
    
    /// <remarks/>
    public string Entity {
        get {
            return this.entityField;
        }
        set {
            this.entityField = value;
        }
    }
    
    /// <remarks/>
    public int RecordCount {
        get {
            return this.recordCountField;
        }
        set {
            this.recordCountField = value;
        }
    }
} // End EntityResponseEntry

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.vendor.example")]
public class EntityResponseList {
    
    private string companyField;
    
    private EntityResponseEntry[] entityResponseEntryField;
    
    /// <remarks/>
    public string Company {
        get {
            return this.companyField;
        }
        set {
            this.companyField = value;
        }
    }
    
    /// <remarks/>
    public EntityResponseEntry[] EntityResponseEntry {
        get {
            return this.entityResponseEntryField;
        }
        set {
            this.entityResponseEntryField = value;
        }
    }
} // End EntityResponseList

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void CheckSyncRemainingCompletedEventHandler(object sender, CheckSyncRemainingCompletedEventArgs e);

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class CheckSyncRemainingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
    
    private object[] results;
    
    internal CheckSyncRemainingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
            base(exception, cancelled, userState) {
        this.results = results;
    }
    
    /// <remarks/>
    public EntityResponseList Result {
        get {
            this.RaiseExceptionIfNecessary();
            return ((EntityResponseList)(this.results[0]));
        }
    }
}
