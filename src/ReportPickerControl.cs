/*
 * Lists database report entries for one report type and user, and offers side buttons that add or
 * delete entries or raise caller-subscribed report, print, design and close events. RefreshItems
 * runs a parameterised query through TableWriter and fills the list box plus four ArrayLists, so
 * that position i in each list matches list item i. Before raising report, print or design, a
 * handler copies the selected entry's file name and caption into fields, and subscribers read them
 * back through GetFullFilePath and GetSelectedTitle. The connection string, base path, user code
 * and report type should be set before RefreshItems, because the query and the file paths are
 * built from them. The file extension lives in the static DbValueConverter.EncodedValue, so it is
 * shared beyond this instance.
 */
#region Using directives

using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

#endregion

public sealed partial class ReportPickerControl : UserControl
{

    /// <summary>
    /// Handler chains changed only through the Add/Remove methods below and invoked from the button
    /// clicks.
    /// </summary>
    private EventHandler OnReportRequested;
    private EventHandler OnPrintRequested;
    private EventHandler OnDesignRequested;
    private EventHandler OnCloseRequested;

    private string strConnectionString = string.Empty;
    private string strBasePath = string.Empty;
    private string strUserCode = string.Empty;
    private string strDisplayName = string.Empty;
    private string strFilePath = string.Empty;
    private string strCaption = string.Empty;
    private string strExtension = string.Empty;
    /// <summary>
    /// Spliced into the refresh query and used as the target of the delete; callers replace it via
    /// SetReportType.
    /// </summary>
    private string strReportType = StringTable.GetString2(-1716767819);
    /// <summary>
    /// RefreshItems resets this to 1 and adds one per row, so three rows leave it at 4; the add
    /// dialog receives it as the next index.
    /// </summary>
    private int strIndex = 1;

    /// <summary>
    /// Mirrors the button enabled states; the constructor applies both after InitializeComponent.
    /// </summary>
    private bool buttonDesign = true;
    private bool buttonAddDelete = true;

    /// <summary>
    /// Parallel to the list box: the ID forms the file name, Nama the caption, a Tipe of 1 blocks
    /// deletion, and TipeBahan is the delete condition value.
    /// </summary>
    private System.Collections.ArrayList m_IDList = new System.Collections.ArrayList();
    private System.Collections.ArrayList m_NamaList = new System.Collections.ArrayList();
    private System.Collections.ArrayList m_TipeBahanList = new System.Collections.ArrayList();
    private System.Collections.ArrayList m_TipeList = new System.Collections.ArrayList();
	
	public ReportPickerControl()
	{
		InitializeComponent();
		
		this.btDesign.Enabled = buttonDesign;
		this.btAdd.Enabled = buttonAddDelete;
		this.btDelete.Enabled = buttonAddDelete;
	}

	#region "PUBLIC EVENTS"
	/// <summary>
	/// Lock-free subscribe: Combine builds a new chain, and CompareExchange installs it only if the
	/// field still equals comparand; otherwise the loop retries with the value another thread
	/// stored.
	/// </summary>
	public void AddReportRequested(EventHandler e)
	{
		EventHandler handler = OnReportRequested;
		EventHandler comparand;
		do
		{
			comparand = handler;
			EventHandler value = (EventHandler) System.Delegate.Combine(comparand, e);
			handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref OnReportRequested, value, comparand);
		} while (handler != comparand);
	}
	/// <summary>
	/// Same retry loop with Delegate.Remove; removing a handler that is not subscribed leaves the
	/// chain as it was.
	/// </summary>
	public void RemoveReportRequested(EventHandler e)
	{
		EventHandler handler = OnReportRequested;
		EventHandler comparand;
		do
		{
			comparand = handler;
			EventHandler value = (EventHandler) System.Delegate.Remove(comparand, e);
			handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref OnReportRequested, value, comparand);
		} while (handler != comparand);
	}

	/// <summary>
	/// Same compare-and-swap pattern, for the print chain.
	/// </summary>
	public void AddPrintRequested(EventHandler e)
	{
		EventHandler handler = OnPrintRequested;
		EventHandler comparand;
		do
		{
			comparand = handler;
			EventHandler value = (EventHandler) System.Delegate.Combine(comparand, e);
			handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref OnPrintRequested, value, comparand);
		} while (handler != comparand);
	}
    public void RemovePrintRequested(EventHandler e)
	{
		EventHandler handler = OnPrintRequested;
		EventHandler comparand;
		do
		{
			comparand = handler;
			EventHandler value = (EventHandler) System.Delegate.Remove(comparand, e);
			handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref OnPrintRequested, value, comparand);
		} while (handler != comparand);
	}

    /// <summary>
    /// Same compare-and-swap pattern, for the design chain.
    /// </summary>
    public void AddDesignRequested(EventHandler e)
	{
		EventHandler handler = OnDesignRequested;
		EventHandler comparand;
		do
		{
			comparand = handler;
			EventHandler value = (EventHandler) System.Delegate.Combine(comparand, e);
			handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref OnDesignRequested, value, comparand);
		} while (handler != comparand);
	}
    public void RemoveDesignRequested(EventHandler e)
	{
		EventHandler handler = OnDesignRequested;
		EventHandler comparand;
		do
		{
			comparand = handler;
			EventHandler value = (EventHandler) System.Delegate.Remove(comparand, e);
			handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref OnDesignRequested, value, comparand);
		} while (handler != comparand);
	}

	/// <summary>
	/// Same compare-and-swap pattern, for the close chain.
	/// </summary>
	public void AddCloseRequested(EventHandler e)
	{
		EventHandler handler = OnCloseRequested;
		EventHandler comparand;
		do
		{
			comparand = handler;
			EventHandler value = (EventHandler) System.Delegate.Combine(comparand, e);
			handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref OnCloseRequested, value, comparand);
		} while (handler != comparand);
	}
    public void RemoveCloseRequested(EventHandler e)
	{
		EventHandler handler = OnCloseRequested;
		EventHandler comparand;
		do
		{
			comparand = handler;
			EventHandler value = (EventHandler) System.Delegate.Remove(comparand, e);
			handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref OnCloseRequested, value, comparand);
		} while (handler != comparand);
	}

    public void SetDesignEnabled(bool Visibles)
	{
		buttonDesign = Visibles;
        btDesign.Enabled = buttonDesign;
	}
	/// <summary>
	/// Reads the live button state, so a direct change to btDesign.Enabled is what gets returned.
	/// </summary>
	public bool IsDesignEnabled()
	{
        buttonDesign = btDesign.Enabled;
		return buttonDesign;
	}

	public void SetAddRemoveEnabled(bool Visibles)
	{
		buttonAddDelete = Visibles;
        btAdd.Enabled = buttonAddDelete;
        btDelete.Enabled = buttonAddDelete;
	}
	/// <summary>
	/// Reads only btAdd; SetAddRemoveEnabled keeps btAdd and btDelete equal.
	/// </summary>
	public bool IsAddRemoveEnabled()
	{
        buttonAddDelete = btAdd.Enabled;
		return buttonAddDelete;
	}

    public void SetReportType( string _reportType )
    {
        strReportType = _reportType;
    }
    public string GetReportType()
    {
        return strReportType;
    }

	public void SetConnectionString( string _connectionString  )
	{
        strConnectionString = _connectionString;
	}
	public string GetConnectionString()
	{
		return strConnectionString;
	}

    public void SetBasePath(string _basePath)
	{
        strBasePath = _basePath;
	}
	public string GetBasePath()
	{
		return strBasePath;
	}

	public void SetUserCode( string _userCode  )
	{
        strUserCode = _userCode;
	}
	public string GetUserCode()
	{
		return strUserCode;
	}
	
    /// <summary>
    /// The value goes to the static EncodedValue, which the click handlers and the delete path
    /// append to file names.
    /// </summary>
    public void SetFileExtension( string _extension )
    {
        strExtension = _extension;
        DbValueConverter.EncodedValue = strExtension;
    }
    /// <summary>
    /// Re-reads the static value, so it reflects any later write by another instance.
    /// </summary>
    public string GetFileExtension()
    {
        strExtension = DbValueConverter.EncodedValue;
        return strExtension;
    }

	public string GetDisplayName()
	{
        return strDisplayName;
	}

    /// <summary>
    /// strFilePath stays empty until a report, print or design click is made while an item is
    /// selected.
    /// </summary>
    public string GetFullFilePath()
	{
        return strBasePath + StringTable.GetString2(-1716767837) + strFilePath;
	}

	public string GetSelectedTitle()
	{
        return strCaption;
	}

	#endregion

	#region "GET FOLDER" 
	/// <summary>
	/// Builds the query by splicing strReportType between fixed strings; the suffix depends on the
	/// config mode, and the query stays empty in any other mode. The user code is bound as a
	/// parameter.
	/// </summary>
	public void RefreshItems()
	{
		TableWriter item = new TableWriter(this.GetConnectionString());
		item.Open();
		string sqlQuery;

		DataTable dtTables = new DataTable(StringTable.GetString2(-1716767829));

        sqlQuery = string.Empty;
        if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Local)
        {
            sqlQuery = StringTable.GetString2(-1716767843) + strReportType + StringTable.GetString2(-1716767864);
        }
        else if (Settings2.CurrentConfigMode == Settings2.ConfigMode.Server)
        {
            sqlQuery = StringTable.GetString2(-1716767843) + strReportType + StringTable.GetString2(-1716767955);
        }
		
		item.SetQuery( sqlQuery );

		item.AddValue(StringTable.GetString2(-1716768061), this.strUserCode);

        item.Fill(StringTable.GetString2(-1716768056), ref dtTables);


		// All four lists and the list box are cleared together so that their indexes stay aligned
		// after the refill.
		m_IDList.Clear();
        m_NamaList.Clear();
        m_TipeList.Clear();
        m_TipeBahanList.Clear();

        this.lbReport.Items.Clear();

        strIndex = 1;

        foreach (DataRow dRows in dtTables.Rows)
		{
			// add to list
			this.lbReport.Items.Add(DbValueConverter.GetStringOrEmpty(dRows[StringTable.GetString2(-1716768066)]), 0);
			// Rows are appended in table order, keeping each ArrayList index equal to the list
			// item index added just above.
			m_IDList.Add(DbValueConverter.GetStringOrEmpty(dRows[StringTable.GetString2(-1716768083)]));
            m_NamaList.Add(DbValueConverter.GetStringOrEmpty(dRows[StringTable.GetString2(-1716768098)]));
            m_TipeList.Add(DbValueConverter.GetInt32OrZero(dRows[StringTable.GetString2(-1716768127)]));
            m_TipeBahanList.Add(DbValueConverter.GetInt32OrZero(dRows[StringTable.GetString2(-1716768140)]));

            //++ next
			strIndex ++;

		}

        dtTables = null;

		item.Close();
		item = null;

	}
	#endregion

    #region "SUB ROUTINE"
    // re-select focus after refresh
    private void subs_reSelectToFocus(string id)
	{
		// Selects the first item whose Value string equals id; with no match, the current
		// selection is left unchanged.
		int i = 0;
		foreach (ImageListBoxItem item in this.lbReport.Items)
		{
			if (item.Value.ToString().Equals(id))
			{
				lbReport.SelectedIndex = i;
				return;
			}
			i++;
		} 
	}

    #endregion

    #region "BUTTON CLICK"

    /// <summary>
    /// A dialog result of 1 triggers a refresh, then selects the new entry by the name the dialog
    /// reports.
    /// </summary>
    private void bt_OnAdd_Click(object sender, EventArgs e)
	{

		CopyTemplateDialog show = new CopyTemplateDialog( strConnectionString, strUserCode, strBasePath );
        show.SetOwnerId(strIndex);            // next index
        show.SetCategoryCode(strReportType);
		
		if ( show.ShowAndGetResult() == 1 )
		{
			this.RefreshItems();
            subs_reSelectToFocus(show.GetChosenName());
		}
	}

    private void bt_OnDelete_Click(object sender, EventArgs e)
	{
		// An index of -1 means nothing is selected, so there is nothing to delete.
		int i = lbReport.SelectedIndex;
        if (i == -1) { return; }

        int xTipe = Convert.ToInt32(m_TipeList[i]);
        int xTipeBahan = Convert.ToInt32(m_TipeBahanList[i]);
	    string xNama = Convert.ToString( lbReport.Items[i].Value );

        // Built the same way as GetFullFilePath: base path, separator, ID, then extension.
        string xConnStr = strBasePath + StringTable.GetString2(-1716767837)
                          + m_IDList[i].ToString() + DbValueConverter.EncodedValue;
        
        // Entries with Tipe 1 only show a warning and are never deleted.
        if (xTipe == 1)
        {
            MessageBox.Show(StringTable.GetString2(-1716768154) + xNama + StringTable.GetString2(-1716768176), 
                            StringTable.GetString2(-1716768418), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        else
        {
            // PEMASTIAN
	        if (MessageBox.Show(StringTable.GetString2(-1716768206) + xNama + StringTable.GetString2(-1716768222),
		 				   StringTable.GetString2(-1716768418), MessageBoxButtons.YesNo, MessageBoxIcon.Question)
		 					   == DialogResult.No)
	        {
	            return;
	        }
        }

        // HAPUS
        TableWriter item = new TableWriter(this.GetConnectionString());
        item.Open();
        string errMsg = string.Empty;

        // Deletes from the target named by the report type, matching the column that RefreshItems
        // reads into m_TipeBahanList.
        item.Prepare(TableWriter.WriteState.Delete, this.strReportType);

        item.AddCondition(StringTable.GetString2(-1716768140), StringTable.GetString2(-1716768230), xTipeBahan, string.Empty);

        // The file is removed only when Execute returns 0; if the database or the file step fails,
        // an error is shown and the method returns before refreshing.
        if (item.Execute(out errMsg) == 0)
        {
            try
            {
                System.IO.File.Delete(xConnStr);
            }
            catch (Exception err)
            {
                MessageBox.Show(StringTable.GetString2(-1716768254) + err.Message,
                                StringTable.GetString2(-1716765203), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        else
        {
            MessageBox.Show(StringTable.GetString2(-1716765231) + errMsg,
                            StringTable.GetString2(-1716765203), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        // REFRESH LIST
        RefreshItems();
        // Selects the row above the deleted one, clamped at 0; deleting index 3 selects 2, and
        // deleting index 0 selects 0.
        i = i - 1;
        if (i < 0) { i = 0; }

        lbReport.SelectedIndex = i; 

        item.Close();
        item = null;

	}

   #endregion

    #region "FORMS EVENT"

    private void bt_OnReport_Click(object sender, EventArgs e)
    {
        // The selection is copied before the event is raised; with nothing selected, the previous
        // path and caption stay in place.
        int i = lbReport.SelectedIndex;
        if (i != -1)
        {
            strFilePath = m_IDList[i].ToString() + DbValueConverter.EncodedValue;
            strCaption = m_NamaList[i].ToString();
        }

        // Raised only when at least one handler is subscribed.
        if (OnReportRequested != null)
        {
            OnReportRequested(sender, e);
        }
    }
    
    private void bt_OnPrint_Click(object sender, EventArgs e)
    {
        int i = lbReport.SelectedIndex;
        if (i != -1)
        {
            strFilePath = m_IDList[i].ToString() + DbValueConverter.EncodedValue;
            strCaption = m_NamaList[i].ToString();
        }

        if (OnPrintRequested != null)
        {
            OnPrintRequested(sender, e);
        }
    }

    private void bt_OnDesign_Click(object sender, EventArgs e)
    {
        int i = lbReport.SelectedIndex;
        if (i != -1)
        {
            strFilePath = m_IDList[i].ToString() + DbValueConverter.EncodedValue;
            strCaption = m_NamaList[i].ToString();
        }

        if (OnDesignRequested != null)
        {
            OnDesignRequested(sender, e);
        }
    }

    /// <summary>
    /// Only raises the close event; the designer also gives btClose a Cancel dialog result.
    /// </summary>
    private void bt_OnClose_Click(object sender, EventArgs e)
    {
        if (OnCloseRequested != null)
        {
            OnCloseRequested(sender, e);
        }
    }

    #endregion

}
