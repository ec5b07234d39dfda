using System;
using System.Xml;
using System.Reflection;
using msclr.interop;
using System.Windows;
using Microsoft.VisualBasic.CompilerServices;

public class EntryPointInfo
{
    /// <summary>
    /// Reads the first EntryPoint element anywhere in the document; a missing attribute leaves its
    /// field null.
    /// </summary>
    public EntryPointInfo(XmlDocument doc)
    {
        string s;

        EntryAssembly = GetNodeValue(doc, "//EntryPoint/@Assembly");
        EntryType = GetNodeValue(doc, "//EntryPoint/@Type");
        EntryMethod = GetNodeValue(doc, "//EntryPoint/@Method");
        ReturnProperty = GetNodeValue(doc, "//EntryPoint/@Return");
        // Param elements keep document order, and each contributes its inner text; none gives an
        // empty array.
        XmlNodeList nodes = doc.SelectNodes("//EntryPoint/Param");
        if (nodes != null)
        {
            int i;
            Parameters = new String[nodes.Count];
            for (i = 0; i < nodes.Count; i++)
            {
                Parameters[i] = nodes[i].InnerText;
            }
        }

        s = GetNodeValue(doc, "//EntryPoint/@Resource");
        // Resource is optional: missing or empty leaves 0, and non-numeric text makes int.Parse
        // throw.
        if (s != null && s.Length > 0)
        {
            EntryAssemblyResource = int.Parse(s);
        }
    }

    private String GetNodeValue(XmlDocument doc, String xpath)
    {
        XmlNode node = doc.SelectSingleNode(xpath);
        if (node != null) return node.Value;
        return null;
    }

    public String EntryAssembly;
    public int EntryAssemblyResource;
    public String EntryType;
    public String EntryMethod;
    public String[] Parameters;
    public String ReturnProperty;
    /// <summary>
    /// These members are not set by the constructor.
    /// </summary>
    public Assembly Assembly;
    public Type Type;
    public MethodInfo Method;
    public Object Instance;
}
