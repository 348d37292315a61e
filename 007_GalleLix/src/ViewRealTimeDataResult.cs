/*
 * Wraps a single XmlNode of real-time data, returned exactly as set and null until assigned.
 */
using System.Xml;

public class ViewRealTimeDataResult
{
    private System.Xml.XmlNode realTimeDataField;

    public System.Xml.XmlNode RealTimeData
    {
        get
        {
            return realTimeDataField;
        }
        set
        {
            realTimeDataField = value;
        }
    }
}
