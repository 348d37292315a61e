/*
 * Pairs an XML node with a token string so entries sort by token through CompareTo.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml;

public class ChangeLogEntry : IComparable
{
    public string Token { get; set; }

    public XmlNode Instance { get; set; }

    public int CompareTo(object obj)
    {
        return this.Token.CompareTo(((ChangeLogEntry)obj).Token);
    }
}
