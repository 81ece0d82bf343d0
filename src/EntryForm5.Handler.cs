/*
 * Reads and replaces the form's stored EventHandler through a getter and setter on one field.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

public sealed partial class EntryForm5 : DevExpress.XtraEditors.XtraForm
{
    public EventHandler GetHandler()
    {
        return this.handler;
    }

    public void SetHandler(EventHandler value)
    {
        this.handler = value;
    }
}
