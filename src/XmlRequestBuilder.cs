/*
 * Builds one XmlDocument whose root, named by the caller, gets two attributes in the constructor.
 * A Begin method creates a detached current element in elementContent, and AddChildField,
 * AddGroupField and the typed methods append children to it. EndItem, or SetCurrentText with
 * addThisToChild true, attaches it under the root, while AddField appends straight to the root. A
 * Begin call must come before any method that uses elementContent, and GetXml serialises only what
 * has been attached so far.
 */
using System.Xml;

/// <summary>
/// Class untuk membuat dokumen XML. Default menggunakan XMLDocument dari System.Xml
/// Class yang digunakan untuk membuat XML di POS ini diantaranya adalah :
///     XmlDocument
///     XmlElement
/// </summary>
internal sealed class XmlRequestBuilder
{
    private XmlElement elementRoot;
    private XmlElement elementContent;
    /// <summary>
    /// Holds only the last child created; no method reads it back.
    /// </summary>
    private XmlElement elementSubContent;
    private XmlDocument theDocument = new XmlDocument();

    public XmlRequestBuilder(string elementRootTagName)
    {
        // AppendChild returns the node it added, which is cast back to XmlElement to keep the
        // root.
        elementRoot = (XmlElement)
        theDocument.AppendChild(theDocument.CreateElement(elementRootTagName));
        elementRoot.SetAttribute(StringTable.GetString2(-1716627279), XmlConstants.RootNamespace);
        elementRoot.SetAttribute(StringTable.GetString2(-1716721234), RemoteCallHelper.ReceiveFromServer());
    }

    public void BeginItem()
    {
        // Replaces elementContent, so an element begun but not yet attached is dropped.
        elementContent = theDocument.CreateElement(StringTable.GetString2(-1716712610));
    }

    public void SetCurrentText(string parameter, bool addThisToChild)
    {
        // Setting InnerText replaces every child of the current element with one text node,
        // discarding fields added to it earlier.
        elementContent.InnerText = parameter;
        if (addThisToChild) { elementRoot.AppendChild(elementContent); }
    }

    public void AddField(string tagName, string parameter)
    {
        // Unlike the other Add methods, this one attaches to the root at once and needs no Begin
        // call.
        elementSubContent = theDocument.CreateElement(StringTable.GetString2(-1716626665));
        elementSubContent.SetAttribute(StringTable.GetString2(-1716626661), tagName);
        elementSubContent.InnerText = parameter;
        elementSubContent.SetAttribute(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716626450));
        elementRoot.AppendChild(elementSubContent);
    }

    public void BeginField(string element)
    {
        elementContent = theDocument.CreateElement(StringTable.GetString2(-1716626688));
        elementContent.SetAttribute(StringTable.GetString2(-1716626661), StringTable.GetString2(-1716626698));
        elementContent.SetAttribute(StringTable.GetString2(-1716626695), element);
    }

    public void BeginFieldWithValue(string element, string type)
    {
        // Same as BeginField plus a third attribute carrying type.
        elementContent = theDocument.CreateElement(StringTable.GetString2(-1716626688));
        elementContent.SetAttribute(StringTable.GetString2(-1716626661), StringTable.GetString2(-1716626698));
        elementContent.SetAttribute(StringTable.GetString2(-1716626695), element);
        elementContent.SetAttribute(StringTable.GetString2(-1716626707), type);
    }

    public void AddChildField(string tagName, string parameter)
    {
        elementSubContent = theDocument.CreateElement(StringTable.GetString2(-1716626723));
        elementSubContent.SetAttribute(StringTable.GetString2(-1716626661), tagName);
        elementSubContent.InnerText = parameter;
        elementSubContent.SetAttribute(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716626450));
        elementContent.AppendChild(elementSubContent);
    }

    public void BeginGroup(string element)
    {
        // BeginGroup and BeginSection create the same element as BeginField and differ only in the
        // value of the second attribute.
        elementContent = theDocument.CreateElement(StringTable.GetString2(-1716626688));
        elementContent.SetAttribute(StringTable.GetString2(-1716626661), StringTable.GetString2(-1716626751));
        elementContent.SetAttribute(StringTable.GetString2(-1716626695), element);
    }

    public void AddGroupField(string tagName, string parameter)
    {
        // Builds exactly the same child as AddChildField.
        elementSubContent = theDocument.CreateElement(StringTable.GetString2(-1716626723));
        elementSubContent.SetAttribute(StringTable.GetString2(-1716626661), tagName);
        elementSubContent.InnerText = parameter;
        elementSubContent.SetAttribute(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716626450));
        elementContent.AppendChild(elementSubContent);
    }

    public void AddTypedField(string tagName, string parameter, object objectParameter, string attribTag)
    {
        elementSubContent = theDocument.CreateElement(StringTable.GetString2(-1716626764));
        elementSubContent.SetAttribute(StringTable.GetString2(-1716626661), tagName);
        elementSubContent.SetAttribute(StringTable.GetString2(-1716626780), parameter);
        // objectParameter is stored through ToString, so a null value throws; AddTypedStringField
        // takes its string as it is.
        elementSubContent.InnerText = objectParameter.ToString();
        elementSubContent.SetAttribute(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716626450));
        elementSubContent.SetAttribute(StringTable.GetString2(-1716626795), attribTag);
        elementContent.AppendChild(elementSubContent);
    }

    public void BeginSection(string element)
    {
        elementContent = theDocument.CreateElement(StringTable.GetString2(-1716626688));
        elementContent.SetAttribute(StringTable.GetString2(-1716626661), StringTable.GetString2(-1716626810));
        elementContent.SetAttribute(StringTable.GetString2(-1716626695), element);
    }

    public void AddTypedStringField(string tagName, string parameter, string objectParameter, string attribTag)
    {
        elementSubContent = theDocument.CreateElement(StringTable.GetString2(-1716626764));
        elementSubContent.SetAttribute(StringTable.GetString2(-1716626661), tagName);
        elementSubContent.SetAttribute(StringTable.GetString2(-1716626780), parameter);
        elementSubContent.InnerText = objectParameter;
        elementSubContent.SetAttribute(StringTable.GetString2(-1716755260), StringTable.GetString2(-1716626450));
        elementSubContent.SetAttribute(StringTable.GetString2(-1716626795), attribTag);
        elementContent.AppendChild(elementSubContent);
    }

    /// <summary>
    /// Menaruh class XmlElement ke Xml secara keseluruhan
    /// </summary>
    public void EndItem()
    {
        // XmlNode.AppendChild moves a node already in the tree, so calling EndItem twice for one
        // element does not duplicate it.
        elementRoot.AppendChild(elementContent);
    }

    public string GetXml()
    {
        // No XML declaration is ever added, so the string starts with the root element.
        return theDocument.OuterXml;
    }
}
