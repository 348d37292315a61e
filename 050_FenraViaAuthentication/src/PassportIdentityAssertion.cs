using Sage.Gateway.Shared.Passport;
using Sage.Common.Logging;
using Sage.Passport.Client.Protocols.XRPC;
using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace FenraVia.Authentication
{
  /// <summary>
  /// Holds a signed createsession as part of an "Identity Assertion" that can be used to 
  /// authenticate a service call to a resource.
  /// </summary>
  [Serializable]
  [XmlRoot(ElementName = "PassportIdentityAssertion", Namespace = "http://gateway.sage.com" )]
  public class PassportIdentityAssertion
  {
    private static readonly ILogger _logger = LoggingManager.GetLoggerForCurrentType();
    /// <summary>
    /// Each new instance gets a fresh Id. Deserialization overwrites it through the Id setter, so a
    /// round trip keeps the value that was signed.
    /// </summary>
    Guid _id = Guid.NewGuid();

    /// <summary>
    /// Creates an empty instance of the class.
    /// </summary>
    public PassportIdentityAssertion()
    {
    }

    /// <summary>
    /// Provides a factory method to create a new signed instance.
    /// </summary>
    /// <param name="createSession"></param>
    /// <param name="signingCert"></param>
    /// <returns></returns>
    public static PassportIdentityAssertion FromCreateSession(
      CreateSession createSession, X509Certificate2 signingCert)
    {
      // Passing null leaves Resource null, which serializes as an xsi:nil element because
      // IsNullable is true.
      return PassportIdentityAssertion.FromCreateSession(createSession, (string)null, signingCert);
    }

    /// <summary>
    /// Provides a factory method to create a new signed instance.
    /// </summary>
    /// <param name="createSession"></param>
    /// <param name="signingCert"></param>
    /// <returns></returns>
    public static PassportIdentityAssertion FromCreateSession(
      CreateSession createSession, string resource, X509Certificate2 signingCert)
    {
      // Order matters: CreateSession and Resource must be set before Sign, because Sign serializes
      // the current state and the signature covers it. Sign can run only once per instance, since
      // Signature may be set only once.
      var result = new PassportIdentityAssertion();
      result.CreateSession = createSession;
      result.Resource = resource;
      result.Sign(signingCert);
      return result;
    }

    /// <summary>
    /// Provides a factory method to create a new instance from an XML element.
    /// </summary>
    /// <param name="assertionElement"></param>
    /// <returns></returns>
    public static PassportIdentityAssertion FromXml(XmlElement assertionElement)
    {
      return XmlNodeSerializer.Deserialize<PassportIdentityAssertion>(assertionElement);
    }

    /// <summary>
    /// Provides a factory method to create a new instance from a base-64 string.
    /// </summary>
    /// <param name="assertionBase64"></param>
    /// <returns></returns>
    public static PassportIdentityAssertion FromBase64(string assertionBase64)
    {
      // This reverses ToBase64: base-64 text becomes UTF-8 XML, then an element. Malformed base-64
      // or XML throws.
      return PassportIdentityAssertion.FromXml((XmlElement)XmlNodeSerializer.Deserialize(Encoding.UTF8.GetString(Convert.FromBase64String(assertionBase64))));
    }

    /// <summary>
    /// Gets/sets ID for serialization.
    /// </summary>
    [XmlElement(IsNullable = false)]
    public Guid Id
    {
      get
      {
        return _id;
      }
      set
      {
        _id = value;
      }
    }

    /// <summary>
    /// Gets/sets the resource.
    /// </summary>
    [XmlElement(IsNullable = true)]
    public string Resource { get; set; }

    /// <summary>
    /// Gets/sets the create session.
    /// </summary>
    [XmlElement(IsNullable = false, Namespace = "http://signin.sage.com/types")]
    public CreateSession CreateSession
    {
      get
      {
        return _createSession;
      }
      set
      {
        _createSession = value;
        // This clears Signature on the caller's object itself, so the stored session never carries
        // its own signature. A null value is not accepted, since the clear dereferences it.
        _createSession.Signature = string.Empty;
      }
    }
    private CreateSession _createSession;

    /// <summary>
    /// Gets/sets the signature.
    /// </summary>
    [XmlElement(IsNullable = false, Namespace = "http://www.w3.org/2000/09/xmldsig#")]
    public SignatureType Signature
    {
      get
      {
        return _signature;
      }
      set
      {
        // Only a null Signature may be replaced, so a signed instance cannot be signed again or
        // have its signature swapped. Deserialization sets it once on a fresh instance.
        if (_signature != null)
        {
          throw new NotSupportedException("Signature cannot be set more than once.");
        }
        else
        {
          _signature = value;
        }
      }
    }
    private SignatureType _signature;

    /// <summary>
    /// Returns a boolean indicating whether the instance is a valid signed assertion 
    /// using the supplied certificate. This allows it to be used inside an Authentication
    /// module
    /// </summary>
    /// <param name="validatingCert"></param>
    /// <returns></returns>
    public bool IsValid(X509Certificate2 validatingCert)
    {
      _logger.Debug(String.Format("Entering method ({0})", validatingCert));
      // Clone the document to prevent methods affecting the ??? requirement for immutable serialization methods.
      bool retVal = false;
      // The instance is serialized into a fresh document, so checking never changes this object.
      XmlDocument document = new XmlDocument();
      XmlNode importedNode = document.ImportNode(XmlNodeSerializer.SerializeObject(this), true);
      XmlElement element = (XmlElement)document.AppendChild(importedNode);
      SignedXml signedXml = new SignedXml(element);
      XmlNodeList callNodeList = element.GetElementsByTagName("Signature", "http://www.w3.org/2000/09/xmldsig#");
      // Exactly one xmldsig Signature element is required. Having none or several gives false
      // rather than an exception.
      if (callNodeList.Count == 1)
      {
        signedXml.LoadXml((XmlElement)callNodeList[0]);
        // Passing true checks only the signature against the certificate's key. The certificate
        // chain is not validated.
        retVal = signedXml.CheckSignature(validatingCert, true);
      }
      _logger.Debug("Exiting method");
      return retVal;
    }

    /// <summary>
    /// Checks IsValid to be true, and if not throws an exception.
    /// </summary>
    /// <param name="validatingCert"></param>
    public void CheckIsValid(X509Certificate2 validatingCert)
    {
      if (!IsValid(validatingCert))
      {
        String message = "X509Certificate2 signature is invalid.";
        _logger.Fatal(message);
        throw new Exception(message);
      }
    }

    /// <summary>
    /// Serializes the instance into an XML element for storage purposes.
    /// </summary>
    /// <returns></returns>
    public XmlElement ToXml()
    {
      XmlDocument document = new XmlDocument();
      XmlNode importedNode = document.ImportNode(XmlNodeSerializer.SerializeObject(this), true);
      return (XmlElement)document.AppendChild(importedNode);
    }

    /// <summary>
    /// Serializes the instance into an base-64 encoded string for storage purposes.
    /// </summary>
    /// <returns></returns>
    public string ToBase64()
    {
      return Convert.ToBase64String(Encoding.UTF8.GetBytes(XmlNodeSerializer.Serialize(ToXml())));
    }

    /// <summary>
    /// Signs the instance using the supplied certificate and stores the signature internally.
    /// </summary>
    /// <param name="signingCert"></param>
    private void Sign(X509Certificate2 signingCert)
    {
      _logger.Debug(String.Format("Entering method (X509Certificate2 name: {0})", signingCert.FriendlyName));
      // Clone the document to prevent methods affecting the ??? requirement for immutable serialization methods.
      XmlDocument document = new XmlDocument();
      // Signature is still null here, so the serialized element has no Signature child and the
      // digest covers only the data fields.
      XmlNode importedNode = document.ImportNode(XmlNodeSerializer.SerializeObject(this), true);
      XmlElement element = (XmlElement)document.AppendChild(importedNode);
      SignedXml signedXml = new SignedXml(element);

      signedXml.SigningKey = signingCert.PrivateKey;
      signedXml.SignedInfo.CanonicalizationMethod = "http://www.w3.org/TR/2001/REC-xml-c14n-20010315";

      Reference reference = new Reference();
      // An empty Uri references the whole document. The enveloped transform drops the appended
      // signature when it is verified.
      reference.Uri = "";

      XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform();
      reference.AddTransform(env);

      signedXml.AddReference(reference);

      signedXml.ComputeSignature();

      XmlElement xmlSig = signedXml.GetXml();

      element.AppendChild(document.ImportNode(xmlSig, true));

      // Round-tripping through the serializer turns the appended signature element into the typed
      // SignatureType.
      var signed = XmlNodeSerializer.Deserialize<PassportIdentityAssertion>(element);

      this.Signature = signed.Signature;
      _logger.Debug("Exiting method");
    }
  }
}
