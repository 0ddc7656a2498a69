using System;
using System.Collections.Generic;
using System.Security;
using System.Xml;
using UnityEngine;

/// <summary>
/// Loads the config tables. Each table is the text asset "Config/" + class name (an XML file in
/// Resources/Config) read once into its class's Load and kept by type; the word table is
/// "Config/word".
/// </summary>
public class DataTableManager
{
    public const string CONFIG_PATH = "Config/";

    Dictionary<Type, ConfigBase> _mConfigDict = new Dictionary<Type, ConfigBase>();
    Dictionary<int, string> _mWordDict = null;

    /// <summary>
    /// A table whose asset is missing or whose Load rejects it is still kept, empty, so the
    /// lookups on it answer false rather than throwing.
    /// </summary>
    public T GetConfig<T>() where T : ConfigBase, new()
    {
        ConfigBase config;
        if (!_mConfigDict.TryGetValue(typeof(T), out config))
        {
            config = new T();
            SecurityElement element = LoadElement(CONFIG_PATH + typeof(T).Name);
            if (element == null || !config.Load(element))
                Debug.LogWarning("Config table not loaded: " + typeof(T).Name);
            _mConfigDict[typeof(T)] = config;
        }
        return (T)config;
    }

    /// <summary>
    /// Text of one word id from the word table (Item ID="..." Text="..."); an unknown id gives
    /// string.Empty.
    /// </summary>
    public string GetWordText(int wordID)
    {
        if (_mWordDict == null)
        {
            _mWordDict = new Dictionary<int, string>();
            SecurityElement element = LoadElement(CONFIG_PATH + "word");
            if (element != null && element.Children != null)
            {
                foreach (SecurityElement item in element.Children)
                {
                    int id = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("ID"), string.Empty), -1);
                    _mWordDict[id] = StrParser.ParseStr(item.Attribute("Text"), string.Empty);
                }
            }
        }
        string text;
        if (!_mWordDict.TryGetValue(wordID, out text))
            return string.Empty;
        return text;
    }

    static SecurityElement LoadElement(string path)
    {
        TextAsset asset = Resources.Load(path) as TextAsset;
        if (asset == null)
            return null;
        XmlDocument doc = new XmlDocument();
        doc.LoadXml(asset.text);
        return ToSecurityElement(doc.DocumentElement);
    }

    /// <summary>
    /// Copies an XML element with its attributes and child elements into a SecurityElement tree.
    /// Attribute values are kept as read (SecurityElement would otherwise ask for escaped text).
    /// </summary>
    static SecurityElement ToSecurityElement(XmlElement node)
    {
        SecurityElement element = new SecurityElement(node.Name);
        foreach (XmlAttribute attr in node.Attributes)
            element.AddAttribute(attr.Name, SecurityElement.Escape(attr.Value));
        foreach (XmlNode child in node.ChildNodes)
        {
            XmlElement childElement = child as XmlElement;
            if (childElement != null)
                element.AddChild(ToSecurityElement(childElement));
        }
        return element;
    }
}
