/*
 * Carries a version string and an XmlNode of ERP customisation data as two independent settable
 * properties; neither is checked or derived, and both start null.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

public class ERPCustomisations
{
    private string versionField;

    private System.Xml.XmlNode customisationDataField;

    public string Version
    {
        get
        {
            return versionField;
        }
        set
        {
            versionField = value;
        }
    }

    public System.Xml.XmlNode CustomisationData
    {
        get
        {
            return customisationDataField;
        }
        set
        {
            customisationDataField = value;
        }
    }
}
