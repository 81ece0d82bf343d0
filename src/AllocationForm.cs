/*
 * Shows a modal dialog where the user spreads an amount due over open items loaded from the
 * database, with one grid row per item. The caller sets the amount due, account, reference and
 * optional code filter, then calls ShowAndGetResult. On Load the form builds a query from the edit
 * mode and supplier and header choices, fills the grid, and keeps the allocated sum and the
 * remaining amount in step as cells change. OK copies every row with a positive amount into a
 * result table. Delete removes the stored allocation for the reference and posts negated amounts
 * through the transaction repository.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

#region "Form Handle PaymentSet"

public sealed class AllocationForm : XtraForm
{
    #region "Fields"

    /// <summary>
    /// Column names shared by the working grid table, the result table, the query rows and the grid
    /// columns' FieldName, so all of them must resolve to the same strings.
    /// </summary>
    private static readonly string IdColumn = StringTable.GetString2(-1717164534);
    private static readonly string PaymentDueDateColumn = StringTable.GetString2(-1716756087);
    private static readonly string CurrencyColumn = StringTable.GetString2(-1716777607);
    private static readonly string OrigAmountColumn = StringTable.GetString2(-1717126426);
    private static readonly string PaymentNowColumn = StringTable.GetString2(-1717165573);
    private static readonly string RemainColumn = StringTable.GetString2(-1717165591);
    /// <summary>
    /// Format applied to every amount editor and amount column, so the totals and the grid cells
    /// display alike.
    /// </summary>
    private static readonly string NumberFormat = StringTable.GetString2(-1716767579);

    private PostgresAccess dataAccess;
    /// <summary>
    /// Table bound to the grid; replaced by a freshly built copy in GetPaymentSetData and holds any
    /// previous allocation the caller passed in.
    /// </summary>
    private DataTable dataSource;
    /// <summary>
    /// Rows chosen on OK, each with a positive amount; read by the caller through GetAllocatedRows
    /// after the dialog closes.
    /// </summary>
    private DataTable resultDataSource;
    /// <summary>
    /// Amount due set by SetAmountDue; it caps the total allocation in ValidData and is the base
    /// for the remaining amount.
    /// </summary>
    private decimal totalCost;
    /// <summary>
    /// Sum of the amount column, recomputed by ComputePaymentSetAmount on load and after each cell
    /// edit.
    /// </summary>
    private decimal outputPaymentSetAmount;
    private TransactionRepository transactionRepository;
    private PriceCalculator2 priceCalculator;
    /// <summary>
    /// Edit mode chosen by the caller; New selects the first query family in GetPaymentSetData, and
    /// any other mode selects the second.
    /// </summary>
    private BeepPlayer.EditMode databindingMode;
    private string reference = string.Empty;
    private string accountCode = string.Empty;
    private string accountName = string.Empty;
    private string detailHeaderID = string.Empty;
    private string codeFilter = string.Empty;
    /// <summary>
    /// Result code returned by ShowAndGetResult: -1 if the form closes by any other route, 1 after
    /// an accepted OK, 2 after Cancel, 3 after a confirmed Delete.
    /// </summary>
    private int formResult = -1;
    private string suppliersID = string.Empty;

    private System.ComponentModel.IContainer components = null;
    private LabelControl lblTotalCost;
    private TextEdit txtTotalCost;
    private Panel pnlTop;
    private Panel pnlBottom;
    private GridControl PaymentSetGridControl;
    private GridView PaymentSetGridView;
    private LabelControl lblPaymentAmount;
    private TextEdit txtPaymentAmount;
    private SimpleButton btnCancel;
    private SimpleButton btnOK;
    private GridColumn col_ID;
    private GridColumn col_PaymentDueDate;
    private GridColumn col_OrigAmount;
    private GridColumn col_PaymentNow;
    private RepositoryItemTextEdit repositoryItemPaymentNow;
    private GridColumn col_CurrencyCurrency;
    private LabelControl lblRemain;
    private TextEdit txtTotalCostGrid;
    private SimpleButton btnDelete;

    #endregion

    #region "Constructor"

    /// <summary>
    /// Builds the form with empty working tables. Call SetAmountDue, SetAccountCode, SetAccountName
    /// and SetReference before ShowAndGetResult, because Load reads those fields to run the query.
    /// </summary>
    public AllocationForm(BeepPlayer.EditMode mode, string headerID, string suppID)
    {
        InitializeComponent();
        dataAccess = new PostgresAccess(SharedState.CurrentSession);
        transactionRepository = new TransactionRepository();
        databindingMode = mode;
        detailHeaderID = headerID;
        InitFormData();
        SetFormCaption();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        suppliersID = suppID;
    }

    /// <summary>
    /// Unlike the other constructor, this one replaces the empty working table with the caller's
    /// table after InitFormData runs. The caller's amounts are then carried into the reloaded rows
    /// by matching item id. The caller's table must have the id and amount columns.
    /// </summary>
    public AllocationForm(DataTable gridDataSource, 
                          string headerID, 
                          BeepPlayer.EditMode mode, 
                          string userID, 
                          string suppID)
    {
        InitializeComponent();
        dataAccess = new PostgresAccess(SharedState.CurrentSession);
        transactionRepository = new TransactionRepository();
        // InitFormData must run before dataSource is assigned here; in the other order the
        // caller's table would be overwritten by an empty one.
        InitFormData();
        databindingMode = mode;
        detailHeaderID = userID;
        dataSource = gridDataSource;
        SetFormCaption();
        priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
        suppliersID = suppID;
    }
    #endregion

    #region "Properties"
    /// <summary>
    /// Also shows the value in the read-only top box; it does not refresh the remaining amount
    /// until the next recomputation.
    /// </summary>
    public void SetAmountDue(decimal amount)
    {
        totalCost = amount;
        this.txtTotalCost.EditValue = totalCost;
    }

    /// <summary>
    /// Reflects the sum from the latest recomputation; stays 0 if the grid never loaded.
    /// </summary>
    public decimal GetTotalAllocated()
    {
        return outputPaymentSetAmount;
    }

    public void SetAccountCode(string code)
    {
        accountCode = code;
    }

    public void SetReference(string id)
    {
        reference = id;
    }

    /// <summary>
    /// Stored trimmed so it can be compared exactly against item ids. A null argument throws here,
    /// because Trim is called on it.
    /// </summary>
    public void SetCodeFilter(string filter)
    {
        codeFilter = filter.Trim();
    }

    public void SetAccountName(string name)
    {
        accountName = name;
    }

    public DataTable GetAllocatedRows()
    {
        return resultDataSource;
    }
       
    /// <summary>
    /// Blocks until the dialog closes, then returns the code left in formResult by the button
    /// handlers.
    /// </summary>
    public int ShowAndGetResult()
    {
        base.ShowDialog();
        return formResult;
    }

    #endregion

    #region "Methods"

    /// <summary>
    /// Set the caption of the form.
    /// </summary>
    private void SetFormCaption()
    {
        this.Text = StringTable.GetString2(-1717456682);
    }

    /// <summary>
    /// Initilize data in the form.
    /// </summary>
    private void InitFormData()
    {
        dataSource = null;
        dataSource = new DataTable(StringTable.GetString2(-1716737363));

        dataSource.Columns.Add(IdColumn);
        dataSource.Columns.Add(PaymentDueDateColumn, typeof(DateTime));
        dataSource.Columns.Add(CurrencyColumn);
        dataSource.Columns.Add(OrigAmountColumn, typeof(decimal));
        dataSource.Columns.Add(PaymentNowColumn, typeof(decimal));
        dataSource.Columns.Add(RemainColumn, typeof(decimal));

        resultDataSource = null;
        resultDataSource = new DataTable(StringTable.GetString2(-1717456704));
        resultDataSource.Columns.Add(IdColumn);
        resultDataSource.Columns.Add(PaymentDueDateColumn, typeof(DateTime));
        resultDataSource.Columns.Add(CurrencyColumn);
        resultDataSource.Columns.Add(OrigAmountColumn, typeof(decimal));
        resultDataSource.Columns.Add(PaymentNowColumn, typeof(decimal));
        resultDataSource.Columns.Add(RemainColumn, typeof(decimal));
    }

    /// <summary>
    /// Block all events not need.
    /// </summary>
    private void SetDisableEvents()
    {
        BeepPlayer.MakeReadOnly(txtTotalCost);
        BeepPlayer.SetEditable(txtPaymentAmount, true);
        BeepPlayer.MakeReadOnly(col_OrigAmount);
        BeepPlayer.MakeEditable(col_PaymentNow);
        repositoryItemPaymentNow.ReadOnly = false;
    }

    /// <summary>
    /// Find the value of one column in the first row whose document code matches.
    /// </summary>
    private decimal ComputeTotalAmount(DataTable gridDataTable, string columnMaChungTu, string maChungTu , string columnName)
    {
        decimal result = 0;

        if (gridDataTable == null)
        {
            return result;
        }

        foreach (DataRow row in gridDataTable.Rows)
        {
            if (row[columnMaChungTu].ToString().Equals(maChungTu))
            {
            result = BeepPlayer.ToDecimal(row[columnName]);
            break;
            }
        }

        return result;
       
    }

    /// <summary>
    /// Loads the open items for the account and reference into the grid, keeping amounts already
    /// allocated in the previous working table. It ends by recomputing the totals. A positive
    /// return from Fill ends the method before the grid is rebound, so the grid stays unbound.
    /// </summary>
    private void GetPaymentSetData(string code, string name)
    {
        string getPaymentData = string.Empty;
        DataTable dataTable;
        DataRow reader1, newRow1;
        string id;
        DataTable reader = null;

        dataTable = null;
        PaymentSetGridControl.DataSource = null;

        // The query text is joined from string-table fragments. The edit mode, then suppliersID,
        // then detailHeaderID pick which fragments are used. Any new mode or value needs its own
        // branch here.
        if (databindingMode == BeepPlayer.EditMode.New)
        {
            if (suppliersID.Equals(StringTable.GetString2(-1716777903)))
            {
                getPaymentData += StringTable.GetString2(-1717456718);
                getPaymentData += StringTable.GetString2(-1717456818);
            }
            else if (suppliersID.Equals(StringTable.GetString2(-1716766739)))
            {
                if (detailHeaderID.Equals(StringTable.GetString2(-1716780405)))
                {
                    getPaymentData += StringTable.GetString2(-1717456718);
                    getPaymentData += StringTable.GetString2(-1717455959);
                }
                else if (detailHeaderID.Equals(StringTable.GetString2(-1716777999)))
                {
                    getPaymentData += StringTable.GetString2(-1717456718);
                    getPaymentData += StringTable.GetString2(-1717456132);
                }
            }
        }
        else if (suppliersID.Equals(StringTable.GetString2(-1716777903)))
        {
            getPaymentData += StringTable.GetString2(-1717190312);
            getPaymentData += StringTable.GetString2(-1717456311);
            getPaymentData += StringTable.GetString2(-1717453400);
            getPaymentData += StringTable.GetString2(-1717453437);
            getPaymentData += StringTable.GetString2(-1717453553);
            getPaymentData += StringTable.GetString2(-1717456311);
            getPaymentData += StringTable.GetString2(-1717453582);
            getPaymentData += StringTable.GetString2(-1717453679);
            getPaymentData += StringTable.GetString2(-1717453802);
        }
        else if (suppliersID.Equals(StringTable.GetString2(-1716766739)))
        {
            if (detailHeaderID.Equals(StringTable.GetString2(-1716780405)))
            {
                getPaymentData += StringTable.GetString2(-1717190312);
                getPaymentData += StringTable.GetString2(-1717456311);
                getPaymentData += StringTable.GetString2(-1717453400);
                getPaymentData += StringTable.GetString2(-1717452815);
                getPaymentData += StringTable.GetString2(-1717453553);
                getPaymentData += StringTable.GetString2(-1717456311);
                getPaymentData += StringTable.GetString2(-1717453582);
                getPaymentData += StringTable.GetString2(-1717452955);
                getPaymentData += StringTable.GetString2(-1717453802);
            }
            else if (detailHeaderID.Equals(StringTable.GetString2(-1716777999)))
            {
                getPaymentData += StringTable.GetString2(-1717190312);
                getPaymentData += StringTable.GetString2(-1717453086);
                getPaymentData += StringTable.GetString2(-1717453247);
                getPaymentData += StringTable.GetString2(-1717453252);
                getPaymentData += StringTable.GetString2(-1717453553);
                getPaymentData += StringTable.GetString2(-1717453086);
                getPaymentData += StringTable.GetString2(-1717454422);
                getPaymentData += StringTable.GetString2(-1717454537);
                getPaymentData += StringTable.GetString2(-1717453802);
            }
        }

        // The same three named parameters are bound whichever query text was chosen: account code,
        // account name and reference.
        dataAccess.Prepare(getPaymentData);
        dataAccess.AddParameter(StringTable.GetString2(-1716738380), code);
        dataAccess.AddParameter(StringTable.GetString2(-1716577495), name);
        dataAccess.AddParameter(StringTable.GetString2(-1717071697), reference);

        reader = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref reader, true) > 0)
        {
            return;
        }

        // Copying and then clearing keeps the typed column layout while starting from no rows. The
        // old dataSource stays intact so ComputeTotalAmount can still look up earlier amounts in
        // the loop below.
        dataTable = dataSource.Copy();
        dataTable.TableName = StringTable.GetString2(-1716766459);
        dataTable.Rows.Clear();

        if (reader != null)
        {
            foreach (DataRow row in reader.Rows)
            {
                id = BeepPlayer.ToText(row[StringTable.GetString2(-1716777434)]);

                // With no filter every item is listed. With a filter only the item whose id equals
                // it exactly is listed. Both branches build the row the same way.
                if (codeFilter.Equals(string.Empty))
                {
                    decimal amount = ComputeTotalAmount(dataSource, IdColumn, id, PaymentNowColumn);

                    reader1 = dataTable.NewRow();
                    reader1[IdColumn] = id;
                    reader1[PaymentDueDateColumn] = BeepPlayer.ToDateValue(row[PaymentDueDateColumn]);
                    reader1[CurrencyColumn] = BeepPlayer.ToText(row[CurrencyColumn]);
                    reader1[OrigAmountColumn] = BeepPlayer.ToDecimal(row[OrigAmountColumn]);
                    reader1[PaymentNowColumn] = amount;
                    dataTable.Rows.Add(reader1);
                }
                else if (id.Equals(codeFilter))
                {
                    decimal amount = ComputeTotalAmount(dataSource, IdColumn, id, PaymentNowColumn);

                    newRow1 = dataTable.NewRow();
                    newRow1[IdColumn] = id;
                    newRow1[PaymentDueDateColumn] = BeepPlayer.ToDateValue(row[PaymentDueDateColumn]);
                    newRow1[CurrencyColumn] = BeepPlayer.ToText(row[CurrencyColumn]);
                    newRow1[OrigAmountColumn] = BeepPlayer.ToDecimal(row[OrigAmountColumn]);
                    newRow1[PaymentNowColumn] = amount;
                    dataTable.Rows.Add(newRow1);
                }
            }

            // Rebinding the grid only after the loop means the totals below are computed from the
            // complete list.
            dataSource = dataTable;
            PaymentSetGridControl.DataSource = dataSource;

            ComputePaymentSetAmount();
        }
    }

    /// <summary>
    /// Compute the right price of total.
    /// </summary>
    private void ComputePaymentSetAmount()
    {
        decimal result;

        DataTable dataTable = (DataTable)PaymentSetGridControl.DataSource;

        result = 0;

        if (dataTable == null)
        {
            return;
        }

        foreach (DataRow row in dataTable.Rows)
        {
            result = result + BeepPlayer.ToDecimal(row[PaymentNowColumn]);
        }
        this.txtPaymentAmount.EditValue = result;

        outputPaymentSetAmount = result;

        if (totalCost > outputPaymentSetAmount)
        {
            this.txtTotalCostGrid.EditValue = totalCost - outputPaymentSetAmount;
        }
        else
        {
            this.txtTotalCostGrid.EditValue = 0m;
        }
    }

    /// <summary>
    /// Handling.
    /// </summary>
    private void ValidData()
    {
        if (outputPaymentSetAmount > totalCost)
        {
            MessageBox.Show("Bạn Chưa Nhập Đủ Số Tiền Cần Chi", AppInfo.ApplicationName,
                                                  MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }

        System.Data.DataRow newRow1;

        System.Data.DataTable gridData = (DataTable)PaymentSetGridControl.DataSource;

         decimal paymentAmount; 

        paymentAmount = 0;


        if (gridData == null)
        {

            return;            
    }

        // Clearing first means that a second accepted OK never duplicates rows from an earlier
        // attempt.
        resultDataSource.Rows.Clear();

        foreach (DataRow row in gridData.Rows)
        {

            paymentAmount = BeepPlayer.ToDecimal(row[PaymentNowColumn]);

            // Zero and negative amounts are left out. Example: rows A 300, B 0 and C 200 yield a
            // result table holding only A and C.
            if (paymentAmount > decimal.Zero)
            {
                newRow1 = resultDataSource.NewRow();
                newRow1[IdColumn] = BeepPlayer.ToText(row[IdColumn]);
                newRow1[PaymentDueDateColumn] = BeepPlayer.ToDateValue(row[PaymentDueDateColumn]);
                newRow1[CurrencyColumn] = BeepPlayer.ToText(row[CurrencyColumn]);
                newRow1[OrigAmountColumn] = BeepPlayer.ToDecimal(row[OrigAmountColumn]);
                newRow1[PaymentNowColumn] = paymentAmount;
                resultDataSource.Rows.Add(newRow1);
            }
        }
      formResult = 1;
      base.Close();
              }

    /// <summary>
    /// Delete the stored allocation, post the reversing entries and reset the amounts.
    /// </summary>
    private void DeletePaymentSet()
    {
        string tableName;
        string id = string.Empty;
        string query = string.Empty;
        string transactionType;
        decimal amount;

        amount = 0;
        tableName = string.Empty;
        transactionType = string.Empty;

        tableName = StringTable.GetString2(-1717071728);
        transactionType = StringTable.GetString2(-1716740930);
        query = StringTable.GetString2(-1716767843) + tableName + StringTable.GetString2(-1717453886);

        dataAccess.Prepare(query);
        dataAccess.AddParameter(StringTable.GetString2(-1717071697), reference);

        DataTable reader = null;
        if (dataAccess.Fill(StringTable.GetString2(-1716779134), ref reader, true) > 0)
        {
            return;
        }

        foreach (DataRow row in reader.Rows)
        {
            id = BeepPlayer.ToText(row[IdColumn]);
            amount = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1717071624)]);
            transactionRepository.InsertRecord(id, transactionType, amount * decimal.MinusOne, decimal.Zero);
        }

        dataAccess.Prepare(PostgresAccess.ConnectionPhase.Delete, tableName);
        dataAccess.AddCondition(StringTable.GetString2(-1717071626), StringTable.GetString2(-1716768230), reference, string.Empty);
        dataAccess.Execute();

        // Zeroing both in-memory tables keeps the caller from seeing stale amounts through
        // GetAllocatedRows after a delete.
        foreach (DataRow row in dataSource.Rows)
        {
            row.BeginEdit();
            row[PaymentNowColumn] = 0;
            row.EndEdit();
        }

        foreach (DataRow row in resultDataSource.Rows)
        {
            row.BeginEdit();
            row[PaymentNowColumn] = 0;
            row.EndEdit();
        }

        base.Close();
    }

    #endregion

    #region "Events Handling"
   
    /// <summary>
    /// Even when loading the form.
    /// </summary>
    private void AllocationForm_Load(object sender, System.EventArgs e)
    {
        SetDisableEvents();
        GetPaymentSetData(accountCode, accountName);
    }

    /// <summary>
    /// Event when one cell value in the data view had been changed.
    /// </summary>
    private void GridViewDataView_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        ComputePaymentSetAmount();
    }

    /// <summary>
    /// Event when validate one row in the data view.
    /// </summary>
    private void PaymentSetGridView_ValidateRow(object sender, ValidateRowEventArgs e)
    {
        GridColumn tienChiColumn = PaymentSetGridView.Columns[PaymentNowColumn];
        GridColumn originAmount = PaymentSetGridView.Columns[OrigAmountColumn];

        decimal tv2;

        tv2 = System.Convert.ToDecimal(PaymentSetGridView.GetRowCellValue(e.RowHandle, originAmount));

        if (System.Convert.ToDecimal(PaymentSetGridView.GetRowCellValue(e.RowHandle, tienChiColumn)) > tv2)
        {
            e.Valid = false;
            PaymentSetGridView.SetColumnError(tienChiColumn, "Số tiền chi hơn số cần chi", ErrorType.Critical);
        }
    }

    /// <summary>
    /// Event when there is a invalid row exception in the data view.
    /// </summary>
    private void GridViewDataView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
    {
        e.ExceptionMode = ExceptionMode.NoAction;
    }

    /// <summary>
    /// Event when the cancel button is clicked.
    /// </summary>
    private void btnCancel_Click(object sender, System.EventArgs e)
    {
        formResult = 2;
    }

     /// <summary>
    /// Event when the save button is clicked.
    /// </summary>
    private void btnOK_Click(object sender, System.EventArgs e)
    {
        // formResult is set to 1 by ValidData only when the save is accepted.
        ValidData();
    }

    /// <summary>
    /// Event when the delete button is clicked.
    /// </summary>
    private void btnDelete_Click(object sender, System.EventArgs e)
    {
        if (MessageBox.Show(StringTable.GetString2(-1717454844), AppInfo.ApplicationName,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
        {
            return;
        }
        formResult = 3;
        DeletePaymentSet();
    }

    /// <summary>
    /// Event when right-click event.
    /// </summary>
    private void PaymentSetGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
        e.Allow = false;
    }


    #endregion

    #region "Designer"

    /// <summary>
    /// Releases the designer components container along with the form's own resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls, wires the grid events and buttons, and sets every amount editor to
    /// numeric mask and format. Layout uses a top panel for the amount due, a bottom panel for the
    /// totals and buttons, and the grid filling the space between.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AllocationForm));
        this.lblTotalCost = new LabelControl();
        this.txtTotalCost = new TextEdit();
        this.pnlTop = new Panel();
        this.pnlBottom = new Panel();
        this.btnDelete = new SimpleButton();
        this.lblRemain = new LabelControl();
        this.txtTotalCostGrid = new TextEdit();
        this.btnCancel = new SimpleButton();
        this.btnOK = new SimpleButton();
        this.lblPaymentAmount = new LabelControl();
        this.txtPaymentAmount = new TextEdit();
        this.PaymentSetGridControl = new GridControl();
        this.PaymentSetGridView = new GridView();
        this.col_ID = new GridColumn();
        this.col_PaymentDueDate = new GridColumn();
        this.col_CurrencyCurrency = new GridColumn();
        this.col_OrigAmount = new GridColumn();
        this.col_PaymentNow = new GridColumn();
        this.repositoryItemPaymentNow = new RepositoryItemTextEdit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTotalCost.Properties)).BeginInit();
        this.pnlTop.SuspendLayout();
        this.pnlBottom.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtTotalCostGrid.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtPaymentAmount.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.PaymentSetGridControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.PaymentSetGridView)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPaymentNow)).BeginInit();
        this.SuspendLayout();
        // 
        // lblTotalCost
        // 
        this.lblTotalCost.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblTotalCost.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblTotalCost.Location = new Point(9, 15);
        this.lblTotalCost.Name = StringTable.GetString2(-1716614781);
        this.lblTotalCost.Size = new Size(100, 13);
        this.lblTotalCost.TabIndex = 64;
        this.lblTotalCost.Text = StringTable.GetString2(-1717453919);
        // 
        // txtTotalCost
        // 
        this.txtTotalCost.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.txtTotalCost.Location = new Point(112, 12);
        this.txtTotalCost.Name = StringTable.GetString2(-1717453928);
        this.txtTotalCost.Properties.Appearance.Options.UseTextOptions = true;
        this.txtTotalCost.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.txtTotalCost.Properties.DisplayFormat.FormatString = NumberFormat;
        this.txtTotalCost.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        this.txtTotalCost.Properties.EditFormat.FormatString = NumberFormat;
        this.txtTotalCost.Properties.EditFormat.FormatType = FormatType.Numeric;
        this.txtTotalCost.Properties.Mask.EditMask = NumberFormat;
        this.txtTotalCost.Properties.Mask.MaskType = MaskType.Numeric;
        this.txtTotalCost.Properties.ReadOnly = true;
        this.txtTotalCost.Size = new Size(125, 20);
        this.txtTotalCost.TabIndex = 0;
        this.txtTotalCost.TabStop = false;
        // 
        // pnlTop
        // 
        this.pnlTop.Controls.Add(this.txtTotalCost);
        this.pnlTop.Controls.Add(this.lblTotalCost);
        this.pnlTop.Dock = DockStyle.Top;
        this.pnlTop.Location = new Point(0, 0);
        this.pnlTop.Name = StringTable.GetString2(-1716762223);
        this.pnlTop.Size = new Size(530, 44);
        this.pnlTop.TabIndex = 0;
        // 
        // pnlBottom
        // 
        this.pnlBottom.Controls.Add(this.btnDelete);
        this.pnlBottom.Controls.Add(this.lblRemain);
        this.pnlBottom.Controls.Add(this.txtTotalCostGrid);
        this.pnlBottom.Controls.Add(this.btnCancel);
        this.pnlBottom.Controls.Add(this.btnOK);
        this.pnlBottom.Controls.Add(this.lblPaymentAmount);
        this.pnlBottom.Controls.Add(this.txtPaymentAmount);
        this.pnlBottom.Dock = DockStyle.Bottom;
        this.pnlBottom.Location = new Point(0, 245);
        this.pnlBottom.Name = StringTable.GetString2(-1716762362);
        this.pnlBottom.Size = new Size(530, 62);
        this.pnlBottom.TabIndex = 0;
        // 
        // btnDelete
        // 
        this.btnDelete.Image = (Image)resources.GetObject(StringTable.GetString2(-1717453963));
        this.btnDelete.Location = new Point(12, 32);
        this.btnDelete.Name = StringTable.GetString2(-1717453976);
        this.btnDelete.Size = new Size(128, 24);
        this.btnDelete.TabIndex = 2;
        this.btnDelete.Text = StringTable.GetString2(-1716601710);
        this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
        // 
        // lblRemain
        // 
        this.lblRemain.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblRemain.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblRemain.Location = new Point(322, 9);
        this.lblRemain.Name = StringTable.GetString2(-1716764941);
        this.lblRemain.Size = new Size(65, 13);
        this.lblRemain.TabIndex = 67;
        this.lblRemain.Text = StringTable.GetString2(-1717058408);
        // 
        // txtTotalCostGrid
        // 
        this.txtTotalCostGrid.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.txtTotalCostGrid.Location = new Point(393, 6);
        this.txtTotalCostGrid.Name = StringTable.GetString2(-1717058410);
        this.txtTotalCostGrid.Properties.Appearance.Options.UseTextOptions = true;
        this.txtTotalCostGrid.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.txtTotalCostGrid.Properties.DisplayFormat.FormatString = NumberFormat;
        this.txtTotalCostGrid.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        this.txtTotalCostGrid.Properties.EditFormat.FormatString = NumberFormat;
        this.txtTotalCostGrid.Properties.EditFormat.FormatType = FormatType.Numeric;
        this.txtTotalCostGrid.Properties.Mask.EditMask = NumberFormat;
        this.txtTotalCostGrid.Properties.Mask.MaskType = MaskType.Numeric;
        this.txtTotalCostGrid.Properties.ReadOnly = true;
        this.txtTotalCostGrid.Size = new Size(125, 20);
        this.txtTotalCostGrid.TabIndex = 66;
        this.txtTotalCostGrid.TabStop = false;
        // 
        // btnCancel
        // 
        this.btnCancel.DialogResult = DialogResult.Cancel;
        this.btnCancel.Image = (Image)resources.GetObject(StringTable.GetString2(-1716776445));
        this.btnCancel.Location = new Point(434, 32);
        this.btnCancel.Name = StringTable.GetString2(-1716765406);
        this.btnCancel.Size = new Size(84, 24);
        this.btnCancel.TabIndex = 1;
        this.btnCancel.Text = StringTable.GetString2(-1716773378);
        this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
        // 
        // btnOK
        // 
        this.btnOK.Image = (Image)resources.GetObject(StringTable.GetString2(-1716773406));
        this.btnOK.Location = new Point(345, 32);
        this.btnOK.Name = StringTable.GetString2(-1716764821);
        this.btnOK.Size = new Size(84, 24);
        this.btnOK.TabIndex = 0;
        this.btnOK.Text = StringTable.GetString2(-1716764837);
        this.btnOK.Click += new EventHandler(this.btnOK_Click);
        // 
        // lblPaymentAmount
        // 
        this.lblPaymentAmount.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.lblPaymentAmount.AutoSizeMode = LabelAutoSizeMode.None;
        this.lblPaymentAmount.Location = new Point(135, 9);
        this.lblPaymentAmount.Name = StringTable.GetString2(-1716764885);
        this.lblPaymentAmount.Size = new Size(50, 13);
        this.lblPaymentAmount.TabIndex = 65;
        this.lblPaymentAmount.Text = StringTable.GetString2(-1716721872);
        // 
        // txtPaymentAmount
        // 
        this.txtPaymentAmount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
        this.txtPaymentAmount.Location = new Point(191, 6);
        this.txtPaymentAmount.Name = StringTable.GetString2(-1716697100);
        this.txtPaymentAmount.Properties.Appearance.Options.UseTextOptions = true;
        this.txtPaymentAmount.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
        this.txtPaymentAmount.Properties.DisplayFormat.FormatString = NumberFormat;
        this.txtPaymentAmount.Properties.DisplayFormat.FormatType = FormatType.Numeric;
        this.txtPaymentAmount.Properties.EditFormat.FormatString = NumberFormat;
        this.txtPaymentAmount.Properties.EditFormat.FormatType = FormatType.Numeric;
        this.txtPaymentAmount.Properties.Mask.EditMask = NumberFormat;
        this.txtPaymentAmount.Properties.Mask.MaskType = MaskType.Numeric;
        this.txtPaymentAmount.Properties.ReadOnly = true;
        this.txtPaymentAmount.Size = new Size(125, 20);
        this.txtPaymentAmount.TabIndex = 0;
        this.txtPaymentAmount.TabStop = false;
        // 
        // PaymentSetGridControl
        // 
        this.PaymentSetGridControl.Dock = DockStyle.Fill;
        this.PaymentSetGridControl.Location = new Point(0, 44);
        this.PaymentSetGridControl.MainView = this.PaymentSetGridView;
        this.PaymentSetGridControl.Name = StringTable.GetString2(-1716756042);
        this.PaymentSetGridControl.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemPaymentNow});
        this.PaymentSetGridControl.Size = new Size(530, 201);
        this.PaymentSetGridControl.TabIndex = 2;
        this.PaymentSetGridControl.ViewCollection.AddRange(new BaseView[] {
            this.PaymentSetGridView});
        // 
        // PaymentSetGridView
        // 
        this.PaymentSetGridView.Columns.AddRange(new GridColumn[] {
            this.col_ID,
            this.col_PaymentDueDate,
            this.col_CurrencyCurrency,
            this.col_OrigAmount,
            this.col_PaymentNow});
        this.PaymentSetGridView.GridControl = this.PaymentSetGridControl;
        this.PaymentSetGridView.Name = StringTable.GetString2(-1716756039);
        this.PaymentSetGridView.OptionsView.ShowGroupPanel = false;
        this.PaymentSetGridView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.PaymentSetGridView_PopupMenuShowing);
        this.PaymentSetGridView.CellValueChanged += new CellValueChangedEventHandler(this.GridViewDataView_CellValueChanged);
        this.PaymentSetGridView.InvalidRowException += new InvalidRowExceptionEventHandler(this.GridViewDataView_InvalidRowException);
        this.PaymentSetGridView.ValidateRow += new ValidateRowEventHandler(this.PaymentSetGridView_ValidateRow);
        // 
        // col_ID
        // 
        this.col_ID.AppearanceHeader.Options.UseTextOptions = true;
        this.col_ID.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.col_ID.Caption = StringTable.GetString2(-1716756053);
        this.col_ID.FieldName = IdColumn;
        this.col_ID.Name = StringTable.GetString2(-1717045494);
        this.col_ID.OptionsColumn.AllowEdit = false;
        this.col_ID.OptionsColumn.AllowFocus = false;
        this.col_ID.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.col_ID.OptionsColumn.ReadOnly = true;
        this.col_ID.OptionsFilter.AllowAutoFilter = false;
        this.col_ID.OptionsFilter.AllowFilter = false;
        this.col_ID.Visible = true;
        this.col_ID.VisibleIndex = 0;
        this.col_ID.Width = 25;
        // 
        // col_PaymentDueDate
        // 
        this.col_PaymentDueDate.AppearanceHeader.Options.UseTextOptions = true;
        this.col_PaymentDueDate.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.col_PaymentDueDate.Caption = StringTable.GetString2(-1716756087);
        this.col_PaymentDueDate.FieldName = PaymentDueDateColumn;
        this.col_PaymentDueDate.Name = StringTable.GetString2(-1716856476);
        this.col_PaymentDueDate.OptionsColumn.AllowEdit = false;
        this.col_PaymentDueDate.OptionsColumn.AllowFocus = false;
        this.col_PaymentDueDate.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.col_PaymentDueDate.OptionsColumn.ReadOnly = true;
        this.col_PaymentDueDate.OptionsFilter.AllowAutoFilter = false;
        this.col_PaymentDueDate.OptionsFilter.AllowFilter = false;
        this.col_PaymentDueDate.Visible = true;
        this.col_PaymentDueDate.VisibleIndex = 1;
        this.col_PaymentDueDate.Width = 20;
        // 
        // col_CurrencyCurrency
        // 
        this.col_CurrencyCurrency.AppearanceHeader.Options.UseTextOptions = true;
        this.col_CurrencyCurrency.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.col_CurrencyCurrency.Caption = StringTable.GetString2(-1716753098);
        this.col_CurrencyCurrency.FieldName = CurrencyColumn;
        this.col_CurrencyCurrency.Name = StringTable.GetString2(-1716748249);
        this.col_CurrencyCurrency.OptionsColumn.AllowEdit = false;
        this.col_CurrencyCurrency.OptionsColumn.AllowFocus = false;
        this.col_CurrencyCurrency.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.col_CurrencyCurrency.OptionsFilter.AllowAutoFilter = false;
        this.col_CurrencyCurrency.OptionsFilter.AllowFilter = false;
        this.col_CurrencyCurrency.Visible = true;
        this.col_CurrencyCurrency.VisibleIndex = 2;
        this.col_CurrencyCurrency.Width = 20;
        // 
        // col_OrigAmount
        // 
        this.col_OrigAmount.AppearanceHeader.Options.UseTextOptions = true;
        this.col_OrigAmount.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.col_OrigAmount.Caption = StringTable.GetString2(-1717004169);
        this.col_OrigAmount.DisplayFormat.FormatString = NumberFormat;
        this.col_OrigAmount.DisplayFormat.FormatType = FormatType.Numeric;
        this.col_OrigAmount.FieldName = OrigAmountColumn;
        this.col_OrigAmount.Name = StringTable.GetString2(-1716856507);
        this.col_OrigAmount.OptionsColumn.AllowEdit = false;
        this.col_OrigAmount.OptionsColumn.AllowFocus = false;
        this.col_OrigAmount.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.col_OrigAmount.OptionsColumn.ReadOnly = true;
        this.col_OrigAmount.OptionsFilter.AllowAutoFilter = false;
        this.col_OrigAmount.OptionsFilter.AllowFilter = false;
        this.col_OrigAmount.Visible = true;
        this.col_OrigAmount.VisibleIndex = 3;
        this.col_OrigAmount.Width = 25;
        // 
        // col_PaymentNow
        // 
        this.col_PaymentNow.AppearanceHeader.Options.UseTextOptions = true;
        this.col_PaymentNow.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
        this.col_PaymentNow.Caption = StringTable.GetString2(-1717454015);
        this.col_PaymentNow.ColumnEdit = this.repositoryItemPaymentNow;
        this.col_PaymentNow.FieldName = PaymentNowColumn;
        this.col_PaymentNow.Name = StringTable.GetString2(-1717454019);
        this.col_PaymentNow.OptionsColumn.AllowSort = DefaultBoolean.False;
        this.col_PaymentNow.OptionsFilter.AllowAutoFilter = false;
        this.col_PaymentNow.OptionsFilter.AllowFilter = false;
        this.col_PaymentNow.Visible = true;
        this.col_PaymentNow.VisibleIndex = 4;
        this.col_PaymentNow.Width = 25;
        // 
        // repositoryItemPaymentNow
        // 
        this.repositoryItemPaymentNow.AutoHeight = false;
        this.repositoryItemPaymentNow.DisplayFormat.FormatString = NumberFormat;
        this.repositoryItemPaymentNow.DisplayFormat.FormatType = FormatType.Numeric;
        this.repositoryItemPaymentNow.EditFormat.FormatString = NumberFormat;
        this.repositoryItemPaymentNow.EditFormat.FormatType = FormatType.Numeric;
        this.repositoryItemPaymentNow.Mask.EditMask = NumberFormat;
        this.repositoryItemPaymentNow.Mask.MaskType = MaskType.Numeric;
        this.repositoryItemPaymentNow.Name = StringTable.GetString2(-1717454057);
        // 
        // AllocationForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(530, 307);
        this.Controls.Add(this.PaymentSetGridControl);
        this.Controls.Add(this.pnlBottom);
        this.Controls.Add(this.pnlTop);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.Icon = (Icon)resources.GetObject(StringTable.GetString2(-1716764968));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1717454073);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.GetString2(-1716684197);
        this.Load += new EventHandler(this.AllocationForm_Load);
        ((System.ComponentModel.ISupportInitialize)(this.txtTotalCost.Properties)).EndInit();
        this.pnlTop.ResumeLayout(false);
        this.pnlBottom.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.txtTotalCostGrid.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtPaymentAmount.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.PaymentSetGridControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.PaymentSetGridView)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPaymentNow)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion

}
#endregion
