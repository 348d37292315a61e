// Stand-in for the ERP framework's Sage.Common.Faults: the WCF fault details the service contracts
// declare and the clients (049, 014) read (ID, Message, StackTrace, Errors).
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Sage.Common.Faults
{
    /// <summary>Common shape of the service faults: an incident id, a message and the server stack trace.</summary>
    [DataContract]
    public abstract class ServiceFault
    {
        protected ServiceFault()
        {
            ID = Guid.NewGuid().ToString();
        }

        protected ServiceFault(string message) : this()
        {
            Message = message;
        }

        protected ServiceFault(Exception ex) : this(ex.Message)
        {
            StackTrace = ex.StackTrace;
        }

        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string StackTrace { get; set; }
    }

    [DataContract]
    public class SystemFault : ServiceFault
    {
        public SystemFault() { }
        public SystemFault(string message) : base(message) { }
        public SystemFault(Exception ex) : base(ex) { }
    }

    [DataContract]
    public class ApplicationFault : ServiceFault
    {
        public ApplicationFault() { }
        public ApplicationFault(string message) : base(message) { }
        public ApplicationFault(Exception ex) : base(ex) { }
    }

    [DataContract]
    public class UnauthorisedFault : ServiceFault
    {
        public UnauthorisedFault() { }
        public UnauthorisedFault(string message) : base(message) { }
    }

    /// <summary>One validation error: the property at fault and its description.</summary>
    [DataContract]
    public class ApplicationError
    {
        public ApplicationError() { }

        public ApplicationError(string property, string description)
        {
            Property = property;
            Description = description;
        }

        [DataMember]
        public string Property { get; set; }

        [DataMember]
        public string Description { get; set; }
    }

    /// <summary>Validation errors of one object.</summary>
    [DataContract]
    public class ContractValidationFault : ServiceFault
    {
        public ContractValidationFault()
        {
            Errors = new List<ApplicationError>();
        }

        public ContractValidationFault(string message) : base(message)
        {
            Errors = new List<ApplicationError>();
        }

        [DataMember]
        public List<ApplicationError> Errors { get; set; }
    }

    /// <summary>Validation errors of a batch, keyed by the object they belong to.</summary>
    [DataContract]
    public class ContractValidationFaults : ServiceFault
    {
        public ContractValidationFaults()
        {
            Errors = new Dictionary<string, List<ApplicationError>>();
        }

        public ContractValidationFaults(string message) : base(message)
        {
            Errors = new Dictionary<string, List<ApplicationError>>();
        }

        [DataMember]
        public Dictionary<string, List<ApplicationError>> Errors { get; set; }
    }
}
