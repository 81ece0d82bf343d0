/*
 * Builds an XML document holding a header section and a data section. The constructor creates the
 * root with namespace and status attributes. BeginTable sizes the table and allocates tracking
 * arrays, AddCell adds headers, and AddRow starts a row that the following AddValue calls fill.
 * EndTable attaches both sections to the root, and GetXml serializes it. Calls must follow that
 * order, because BeginTable creates the elements the others append to. Overflow and
 * repeated-number errors are shown in a MessageBox, and the call returns without adding anything.
 */
using System;
using System.Xml;
using System.Windows.Forms;

sealed class XmlTableWriter
{
    XmlElement sizeElem;
    XmlElement audienceElem;
    XmlElement headerElem;
    XmlElement fieldElem;
    XmlElement recordElem;
    XmlElement root;
    int column;
    int row;

    int currColumn;
    int currRow;

    /// <summary>
    /// Position within the current row; AddValue wraps it back to 0 after each full row.
    /// </summary>
    int setColumn;

    XmlDocument doc = new XmlDocument();

    int[] setColumns = new int[0];
    int[] setColumnCurrs = new int[0];
    int[] closeColumnCurrs = new int[0];

    public XmlTableWriter(string nodeName, string status)
    {
        doc = new XmlDocument();
        root = doc.CreateElement(nodeName);
        root.SetAttribute(StringTable.GetString2(-1716627279), XmlConstants.RootNamespace);
        root.SetAttribute(StringTable.GetString2(-1716627293), status);
        doc.AppendChild(root);
    }

    public void BeginTable(int column, int row)
    {
        sizeElem = doc.CreateElement(StringTable.GetString2(-1716627305));
        sizeElem.SetAttribute(StringTable.GetString2(-1716627302), column.ToString());
        sizeElem.SetAttribute(StringTable.GetString2(-1716627315), row.ToString());

        this.column = column;
        this.row = row;

        // Header numbers are tracked per column and row numbers per row; closeColumnCurrs tracks
        // the numbers used in the current row.
        setColumns = new int[column];
        setColumnCurrs = new int[row];
        closeColumnCurrs = new int[column];

        audienceElem = doc.CreateElement(StringTable.GetString2(-1716771368));
    }

    public void AddCell(int column, string obj)
    {
        // The limit is the count given to BeginTable, not the column argument, which only labels
        // the cell. With BeginTable(3, 2), a fourth AddCell shows a message and adds nothing.
        if (currColumn >= this.column)
        {
            MessageBox.Show(StringTable.GetString2(-1716627341) + currColumn.ToString() + StringTable.GetString2(-1716627423) + this.column.ToString());
            return;
        }

        int exist = Array.IndexOf(setColumns, column);
        if (exist != -1 && exist != 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716627439) + column.ToString() + StringTable.GetString2(-1716627442));
            return;
        }

        headerElem = doc.CreateElement(StringTable.GetString2(-1716627302));
        headerElem.SetAttribute(StringTable.GetString2(-1716730843), column.ToString());
        headerElem.AppendChild(doc.CreateTextNode(obj));
        headerElem.SetAttribute(StringTable.GetString2(-1716626439), StringTable.GetString2(-1716626450));

        sizeElem.AppendChild(headerElem);

        setColumns[currColumn] = column;

        currColumn++;
    }

    public void AddRow(int row)
    {
        if (currRow >= this.row)
        {
            MessageBox.Show(StringTable.GetString2(-1716626479));
            return;
        }

        int existRow = Array.IndexOf(setColumnCurrs, row);
        if (existRow != -1 && existRow != 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716626532) + row.ToString() + StringTable.GetString2(-1716627442));
            return;
        }

        // fieldElem becomes the current row, so the AddValue calls that follow attach here;
        // calling AddValue before any AddRow dereferences a null fieldElem.
        fieldElem = doc.CreateElement(StringTable.GetString2(-1716627315));
        fieldElem.SetAttribute(StringTable.GetString2(-1716730843), row.ToString());
        audienceElem.AppendChild(fieldElem);

        setColumnCurrs[currRow] = row;
        currRow++;
    }

    public void AddValue(int column, string dig)
    {
        if (setColumn >= this.column)
        {
            MessageBox.Show(StringTable.GetString2(-1716626549));
            return;
        }

        int existCol = Array.IndexOf(closeColumnCurrs, column);
        if (existCol != -1 && existCol != 0)
        {
            MessageBox.Show(StringTable.GetString2(-1716626610) + column.ToString() + StringTable.GetString2(-1716627442));
            return;
        }

        recordElem = doc.CreateElement(StringTable.GetString2(-1716626628));
        recordElem.SetAttribute(StringTable.GetString2(-1716626655), column.ToString());
        recordElem.AppendChild(doc.CreateTextNode(dig));
        fieldElem.AppendChild(recordElem);

        closeColumnCurrs[setColumn] = column;

        setColumn++;

        // A row is complete when it holds as many values as AddCell added. With 3 headers, the
        // third AddValue resets setColumn to 0 and clears the per-row tracking for the next row.
        if (setColumn == currColumn)
        {
            setColumn = 0;
            closeColumnCurrs = new int[this.column];
        }
    }

    /// <summary>
    /// Appending here places the header section before the data section; GetXml called before this
    /// returns only the root.
    /// </summary>
    public void EndTable()
    {
        root.AppendChild(sizeElem);
        root.AppendChild(audienceElem);
    }

    public string GetXml()
    {
        return doc.OuterXml;
    }
}
