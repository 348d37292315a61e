#pragma warning disable 1591

/// <remarks/>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
public delegate void CheckSyncRemainingCompletedEventHandler(object sender, CheckSyncRemainingCompletedEventArgs e);

#pragma warning restore 1591
