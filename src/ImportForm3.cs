/*
 * Imports a physical inventory count from an Excel sheet and records each difference from database
 * stock. After WorkbookReader lists the workbook's sheets, the import button starts a worker
 * thread that reads code, name, quantity and optional variant from columns 0 to 3 of each row. For
 * each known code, RegistrarExistencias compares the sheet quantity with current stock. When they
 * differ, it queues a movement row, stock and cost entries and Guardar_Log_Sistema's entries on
 * one batch, which runs once per product. Messages collect in Mensaje_Log, Importando blocks
 * closing during a run, and UI updates go through Invoke.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using DevExpress.XtraEditors;
using NPOI.HSSF.UserModel;
using NPOI;
using NPOI.SS.UserModel;
using System.ComponentModel;
using NPOI.XSSF.UserModel;
using System.Collections.Generic;
using iResLib;

public sealed class ImportForm3 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Database access for the code lookup and the current-stock query, built on the shared current
    /// session.
    /// </summary>
    PostgresAccess Objeto_Datos;
    /// <summary>
    /// Provides the alias lookups in Inicializar_Variables and the DistributeAmount calls that add
    /// entries to a product's batch.
    /// </summary>
    LookupBinder Objeto_Inventario;
    LookupService Objeto_Configuracion;
    /// <summary>
    /// Supplies unit, base price and price mode for a product, and queues the stock and cost
    /// statements into that product's batch.
    /// </summary>
    PriceCalculator2 Objeto_Registrar_Movimientos;
    /// <summary>
    /// The open workbook for the chosen file. Cargar_Hojas_Excel sets it, and Mostrar_Error and
    /// Mostrar_Concluido close and clear it, so the next import reopens it from CurPath.
    /// </summary>
    private WorkbookReader Objeto_Importacion;

    /// <summary>
    /// The worker running Importar_Productos, kept so the cancel path in Importar_Inventario can
    /// abort it.
    /// </summary>
    private Thread Thread_Importar;
    /// <summary>
    /// Signature for the parameterless UI methods that the worker marshals through Invoke.
    /// </summary>
    private delegate void WorkerCallback();
    /// <summary>
    /// Carries the progress in percent, 0 to 100, as computed in Importar_Productos.
    /// </summary>
    private delegate void ProgressCallback(int pValor);
    private WorkerCallback Delegado_Thread_Error;
    private WorkerCallback Delegado_Thread_Concluido;

    string CurPath = string.Empty;
    /// <summary>
    /// Passed as the unit to the stock cost and line stock queue calls.
    /// </summary>
    string Inv_Unidad = "BASE";
    /// <summary>
    /// Shared by the worker and UI threads: each problem appends here and the log button shows the
    /// text. It is cleared at the start of each import.
    /// </summary>
    string Mensaje_Log = string.Empty;
    /// <summary>
    /// Starts as the constructor's user name. RegistrarExistencias overwrites it with each recorded
    /// product's name before Guardar_Log_Sistema reads it.
    /// </summary>
    string MM_Usuario = string.Empty;
    string MM_Alias = string.Empty;
    string MM_Nombre = string.Empty;
    /// <summary>
    /// True from the start of a run until it completes, fails or is cancelled. FormClosing cancels
    /// any close while it is set.
    /// </summary>
    bool Importando = false;
    double Progreso = 0;
    /// <summary>
    /// Numbers the DistributeAmount entries of one product. It is reset to 0 before each
    /// RegistrarExistencias call and raised before each entry, so the first entry is 1.
    /// </summary>
    int CantMov = 0;
    /// <summary>
    /// Passed as the last value of the audit entry written at the end of a run.
    /// </summary>
    public string reportRemark = string.Empty;

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.SimpleButton btnExaminar;
    private DevExpress.XtraEditors.TextEdit txtCurPath;
    private DevExpress.XtraEditors.LabelControl lblArchivo;
    private System.Windows.Forms.OpenFileDialog openFileDialog1;
    private DevExpress.XtraEditors.ComboBoxEdit cbxHojas;
    private DevExpress.XtraEditors.LabelControl lblHoja;
    private DevExpress.XtraEditors.CheckEdit chk_Header;
    private DevExpress.XtraEditors.LabelControl lblEncabezado;
    private DevExpress.XtraEditors.SimpleButton btnImportar;
    private DevExpress.XtraEditors.ProgressBarControl pbCargar;
    private DevExpress.XtraEditors.SimpleButton btnCancelar;
    private DevExpress.XtraEditors.SimpleButton btnMostrar_Log;
    private DevExpress.XtraEditors.SimpleButton btnPlantilla;
    private DevExpress.XtraEditors.LabelControl lbl_Info_WarningFile;
    private DevExpress.XtraEditors.LabelControl lblTitulo;
    private DevExpress.XtraEditors.LabelControl lblAdvertencia;
    private DevExpress.XtraEditors.LabelControl lblAviso;

    /// <summary>
    /// Runs from the constructor and again on Load. MM_Alias is the account used for the balancing
    /// entry in Guardar_Log_Sistema and is stored as ALMACEN on the movement row.
    /// </summary>
    private void Inicializar_Variables()
    {
        lbl_Info_WarningFile.Text = "Por favor asegúrese de estar cargando el formato correcto";
        MM_Alias = Objeto_Inventario.LookupNameAlias("AAJCInvT");
        MM_Nombre = Objeto_Inventario.LookupNameAlias("AAJCInvN");
    }


    /// <summary>
    /// The service objects must exist before Inicializar_Variables runs, because it reads from
    /// Objeto_Inventario.
    /// </summary>
    public ImportForm3(string usr)
    {
        InitializeComponent();

        Objeto_Datos = new PostgresAccess(SharedState.CurrentSession);
        Objeto_Inventario = new LookupBinder();
        Objeto_Configuracion = new LookupService(SharedState.CurrentSession);
        Objeto_Registrar_Movimientos = new PriceCalculator2(SharedState.CurrentSession);

        MM_Usuario = usr;

        Inicializar_Variables();

        Delegado_Thread_Error = new WorkerCallback(Mostrar_Error);
        Delegado_Thread_Concluido = new WorkerCallback(Mostrar_Concluido);

        Importando = false;
    }


    /// <summary>
    /// The file name is cleared before the dialog opens, so a cancelled dialog leaves it empty and
    /// nothing changes.
    /// </summary>
    private void btnExaminar_Click(object sender, EventArgs e)
    {
        openFileDialog1.FileName = string.Empty;
        openFileDialog1.Title = "Seleccionar archivo de excel a importar";
        openFileDialog1.Multiselect = false;
        openFileDialog1.Filter = "Excel 2007+*(.xlsx)|*.xlsx|Excel 97-2003*(.xls)|*.xls";
        openFileDialog1.FilterIndex = 0;
        openFileDialog1.ShowDialog();
        if (!openFileDialog1.FileName.Trim().Equals(string.Empty))
        {
            CurPath = openFileDialog1.FileName.Trim();

            txtCurPath.Text = CurPath;
            Cargar_Hojas_Excel();
        }
    }


    /// <summary>
    /// On an open failure the status message is shown and the path is cleared. Otherwise the sheet
    /// list is filled on the UI thread, either directly or through Cargar_Hojas_Excel_Delegado when
    /// the worker calls this at the start of a run.
    /// </summary>
    private void Cargar_Hojas_Excel()
    {
        Objeto_Importacion = new WorkbookReader(CurPath);
        if (Objeto_Importacion.Open() != 0)
        {
            MessageBox.Show(Objeto_Importacion.GetStatusMessage(), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            txtCurPath.Text = string.Empty;
            CurPath = string.Empty;
            return;
        }
        if (InvokeRequired)
        {
            Invoke(new WorkerCallback(Cargar_Hojas_Excel_Delegado));
        }
        else
        {
            cbxHojas.Properties.Items.Clear();
            foreach (string hoja in Objeto_Importacion.GetSheetNames())
            {
                cbxHojas.Properties.Items.Add(hoja);
            }
            pbCargar.Position = 0;
            this.btnMostrar_Log.Visible = false;
        }
    }


    /// <summary>
    /// Does the same sheet listing as the UI branch of Cargar_Hojas_Excel, run through Invoke when
    /// that method is called off the UI thread.
    /// </summary>
    private void Cargar_Hojas_Excel_Delegado()
    {
        cbxHojas.Properties.Items.Clear();
        foreach (string hoja in Objeto_Importacion.GetSheetNames())
        {
            cbxHojas.Properties.Items.Add(hoja);
        }
        pbCargar.Position = 0;
        this.btnMostrar_Log.Visible = false;
    }


    /// <summary>
    /// The import button doubles as cancel. While a run is active its text is "&amp;Cancelar", and
    /// pressing it asks for confirmation, aborts the worker and restores the controls. Otherwise
    /// the file, its existence and the sheet are checked in that order before the controls are
    /// locked and the worker starts.
    /// </summary>
    private void Importar_Inventario()
    {
        string Hoja = cbxHojas.Text.Trim();
        if (btnImportar.Text.Equals("&Cancelar"))
        {
            if (System.Windows.Forms.MessageBox.Show("¿Está seguro de cancelar la carga de datos?", AppInfo.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                Thread_Importar.Abort();
                Thread_Importar = null;
                Importando = false;
                Mostrar_Concluido();
            }
            return;
        }

        if (CurPath.Equals(string.Empty))
        {
            MessageBox.Show("Seleccione un archivo a importar.", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }
        if (!System.IO.File.Exists(CurPath))
        {
            MessageBox.Show("El archivo al que hace referencia el campo 'Archivo origen' no ha sido encontrado.", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        if (Hoja.Equals(string.Empty))
        {
            MessageBox.Show("Seleccione una hoja (reporte) a importar.", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        Mensaje_Log = string.Empty;

        btnImportar.Enabled = Enabled;
        btnCancelar.Enabled = false;
        btnExaminar.Enabled = false;
        btnImportar.Text = "&Cancelar";
        chk_Header.Enabled = false;
        cbxHojas.Enabled = false;

        // Set before the thread starts, so FormClosing already refuses to close.
        Importando = true;

        Thread_Importar = new Thread(new ThreadStart(Importar_Productos));
        Thread_Importar.Start();
    }


    /// <summary>
    /// The worker thread body. It reopens the workbook if an earlier run closed it, walks the
    /// chosen sheet row by row, reports progress and hands each known code to RegistrarExistencias.
    /// The run ends through Mostrar_Error on a read failure or through Mostrar_Concluido after the
    /// last row.
    /// </summary>
    private void Importar_Productos()
    {
        {
            int i;
            string iCodigo, iNombre;
            ISheet iSheet;
            string iVariante;

            double MaxReg = Progreso;
            double ctReg = 0;
            double pct = 0;

            if (Objeto_Importacion == null)
            {
                // Objeto_Importacion is null after any earlier run because both finishing handlers
                // clear it, so this reopens the file from CurPath.
                Cargar_Hojas_Excel();
            }

            decimal iExistencias;
            ICell cell;
            int iRow = 0;
            // With the header box checked reading starts at row index 1, otherwise at index 0;
            // whatever row the loop starts on is read as data.
            iRow = (chk_Header.Checked) ? 1 : 0;

            string Hoja = cbxHojas.Text.Trim();
            iSheet = Objeto_Importacion.GetSheet(Hoja);
            // A file that no longer opens gives no sheet; the run ends through the error handler.
            if (iSheet == null)
            {
                Mensaje_Log += Objeto_Importacion.GetStatusMessage();
                if (this.InvokeRequired)
                {
                    Invoke(Delegado_Thread_Error);
                }
                return;
            }
            // LastRowNum is the zero-based index of the last row, so a value of 10 gives 11 rows,
            // indices 0 to 10.
            MaxReg = iSheet.LastRowNum + 1;

            for (i = iRow; i < MaxReg; i++)
            {
                ctReg++;

                try
                {
                    // With MaxReg 11 and the header row skipped, the loop visits 10 rows and the
                    // last value is 10/11 × 100 ≈ 90.9, shown as 91. Without a header the value
                    // reaches 100.
                    pct = (ctReg / MaxReg) * 100.0;
                }
                catch (Exception)
                {
                    pct = 1;
                }
                Mostrar_Progreso(Convert.ToInt32(pct));
                iCodigo = string.Empty;
                iNombre = string.Empty;
                iExistencias = 0;
                iVariante = string.Empty;

                try
                {
                    // GetRow returns null for a row that was never written, and NPOI throws when a
                    // cell is read as the wrong type. So a blank row, a missing cell or a text
                    // quantity lands in the catch and stops the whole run.
                    iCodigo = iSheet.GetRow(i).GetCell(0).StringCellValue;
                    iNombre = iSheet.GetRow(i).GetCell(1).StringCellValue;
                    /* Tipo de dato: NUMERICO */
                    iExistencias = Convert.ToDecimal(iSheet.GetRow(i).GetCell(2).NumericCellValue);

                    // The variant column is optional: a missing cell or a non-text cell leaves the
                    // variant empty.
                    cell = iSheet.GetRow(i).GetCell(3);
                    if (cell != null)
                    {
                        if (cell.CellType == CellType.String)
                        {
                            iVariante = cell.StringCellValue;
                        }
                        else
                        {
                            iVariante = string.Empty;
                        }

                    }

                    iCodigo = iCodigo.Trim();
                    iNombre = iNombre.Trim();

                    iVariante = iVariante.Trim();
                }
                catch (Exception ex)
                {
                    // The code in the message is empty when the first cell itself failed.
                    // Mostrar_Error then restores the form.
                    Mensaje_Log += StringTable.GetString2(-1716988592) + iCodigo + ". El mensaje de error original es: \"" + ex.Message + "\"\r\n";
                    if (this.InvokeRequired)
                    {
                        Invoke(Delegado_Thread_Error);
                    }
                    return;
                }
                // Rows with an empty code are skipped without a log entry.
                if (!iCodigo.Equals(string.Empty))
                {
                    string PLU = string.Empty;
                    var cExiste = gPLU_Existe(iCodigo, out PLU);
                    // Rounded to the number of decimals in Settings2.RetryLimit6 before the
                    // comparison with stock.
                    iExistencias = Math.Round(iExistencias, Settings2.RetryLimit6);
                    if (!cExiste)
                    {
                        // Codes that the lookup does not find, or whose query fails, are logged
                        // and skipped, and the loop goes on.
                        Mensaje_Log += StringTable.GetString2(-1716988592) + iCodigo + " en la base de datos. Código obviado.";
                    }
                    else
                    {
                        CantMov = 0;
                        RegistrarExistencias(PLU, iNombre, iExistencias, iVariante);
                    }
                }
            }

            // The success text appears only when no row added a message. ctReg counts rows
            // visited, so with the header checked and LastRowNum 0 the loop never runs and the
            // no-records text is used.
            if (Mensaje_Log.Trim().Equals(string.Empty))
            {
                Mensaje_Log = "Importación de datos realizada con éxito.";
                if (ctReg <= 0)
                {
                    Mensaje_Log = "No existen registros a importar.";
                }
            }

            // Written only when the loop completes, not after an early return.
            EmptyMarker.WriteAudit(EmptyMarker.AuditAction.Import, string.Empty, "Importar Existencias de Inventario", string.Empty, string.Empty, EmptyMarker.AuditSeverity.Info, Bootstrapper.LookupKeyA, Settings2.Remarks, BeepPlayer.GetMachineName(), Settings2.ActiveScope, DateTime.Now, AppInfo.ProgramName, Application.ProductVersion, reportRemark);

            // Cleared before the completion handler is invoked, so from then on FormClosing lets
            // the form close.
            Importando = false;

            if (this.InvokeRequired)
            {
                Invoke(Delegado_Thread_Concluido);
            }
        }
    }


    /// <summary>
    /// When called from the worker, it re-enters itself through Invoke with the value boxed. It
    /// then sets the bar and refreshes the form so it repaints during the run.
    /// </summary>
    private void Mostrar_Progreso(int pValor)
    {
        if (pbCargar.InvokeRequired)
        {
            ProgressCallback pT = new ProgressCallback(Mostrar_Progreso);
            this.Invoke(pT, new object[] { pValor });
        }
        else
        {
            pbCargar.Position = pValor;
            this.Refresh();
        }
    }


    /// <summary>
    /// Restores the controls for a new run, shows the log button and closes the workbook. The empty
    /// catch also absorbs the call when Objeto_Importacion is already null.
    /// </summary>
    private void Mostrar_Error()
    {
        btnImportar.Enabled = true;
        btnCancelar.Enabled = true;
        btnExaminar.Enabled = true;
        btnMostrar_Log.Visible = true;
        btnImportar.Text = "&Importar";
        pbCargar.Position = 0;
        chk_Header.Enabled = true;
        cbxHojas.Enabled = true;
        Importando = false;

        try
        {
            Objeto_Importacion.Close2();
            Objeto_Importacion = null;
        }
        catch (Exception) { }

        MessageBox.Show(this, "La importación de datos se detuvo debido a un error. Para mayor información, de clic a la opción \"Mostrar Registro De La Operación\".", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    /// <summary>
    /// Does the same reset as Mostrar_Error but leaves Importando alone, since its callers clear it
    /// first.
    /// </summary>
    private void Mostrar_Concluido()
    {
        btnImportar.Enabled = true;
        btnCancelar.Enabled = true;
        btnExaminar.Enabled = true;
        btnMostrar_Log.Visible = true;
        btnImportar.Text = "&Importar";
        pbCargar.Position = 0;
        chk_Header.Enabled = true;
        cbxHojas.Enabled = true;

        try
        {
            Objeto_Importacion.Close2();
            Objeto_Importacion = null;
        }
        catch (Exception) { }

        MessageBox.Show(this, "La importación de datos ha sido completada.", AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    /// <summary>
    /// Runs the prepared lookup with the code upper-cased, and a non-zero Fill result counts as not
    /// found. With several matching rows, PLU takes the column from the last one. True means at
    /// least one row came back.
    /// </summary>
    private bool gPLU_Existe(string pContenido, out string PLU)
    {
        bool bCodigoExiste = false;
        int ctExiste;
        string Resultado = string.Empty;
        PLU = string.Empty;

        Objeto_Datos.Prepare(StringTable.GetString2(-1716988685));
        Objeto_Datos.AddParameter(StringTable.GetString2(-1716988867), pContenido.ToUpper());

        DataTable data = null;
        if (Objeto_Datos.Fill(StringTable.GetString2(-1716526519), ref data, true) != 0)
        {
            return false;
        }
        ctExiste = 0;
        foreach (DataRow row in data.Rows)
        {
            Resultado = BeepPlayer.ToText(row[StringTable.GetString2(-1716729436)]);
            ctExiste++;
        }
        if (ctExiste > 0)
        {
            bCodigoExiste = true;
        }
        PLU = Resultado;
        return bCodigoExiste;
    }

    /// <summary>
    /// In a custom format "/" is replaced by the current culture's date separator, so the text
    /// depends on regional settings. The value starts with a single quote.
    /// </summary>
    private string gsFecha()
    {
        return "'" + DateTime.Now.ToString("yyyy/MM/dd");
    }



    /// <summary>
    /// Compares the sheet quantity with current stock. When they differ and the price mode passes
    /// both checks, it builds one batch for the product and runs it. For example, sheet 12 and
    /// system 15 give a difference of -3, so the negative branch queues 3 units out; sheet 15 and
    /// system 12 give +3 and take the positive branch.
    /// </summary>
    private void RegistrarExistencias(string pCodigo, string pNombre, decimal pExistencias, string pVariante)
    {
        QueryBuilder2 Objeto_Registro;
        string Registro;
        string sTipo;
        string sFecha;
        DateTime sDateTime;
        decimal iTotInv, iExistencias, iDiferencia, iCantidad;
        string sMM_Numero = string.Empty;
        string Error = string.Empty;

        int iCount;
        string MM_Numero = string.Empty;
        string MM_Tipo = string.Empty;
        decimal Inv_Costo = decimal.One;

        iDiferencia = 0;
        iCount = 0;

        // Current stock for the code and name since the opening month. It is zero when the query
        // fails, so the whole sheet quantity then becomes the difference.
        iExistencias = gfObtenerExistenciasGenerica(pCodigo, pNombre);

        iTotInv = pExistencias;
        iDiferencia = iTotInv - iExistencias;

        // Guardar_Log_Sistema reads MM_Usuario for the linked-account lookup and as the user of
        // each entry, so from here on it carries the product name.
        MM_Usuario = pNombre;

        // The product's default unit, stored as a column on the movement row and passed to every
        // queue call.
        MM_Numero = Objeto_Registrar_Movimientos.GetDefaultUnit(pCodigo);
        Inv_Costo = Objeto_Registrar_Movimientos.GetBasePrice(pCodigo, MM_Numero, Settings2.BaseCurrency, decimal.One);

        MM_Tipo = Objeto_Registrar_Movimientos.GetPriceMode(pCodigo);
        sTipo = Objeto_Registrar_Movimientos.GetPriceMode(pCodigo);
        sFecha = gsFecha();
        sDateTime = DateTime.Now;
        // The three checks run in this order. Each one returns with a log entry and leaves nothing
        // queued for the product.
        if (iTotInv == iExistencias)
        {
            Mensaje_Log += StringTable.GetString2(-1716988913) + pCodigo + " en el sistema y en la tabla originan son iguales. El mismo no será actualizado.\r\n";
            return;
        }
        if (sTipo.Equals("E"))
        {
            Mensaje_Log += StringTable.GetString2(-1716988913) + pCodigo + StringTable.GetString2(-1716987958);
            return;
        }
        if (!MM_Tipo.Equals(StringTable.GetString2(-1716777903)))
        {
            Mensaje_Log += StringTable.GetString2(-1716988913) + pCodigo + StringTable.GetString2(-1716988197);
            return;
        }
        if (iTotInv != iExistencias)
        {
            iCount++;
            // The movement number joins the code, the current tick count, the name and the machine
            // name with a separator. The tick count keeps two calls for the same product apart.
            sMM_Numero = pCodigo + StringTable.GetString2(-1716780676) + System.DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + pNombre + StringTable.GetString2(-1716780676) + BeepPlayer.GetMachineName();

            // A new batch for each product, so one product's statements run together and a failure
            // affects only that product.
            Objeto_Registro = new QueryBuilder2();

            Objeto_Registro.BeginBatch();
            Objeto_Registro.BeginStatement(QueryBuilder2.QueryMode.Insert, "MOVIMIENTOMAESTRO");
            Objeto_Registro.AddValue("MM_NUMERO", sMM_Numero);
            Objeto_Registro.AddValue("MM_FECHA", sFecha);
            Objeto_Registro.AddValue("MM_HORA", sDateTime);
            Objeto_Registro.AddValue(StringTable.GetString2(-1716729436), pCodigo);
            Objeto_Registro.AddValue("NOMBRE", pNombre);
            Objeto_Registro.AddValue(StringTable.GetString2(-1716729196), MM_Numero);
            Objeto_Registro.AddValue("INVENTARIOORIGINAL", iExistencias);
            Objeto_Registro.AddValue("INVENTARIOTOTOMADO", iTotInv);
            Objeto_Registro.AddValue("DIFERENCIA", iDiferencia);
            Objeto_Registro.AddValue("COSTO", Inv_Costo);
            // Cost times the absolute difference: a cost of 2.5 and a difference of -3 give 7.5.
            Objeto_Registro.AddValue("COSTOTOTAL", Inv_Costo * Math.Abs(iDiferencia));
            Objeto_Registro.AddValue("ALMACEN", MM_Alias);
            Objeto_Registro.AddValue("LOCALUID", BeepPlayer.GetMachineName());
            Objeto_Registro.AddValue(StringTable.GetString2(-1716760410), Bootstrapper.LookupKeyA);
            Objeto_Registro.AddValue(StringTable.GetString2(-1716778506), pVariante);
            Objeto_Registro.AddValue("CONCEPTO", 1);
            Objeto_Registro.AddValue("FECHAENVIO", DateTime.Now);
            Objeto_Registro.AddToBatch();

            Registro = "Importación de Inventario del código " + pCodigo + " Fecha importación: " + sFecha;
            if (!pVariante.Equals(string.Empty))
            {
                Registro += " Variante: " + pVariante;
            }

            // Rounded to three decimals for the queue calls, while the branch is chosen on the
            // unrounded difference.
            iCantidad = Math.Round(iDiferencia, 3);
            if (iDiferencia > decimal.Zero)
            {
                decimal OTR_Costo = default(decimal);
                decimal OTR_Precio = default(decimal);
                // Complete mode queues both cost and movement, and Simple mode queues only the
                // cost. Any other mode queues neither, though Guardar_Log_Sistema still runs.
                if (Settings2.aiok == Settings2.ConfigMode.Complete)
                {
                    Objeto_Registrar_Movimientos.QueueStockCost(sMM_Numero, sFecha, sDateTime, Inv_Unidad, pNombre, pCodigo, iCantidad, MM_Numero, Inv_Costo, OTR_Costo, OTR_Precio, decimal.One, ref Objeto_Registro);
                    Objeto_Registrar_Movimientos.QueueStockMovement(pCodigo, pNombre, MM_Numero, iCantidad, decimal.One, MM_Tipo, false, ref Objeto_Registro);
                }
                else if (Settings2.aiok == Settings2.ConfigMode.Simple)
                {
                    Objeto_Registrar_Movimientos.QueueStockCost(sMM_Numero, sFecha, sDateTime, Inv_Unidad, pNombre, pCodigo, iCantidad, MM_Numero, Inv_Costo, OTR_Costo, OTR_Precio, ref Objeto_Registro);
                }
                Guardar_Log_Sistema(ref Objeto_Registro, sMM_Numero, Registro, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767675), StringTable.GetString2(-1716988149), sDateTime);
            }
            else if (iDiferencia < decimal.Zero)
            {
                // A negative difference queues the movement with true and the line stock with the
                // absolute quantity. In Simple mode it queues only the unit quantity.
                if (Settings2.aiok == Settings2.ConfigMode.Complete)
                {
                    Objeto_Registrar_Movimientos.QueueStockMovement(pCodigo, pNombre, MM_Numero, iCantidad, decimal.One, MM_Tipo, true, ref Objeto_Registro);
                    Objeto_Registrar_Movimientos.QueueLineStock(sMM_Numero, sFecha, sDateTime, Inv_Unidad, MM_Tipo, pNombre, pCodigo, Math.Abs(iCantidad), MM_Numero, decimal.One, ref Objeto_Registro);
                }
                else if (Settings2.aiok == Settings2.ConfigMode.Simple)
                {
                    Objeto_Registrar_Movimientos.QueueUnitQuantity(sMM_Numero, sFecha, pNombre, MM_Tipo, pCodigo, Math.Abs(iCantidad), MM_Numero, ref Objeto_Registro);
                }
                Guardar_Log_Sistema(ref Objeto_Registro, sMM_Numero, Registro, StringTable.GetString2(-1716777189), StringTable.GetString2(-1716767723), StringTable.GetString2(-1716726319), sDateTime);
            }

            // Runs every queued statement for this product in one call. A non-zero result logs the
            // error text, and the import continues with the next row.
            int iReturn = Objeto_Registro.ExecuteBatch(out Error);
            Objeto_Registro = null;
            if (iReturn != 0)
            {
                Mensaje_Log += StringTable.GetString2(-1716988913) + pCodigo + ". El mensaje de error original es: \"" + Error + "\"\r\n";
                return;
            }
        }
    }

    /// <summary>
    /// Adds distribution entries for one document to pRegistro. pOrigen picks the table and field
    /// to read, and pModo picks the type value and which branch runs. Each row's amount is posted
    /// in direction pSentido, followed by one balancing entry of the total to MM_Alias in the
    /// opposite direction.
    /// </summary>
    private void Guardar_Log_Sistema(ref QueryBuilder2 pRegistro, string pPrimary, string pDescripcion, string pOrigen, string pSentido, string pModo, DateTime pFecha)
    {
        string Primary = string.Empty;
        decimal Total;
        string Codigo, Tabla, Campo;
        decimal Cantidad;
        string Tipo;
        decimal Salida;
        string Consulta = string.Empty;

        Cantidad = default(decimal);
        Total = default(decimal);
        Codigo = string.Empty;
        Tipo = string.Empty;
        Tabla = string.Empty;
        Campo = string.Empty;

        // An origin that matches none of these leaves Tabla and Campo empty.
        if (pOrigen.Equals(StringTable.GetString2(-1716753187)))
        {
            Tabla = StringTable.GetString2(-1716988257);
            Campo = StringTable.GetString2(-1716988280);
        }
        else if (pOrigen.Equals(StringTable.GetString2(-1716777189)))
        {
            Tabla = StringTable.GetString2(-1716988294);
            Campo = StringTable.GetString2(-1716988280);
        }
        else if (pOrigen.Equals(StringTable.GetString2(-1716988324)))
        {
            Tabla = StringTable.GetString2(-1716988351);
            Campo = StringTable.GetString2(-1716988381);
        }
        else if (pOrigen.Equals(StringTable.GetString2(-1716988399)))
        {
            Tabla = StringTable.GetString2(-1716988410);
            Campo = StringTable.GetString2(-1716989442);
        }
        else if (pOrigen.Equals(StringTable.GetString2(-1716989468)))
        {
            Tabla = StringTable.GetString2(-1716989481);
            Campo = StringTable.GetString2(-1716989513);
        }

        if (pModo.Equals(StringTable.GetString2(-1716988149)))
        {
            Tipo = StringTable.GetString2(-1716989511);
        }
        else
        {
            Tipo = StringTable.GetString2(-1716989522);
        }

        Primary = pPrimary;
        // Table, field and type are concatenated into the SQL, and only the document number goes
        // in as a parameter.
        Consulta = StringTable.GetString2(-1716989549) + Tabla + StringTable.GetString2(-1716989626) + Campo + StringTable.GetString2(-1716989802) + Tipo + StringTable.GetString2(-1716989826) + Tabla;

        DataTable data = null;
        pRegistro.BeginStatement(QueryBuilder2.QueryMode.Select);
        pRegistro.SetSql(Consulta);
        pRegistro.AddValue(StringTable.GetString2(-1716777434), Primary);
        // A positive Fill result returns without adding entries, and the caller still runs its
        // batch.
        if (pRegistro.Fill(ref data) > 0)
        {
            return;
        }

        if (pModo.Equals(StringTable.GetString2(-1716988149)))
        {
            // Rows of 5 and 3 give entries of 5 and 3 numbered by CantMov, then one entry of 8 to
            // MM_Alias in the other direction. Non-positive amounts get no entry of their own but
            // still count in Total.
            foreach (DataRow row in data.Rows)
            {
                Cantidad = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716989882)]);
                Codigo = BeepPlayer.ToText(row[StringTable.GetString2(-1716989897)]);
                if (Cantidad > decimal.Zero)
                {
                    if (Settings2.LinkAccounts && pOrigen.Equals(StringTable.GetString2(-1716777189)))
                    {
                        Codigo = Objeto_Inventario.QueryDescriptionByCode(MM_Usuario);
                    }
                    CantMov++;
                    Objeto_Inventario.DistributeAmount(Codigo, Cantidad, pSentido, CantMov, Primary, StringTable.GetString2(-1716767587), pFecha, StringTable.GetString2(-1716778092), pDescripcion, MM_Usuario, StringTable.GetString2(-1716778105), decimal.One, LookupBinder.TextKeyThree, string.Empty, ref pRegistro);
                }
                Total += Cantidad;
            }
            // pSentido is a value parameter, so flipping it affects only the balancing entry
            // below. Any value other than the first compared one becomes that one.
            if (pSentido.Equals(StringTable.GetString2(-1716767675)))
            {
                pSentido = StringTable.GetString2(-1716767723);
            }
            else
            {
                pSentido = StringTable.GetString2(-1716767675);
            }
            if (Total > decimal.Zero)
            {
                CantMov++;
                Objeto_Inventario.DistributeAmount(MM_Alias, Total, pSentido, CantMov, Primary, StringTable.GetString2(-1716767587), pFecha, StringTable.GetString2(-1716778092), pDescripcion, MM_Usuario, StringTable.GetString2(-1716778105), decimal.One, LookupBinder.TextKeyThree, string.Empty, ref pRegistro);
            }
        }
        else
        {
            Salida = default(decimal);
            // For the two listed origins, the amount comes from ComputeOutstanding rather than
            // from the row. For other origins no per-row entry is posted.
            foreach (DataRow row in data.Rows)
            {
                Cantidad = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716989882)]);
                Codigo = BeepPlayer.ToText(row[StringTable.GetString2(-1716989897)]);
                if (pOrigen.Equals(StringTable.GetString2(-1716753187)) || pOrigen.Equals(StringTable.GetString2(-1716777189)))
                {
                    Salida = Objeto_Registrar_Movimientos.ComputeOutstanding(Primary, StringTable.GetString2(-1716778105), decimal.One, Codigo, pOrigen, ref pRegistro);
                    if (Salida > decimal.Zero)
                    {
                        if (Settings2.LinkAccounts && pOrigen.Equals(StringTable.GetString2(-1716777189)))
                        {
                            Codigo = Objeto_Inventario.QueryDescriptionByCode(MM_Usuario);
                        }
                        CantMov++;
                        Objeto_Inventario.DistributeAmount(Codigo, Salida, pSentido, CantMov, Primary, StringTable.GetString2(-1716767587), pFecha, StringTable.GetString2(-1716778092), pDescripcion, MM_Usuario, StringTable.GetString2(-1716778105), decimal.One, LookupBinder.TextKeyThree, string.Empty, ref pRegistro);
                    }
                }
                Total += Salida;
            }
            if (pSentido.Equals(StringTable.GetString2(-1716767675)))
            {
                pSentido = StringTable.GetString2(-1716767723);
            }
            else
            {
                pSentido = StringTable.GetString2(-1716767675);
            }
            if (Total > decimal.Zero)
            {
                CantMov++;
                Objeto_Inventario.DistributeAmount(MM_Alias, Total, pSentido, CantMov, Primary, StringTable.GetString2(-1716767587), pFecha, StringTable.GetString2(-1716778092), pDescripcion, MM_Usuario, StringTable.GetString2(-1716778105), decimal.One, LookupBinder.TextKeyThree, string.Empty, ref pRegistro);
            }
        }
    }

    /// <summary>
    /// Queries stock for the code and name from the first day of the configured opening month. A
    /// positive Fill result gives zero; otherwise the value comes from the last returned row, or is
    /// zero if no rows came back.
    /// </summary>
    private decimal gfObtenerExistenciasGenerica(string Codigo, string Nombre)
    {
        decimal ExistTotal;
        System.Data.DataTable data;
        // DateTime takes year, month and day, so OpeningMonth is used as the month here and must be
        // between 1 and 12, or the constructor throws.
        DateTime FechaInicio = new DateTime(Settings2.StartYear, Settings2.OpeningMonth, 1);
        ExistTotal = decimal.Zero;

        Objeto_Datos.Prepare(StringTable.GetString2(-1716989895));
        Objeto_Datos.AddParameter(StringTable.GetString2(-1716724850), Codigo);
        Objeto_Datos.AddParameter(StringTable.GetString2(-1717024364), Nombre);
        Objeto_Datos.AddParameter(StringTable.GetString2(-1716755217), FechaInicio);

        data = null;
        if (Objeto_Datos.Fill(StringTable.GetString2(-1716737228), ref data, true) > 0)
        {
            return decimal.Zero;
        }

        foreach (DataRow row in data.Rows)
        {
            ExistTotal = BeepPlayer.ToDecimal(row[StringTable.GetString2(-1716988960)]);
        }

        return ExistTotal;
    }



    /// <summary>
    /// The same button starts a run or cancels one, depending on its text.
    /// </summary>
    private void btnImportar_Click(object sender, EventArgs e)
    {
        this.Importar_Inventario();
    }

    /// <summary>
    /// FormClosing refuses this close while a run is active.
    /// </summary>
    private void btnCancelar_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Shows the messages collected during the last run.
    /// </summary>
    private void btnMostrar_Log_Click(object sender, EventArgs e)
    {
        LogViewer f = new LogViewer("Importar Inventario", Mensaje_Log);
        f.ShowDialog();
    }

    private void Frm_ImportarInventario_Load(object sender, EventArgs e)
    {
        this.Inicializar_Variables();
    }

    /// <summary>
    /// Passes a path under the application's startup folder to BeepPlayer.FormatRateEdit.
    /// </summary>
    private void btnPlantilla_Click(object sender, EventArgs e)
    {
        BeepPlayer.FormatRateEdit(Application.StartupPath + StringTable.GetString2(-1716988972));
    }

    /// <summary>
    /// Cancels every close while Importando is true, whether it comes from the title bar or from
    /// btnCancelar.
    /// </summary>
    private void Frm_ImportarInventario_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (Importando)
        {
            e.Cancel = true;
        }
    }


    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout, where control names and several texts come from StringTable. The
    /// lbl_Info_WarningFile text set here is replaced in Inicializar_Variables, and btnMostrar_Log
    /// and lblAdvertencia start hidden.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportForm3));
        this.txtCurPath = new DevExpress.XtraEditors.TextEdit();
        this.lblArchivo = new DevExpress.XtraEditors.LabelControl();
        this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
        this.cbxHojas = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblHoja = new DevExpress.XtraEditors.LabelControl();
        this.chk_Header = new DevExpress.XtraEditors.CheckEdit();
        this.lblEncabezado = new DevExpress.XtraEditors.LabelControl();
        this.pbCargar = new DevExpress.XtraEditors.ProgressBarControl();
        this.lbl_Info_WarningFile = new DevExpress.XtraEditors.LabelControl();
        this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
        this.lblAdvertencia = new DevExpress.XtraEditors.LabelControl();
        this.lblAviso = new DevExpress.XtraEditors.LabelControl();
        this.btnPlantilla = new DevExpress.XtraEditors.SimpleButton();
        this.btnMostrar_Log = new DevExpress.XtraEditors.SimpleButton();
        this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
        this.btnImportar = new DevExpress.XtraEditors.SimpleButton();
        this.btnExaminar = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.txtCurPath.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbxHojas.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chk_Header.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbCargar.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // txtCurPath
        // 
        this.txtCurPath.Location = new System.Drawing.Point(99, 260);
        this.txtCurPath.Name = StringTable.GetString2(-1716704761);
        this.txtCurPath.Properties.ReadOnly = true;
        this.txtCurPath.Size = new System.Drawing.Size(244, 20);
        this.txtCurPath.TabIndex = 9;
        // 
        // lblArchivo
        // 
        this.lblArchivo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblArchivo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblArchivo.Location = new System.Drawing.Point(11, 263);
        this.lblArchivo.Name = StringTable.GetString2(-1716773520);
        this.lblArchivo.Size = new System.Drawing.Size(85, 13);
        this.lblArchivo.TabIndex = 21;
        this.lblArchivo.Text = "Archivo origen";
        // 
        // cbxHojas
        // 
        this.cbxHojas.Location = new System.Drawing.Point(99, 286);
        this.cbxHojas.Name = StringTable.GetString2(-1716982023);
        this.cbxHojas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbxHojas.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cbxHojas.Size = new System.Drawing.Size(156, 20);
        this.cbxHojas.TabIndex = 22;
        // 
        // lblHoja
        // 
        this.lblHoja.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblHoja.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblHoja.Location = new System.Drawing.Point(11, 289);
        this.lblHoja.Name = StringTable.GetString2(-1716764885);
        this.lblHoja.Size = new System.Drawing.Size(85, 13);
        this.lblHoja.TabIndex = 23;
        this.lblHoja.Text = "Hoja a importar";
        // 
        // chk_Header
        // 
        this.chk_Header.Location = new System.Drawing.Point(97, 312);
        this.chk_Header.Name = StringTable.GetString2(-1717007580);
        this.chk_Header.Properties.Caption = string.Empty;
        this.chk_Header.Size = new System.Drawing.Size(56, 19);
        this.chk_Header.TabIndex = 24;
        // 
        // lblEncabezado
        // 
        this.lblEncabezado.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblEncabezado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblEncabezado.Location = new System.Drawing.Point(11, 315);
        this.lblEncabezado.Name = StringTable.GetString2(-1716764941);
        this.lblEncabezado.Size = new System.Drawing.Size(85, 13);
        this.lblEncabezado.TabIndex = 25;
        this.lblEncabezado.Text = "Esta hoja tiene\nencabezado?";
        // 
        // pbCargar
        // 
        this.pbCargar.Location = new System.Drawing.Point(46, 347);
        this.pbCargar.Name = StringTable.GetString2(-1716523478);
        this.pbCargar.Size = new System.Drawing.Size(381, 18);
        this.pbCargar.TabIndex = 28;
        // 
        // lbl_Info_WarningFile
        // 
        this.lbl_Info_WarningFile.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lbl_Info_WarningFile.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lbl_Info_WarningFile.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lbl_Info_WarningFile.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lbl_Info_WarningFile.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lbl_Info_WarningFile.Location = new System.Drawing.Point(12, 34);
        this.lbl_Info_WarningFile.Name = StringTable.GetString2(-1716739975);
        this.lbl_Info_WarningFile.Size = new System.Drawing.Size(453, 142);
        this.lbl_Info_WarningFile.TabIndex = 35;
        this.lbl_Info_WarningFile.Text = StringTable.GetString2(-1716728824);
        // 
        // lblTitulo
        // 
        this.lblTitulo.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblTitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblTitulo.Location = new System.Drawing.Point(12, 9);
        this.lblTitulo.Name = StringTable.GetString2(-1716773791);
        this.lblTitulo.Size = new System.Drawing.Size(226, 19);
        this.lblTitulo.TabIndex = 34;
        this.lblTitulo.Text = StringTable.GetString2(-1716989004);
        // 
        // lblAdvertencia
        // 
        this.lblAdvertencia.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblAdvertencia.Appearance.ForeColor = System.Drawing.Color.Red;
        this.lblAdvertencia.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblAdvertencia.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblAdvertencia.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lblAdvertencia.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblAdvertencia.Location = new System.Drawing.Point(12, 194);
        this.lblAdvertencia.Name = StringTable.GetString2(-1717008246);
        this.lblAdvertencia.Size = new System.Drawing.Size(453, 31);
        this.lblAdvertencia.TabIndex = 37;
        this.lblAdvertencia.Text = StringTable.GetString2(-1717008260);
        this.lblAdvertencia.Visible = false;
        // 
        // lblAviso
        // 
        this.lblAviso.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblAviso.Appearance.ForeColor = System.Drawing.Color.Red;
        this.lblAviso.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblAviso.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblAviso.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.lblAviso.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblAviso.Location = new System.Drawing.Point(12, 182);
        this.lblAviso.Name = StringTable.GetString2(-1716773710);
        this.lblAviso.Size = new System.Drawing.Size(453, 41);
        this.lblAviso.TabIndex = 40;
        this.lblAviso.Text = StringTable.GetString2(-1716982102);
        // 
        // btnPlantilla
        // 
        this.btnPlantilla.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnPlantilla.Appearance.Options.UseFont = true;
        this.btnPlantilla.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1717007489))));
        this.btnPlantilla.Location = new System.Drawing.Point(12, 433);
        this.btnPlantilla.Name = StringTable.GetString2(-1717007511);
        this.btnPlantilla.Size = new System.Drawing.Size(127, 30);
        this.btnPlantilla.TabIndex = 36;
        this.btnPlantilla.Text = StringTable.GetString2(-1716982166);
        this.btnPlantilla.Click += new System.EventHandler(this.btnPlantilla_Click);
        // 
        // btnMostrar_Log
        // 
        this.btnMostrar_Log.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716596832))));
        this.btnMostrar_Log.Location = new System.Drawing.Point(246, 433);
        this.btnMostrar_Log.Name = StringTable.GetString2(-1716596836);
        this.btnMostrar_Log.Size = new System.Drawing.Size(127, 30);
        this.btnMostrar_Log.TabIndex = 30;
        this.btnMostrar_Log.Text = "Mostrar Registro De La Operación";
        this.btnMostrar_Log.Visible = false;
        this.btnMostrar_Log.Click += new System.EventHandler(this.btnMostrar_Log_Click);
        // 
        // btnCancelar
        // 
        this.btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716754737))));
        this.btnCancelar.Location = new System.Drawing.Point(379, 433);
        this.btnCancelar.Name = StringTable.GetString2(-1716754758);
        this.btnCancelar.Size = new System.Drawing.Size(84, 30);
        this.btnCancelar.TabIndex = 29;
        this.btnCancelar.Text = "Can&celar";
        this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
        // 
        // btnImportar
        // 
        this.btnImportar.Appearance.Font = new System.Drawing.Font(StringTable.GetString2(-1716779505), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnImportar.Appearance.Options.UseFont = true;
        this.btnImportar.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716727840))));
        this.btnImportar.Location = new System.Drawing.Point(189, 383);
        this.btnImportar.Name = StringTable.GetString2(-1716733253);
        this.btnImportar.Size = new System.Drawing.Size(95, 32);
        this.btnImportar.TabIndex = 26;
        this.btnImportar.Text = "&Importar";
        this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
        // 
        // btnExaminar
        // 
        this.btnExaminar.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString2(-1716727859))));
        this.btnExaminar.Location = new System.Drawing.Point(349, 258);
        this.btnExaminar.Name = StringTable.GetString2(-1716727901);
        this.btnExaminar.Size = new System.Drawing.Size(78, 24);
        this.btnExaminar.TabIndex = 10;
        this.btnExaminar.Text = "&Examinar...";
        this.btnExaminar.Click += new System.EventHandler(this.btnExaminar_Click);
        // 
        // ImportForm3
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(477, 468);
        this.Controls.Add(this.lblAviso);
        this.Controls.Add(this.lblAdvertencia);
        this.Controls.Add(this.btnPlantilla);
        this.Controls.Add(this.lbl_Info_WarningFile);
        this.Controls.Add(this.lblTitulo);
        this.Controls.Add(this.btnMostrar_Log);
        this.Controls.Add(this.btnCancelar);
        this.Controls.Add(this.pbCargar);
        this.Controls.Add(this.btnImportar);
        this.Controls.Add(this.lblEncabezado);
        this.Controls.Add(this.chk_Header);
        this.Controls.Add(this.lblHoja);
        this.Controls.Add(this.cbxHojas);
        this.Controls.Add(this.lblArchivo);
        this.Controls.Add(this.btnExaminar);
        this.Controls.Add(this.txtCurPath);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(-1716764968))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.GetString2(-1716989013);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Catálogo/Importar Inventario";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_ImportarInventario_FormClosing);
        this.Load += new System.EventHandler(this.Frm_ImportarInventario_Load);
        ((System.ComponentModel.ISupportInitialize)(this.txtCurPath.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbxHojas.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chk_Header.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pbCargar.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}
