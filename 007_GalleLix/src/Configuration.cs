/*
 * Holds a schema version, product name, contract version and two XML schema nodes as settable
 * properties.
 */
using System.Xml;

public class Configuration
{
    public string SchemaVersion { get; set; }

    public string ProductName { get; set; }

    public string ContractVersion { get; set; }

    public XmlNode SyncSchema { get; set; }

    public XmlNode RTDSchema { get; set; }
}
