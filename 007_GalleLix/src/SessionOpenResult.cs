/*
 * Serializable result holding a session key, written as a SessionKey XML element.
 */
using System.Xml.Serialization;

public class SessionOpenResult
{

	private string sessionKeyField;

	[XmlElement("SessionKey")]
	public string SessionKey
	{
		get
		{
			return this.sessionKeyField;
		}
		set
		{
			this.sessionKeyField = value;
		}
	}
}
