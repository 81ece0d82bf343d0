/*
 * Loads XSD schemas into a list and checks XML against every schema loaded so far, recording
 * messages rather than throwing on validation problems. The list grows by one schema per
 * successful ValidateFile call. Each validate call first replaces the error and warning lists, and
 * ValidationEventHandler appends to whichever lists are current. GetErrors and GetWarnings
 * therefore describe only the latest call, and they return null before the first one.
 */
using System.Windows.Forms;
using System.Xml.Schema;
using System.IO;
using System.Xml;
using System.Collections.Generic;

internal sealed class SchemaValidator
{
    private List<XmlSchema> schemas;
    private List<string> errorList;
    private List<string> warningList;
    public SchemaValidator()
    {
        SetSchemas(new List<XmlSchema>());
    }
    public List<XmlSchema> GetSchemas()
    {
        return schemas;
    }
    public void SetSchemas(List<XmlSchema> value)
    {
        schemas = value;
    }
    public List<string> GetErrors()
    {
        return errorList;
    }
    public void SetErrors(List<string> value)
    {
        errorList = value;
    }
    public List<string> GetWarnings()
    {
        return warningList;
    }
    public void SetWarnings(List<string> value)
    {
        warningList = value;
    }
    public bool ValidateFile(string xsdFile)
    {
        if (string.IsNullOrEmpty(xsdFile))
            throw new FileNotFoundException("指定的 XSD 檔案不存在！");

        // Both checks throw the same exception before the error and warning lists are reset, so
        // those lists keep the previous call's messages.
        if (!System.IO.File.Exists(xsdFile))
            throw new FileNotFoundException("指定的 XSD 檔案不存在！");

        SetErrors(new List<string>());
        SetWarnings(new List<string>());

        XmlSchema schema;
        XmlReaderSettings readerSettings = new XmlReaderSettings();
        // The reader ignores any DTD and has no resolver, so it fetches nothing from outside the
        // file.
        readerSettings.DtdProcessing = DtdProcessing.Ignore;
        readerSettings.XmlResolver = null;
        using (FileStream stream = File.OpenRead(xsdFile))
        using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(stream, readerSettings))
        {
            schema = XmlSchema.Read(reader, new ValidationEventHandler(ValidationEventHandler));
        }
        // A load that reports even one warning and no errors still counts as a failure, and the
        // schema is left out.
        bool isLoadSuccess = (GetErrors().Count == 0 && GetWarnings().Count == 0);
        if (isLoadSuccess)
        {
            // Loading the same file twice adds two schema objects.
            GetSchemas().Add(schema);
        }
        return isLoadSuccess;
    }
    public bool ValidateStream(Stream xmlStream)
    {
        SetErrors(new List<string>());
        SetWarnings(new List<string>());
        XmlReaderSettings settings = new XmlReaderSettings();
        settings.ValidationType = ValidationType.Schema;
        settings.ValidationEventHandler += new ValidationEventHandler(ValidationEventHandler);

        foreach (XmlSchema schema in GetSchemas())
        {
            settings.Schemas.Add(schema);
        }

        System.Xml.XmlReader xmlReader;
        xmlReader = System.Xml.XmlReader.Create(xmlStream, settings);
        try
        {
            // Reading to the end drives validation, and schema problems go to the handler. A
            // malformed document stops the loop at the first XmlException, and its message becomes
            // an error.
            while (xmlReader.Read())
            {
            }
        }
        catch (XmlException ex)
        {
            this.GetErrors().Add(ex.Message);
        }
        return GetErrors().Count == 0 && GetWarnings().Count == 0;
    }
    public bool ValidateText(string xmlFile)
    {
        // Encodes the text itself, not a path, as UTF-8 with no byte order mark.
        byte[] arr = System.Text.UTF8Encoding.UTF8.GetBytes(xmlFile);
        MemoryStream stream = new MemoryStream(arr);
        return ValidateStream(stream);
    }
    //在 ValidationEventHandler 中將發生的 Error 和 warning 記錄下來
    private void ValidationEventHandler(object sender, ValidationEventArgs e)
    {
        switch (e.Severity)
        {
            case XmlSeverityType.Error:
                GetErrors().Add(e.Message);
                break;
            case XmlSeverityType.Warning:
                GetWarnings().Add(e.Message);
                break;
            default:
                break;
        }
    }
}
