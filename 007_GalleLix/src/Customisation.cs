/*
 * Pairs a customisation version string with an XmlNode holding the customisation content; both are
 * independent settable properties and are null until assigned.
 */
using System.Xml;

public class Customisation
{
    private string customisationVersionField;

    private System.Xml.XmlNode customisationField;

    public string CustomisationVersion
    {
        get
        {
            return customisationVersionField;
        }
        set
        {
            customisationVersionField = value;
        }
    }

    public System.Xml.XmlNode CustomisationNode
    {
        get
        {
            return customisationField;
        }
        set
        {
            customisationField = value;
        }
    }
}
