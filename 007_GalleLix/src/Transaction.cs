/*
 * Wraps a raw XmlNode as the Instance of a transaction.
 */
using System.Xml;
using System.Xml.Serialization;

public class Transaction
{

	private XmlNode instanceField;

	public XmlNode Instance
	{
		get
		{
			return this.instanceField;
		}
		set
		{
			this.instanceField = value;
		}
	}
}
