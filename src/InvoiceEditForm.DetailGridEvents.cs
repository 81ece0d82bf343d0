/*
 * Handles the events of an invoice edit form: cell changes and row validation in the detail grid,
 * header field changes, form closing and keyboard shortcuts. When an item code is entered,
 * HandleCellValueChanged fills the row from recordData and computes its tax through
 * calculator.ApplyRate, and a new row also gets a line key and a line number. Edits to quantity,
 * price, discount or rate recompute that row's subtotal and tax and mark its status. Most handlers
 * then call RecalculateTotals, RecalculateRows or RevertEditState, which work on the form's shared
 * fields. The isLoaded flag lets the discount branch skip one recalculation in
 * OnBaseAmountChanged.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;

public sealed partial class InvoiceEditForm : XtraForm
{
    /// <summary>
    /// Works on the row of the changed cell and picks a branch by the column's field name. Each
    /// branch reads other cells of that row and writes derived values back with SetRowCellValue.
    /// After any branch, or when no branch matches, totals are recalculated and needsRecalc is set.
    /// </summary>
    private void HandleCellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        Decimal cantidad, precio, subtotal, descuento, impuesto, igv, precioEspecial;

        // The new value of the edited cell. The quantity, price, discount and rate branches read
        // it instead of reading the cell back.
        object valor = e.Value;

        cantidad = 0;
        precio = 0;
        descuento = 0;
        subtotal = 0;
        igv = 0;
        impuesto = 0;
        precioEspecial = 0;

        String codigoArticulo = string.Empty;
        String nombre = string.Empty;
        String unidad = string.Empty;
        String tipo = string.Empty;
        String uno = string.Empty;
        String dos = string.Empty;
        String tres = string.Empty;
        String cuatro = string.Empty;
        String cinco = string.Empty;
        String seis = string.Empty;
        String estado = string.Empty;
        String exento = string.Empty;
        String claveLinea;

        decimal valorA, valorB, factor;
        valorA = 0;
        valorB = 0;
        factor = 0;

        int contador = 0;
        // If the row's line number cell is never read, this stays -1, and the item branch then
        // treats the row as new.
        int lineaID = -1;

        try
        {
            // A null status cell makes ToString throw. The exception is swallowed and estado stays
            // empty, and the item branch then gives the row its initial status.
            estado = detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)).ToString();
        }
        catch (Exception)
        {
        }

        // Item-code branch. All item data comes from recordData, not from e.Value.
        if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729436)))
        {
            // All item values come from recordData's current record. seis reads the same
            // GetCategory value as unidad.
            codigoArticulo = recordData.GetName();
            nombre = recordData.GetReference();
            unidad = recordData.GetCategory();
            tipo = recordData.GetStatus();
            precio = recordData.GetTax();
            uno = recordData.GetDescription();
            dos = recordData.GetComment();
            tres = recordData.GetNotes();
            cinco = recordData.GetEmail();
            cuatro = recordData.GetPhone();
            seis = recordData.GetCategory();
            precioEspecial = recordData.GetDeposit();
            valorA = recordData.GetRefund();
            valorB = recordData.GetFee();
            recordData.pfc();
            descuento = recordData.GetSurcharge();

            // Only the first discount type text takes a rate from GetPrice and an exemption value
            // from GetLink. With the other texts the rate stays zero and exento stays empty when
            // they reach ApplyRate.
            if (discountTypeComboBox.Text.Equals(StringTable.GetString2(-1716946377)))
            {
                igv = recordData.GetPrice();
                impuesto = 0;
                exento = recordData.GetLink();
            }
            else if (discountTypeComboBox.Text.Equals(StringTable.GetString2(-1716536163)))
            {
                igv = 0;
                impuesto = 0;
            }
            else
            {
                igv = 0;
                impuesto = 0;
            }

            // The line number for a new row is this count plus one, because contador is
            // incremented below before it is written.
            contador = BeepPlayer.GetRowCount(itemTable);
            cantidad = decimal.One;

            // Quantity defaults to one. If the quantity cell holds DBNull, Convert throws,
            // cantidad stays one and the line number read is skipped, so lineaID stays -1.
            try
            {
                cantidad = Convert.ToDecimal(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
                lineaID = Convert.ToInt32(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493)));
            }
            catch (Exception)
            {
            }

            // Prices are rounded before the tax is computed, so the stored price and the tax base
            // agree. For example, 12.3456 with two decimal places becomes 12.35.
            precio = Math.Round(precio, Settings2.DecimalPlaces);
            precioEspecial = Math.Round(precioEspecial, Settings2.DecimalPlaces);
            // Tax is based on the shown price times the quantity: the special price when it is
            // nonzero, otherwise the normal price.
            impuesto = calculator.ApplyRate((precioEspecial != decimal.Zero ? precioEspecial : precio) * cantidad, igv, exento);
            impuesto = Math.Round(impuesto, Settings2.DecimalPlaces);
            // Gets the conversion factor for one unit of this item's unit. Only new rows store it,
            // and ValidateDetailRow multiplies it by the quantity.
            factor = calculator.ConvertToBaseUnits(codigoArticulo, unidad, decimal.One);
            claveLinea = string.Empty;

            // A line number of zero or less marks a new row, which gets a key, a line number, a
            // status, a factor and an exemption value. An existing row keeps those and only has
            // its item columns rewritten.
            if (lineaID <= 0)
            {
                // entrySequence grows with each new row, so two rows created within the same tick
                // still get different keys.
                entrySequence++;
                contador++;

                // The key joins the separator string, nameEdit's text, the current tick count and
                // the sequence number.
                claveLinea = StringTable.GetString2(-1716780676) + nameEdit.Text + StringTable.GetString2(-1716780676) + DateTime.Now.Ticks.ToString() + StringTable.GetString2(-1716780676) + entrySequence.ToString();

                // An existing status is kept. Only an empty status gets the value that later
                // branches check for.
                if (estado.Equals(string.Empty))
                {
                    detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734726));
                }

                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419), claveLinea);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760493), contador);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), nombre);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unidad);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), cantidad);

                // A nonzero special price replaces the normal price in the price column. For
                // example, a price of 10 with a special price of 8 shows 8, and the tax is based
                // on 8 times the quantity.
                if (precioEspecial != decimal.Zero)
                {
                    detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), precioEspecial);
                }
                else
                {
                    detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), precio);
                }

                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), descuento);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616), igv);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064), tipo);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633), uno);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729209), dos);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716764765), tres);
                // Clears the same column that the second branch watches.
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717079434), string.Empty);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), impuesto);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717126374), cuatro);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717148736), cinco);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717070141), valorA);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717070158), seis);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717070175), precioEspecial);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717126426), valorB);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462), factor);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711), exento);

                // Writes a timestamp only when Settings2.aimo is set. It goes into one of the
                // columns the last branch watches.
                if (Settings2.aimo)
                {
                    detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716553971), DateTime.Now);
                }

                // Locks editableColumn after a new row is filled. ValidateDetailRow unlocks it
                // again for rows with a negative handle.
                editableColumn.OptionsColumn.AllowEdit = false;
            }
            else
            {
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716748054), nombre);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729448), unidad);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), cantidad);
                // Uses the same special-or-normal price choice as the new-row path.
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), precioEspecial != decimal.Zero ? precioEspecial : precio);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), descuento);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616), igv);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064), tipo);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716776633), uno);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729209), dos);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716764765), tres);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717079434), string.Empty);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), impuesto);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717126374), cuatro);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717148736), cinco);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717070141), valorA);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717070158), seis);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717070175), precioEspecial);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1717126426), valorB);
            }

            // Runs for both new and existing rows and refills categoryRepository for this item
            // code.
            lookupLoader.FillRepositoryComboFromQuery(categoryRepository, codigoArticulo);
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1717079434)))
        {
            // Marks the row as changed unless it still has the status given to new rows at
            // creation. That way an unsaved new row keeps its new status.
            try
            {
                if (!estado.Equals(StringTable.GetString2(-1716734726)))
                    detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
            }
            catch (Exception)
            {
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716760397)))
        {
            // The subtotal is quantity × (price − discount% × price). For example, quantity 3,
            // price 10 and discount 10 give 3 × (10 − 1) = 27. A negative quantity is used as its
            // absolute value here, but the cell keeps the sign until ValidateDetailRow runs.
            try
            {
                precio = Math.Round(Convert.ToDecimal(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579))), Settings2.DecimalPlaces);
                cantidad = Math.Abs(Convert.ToDecimal(valor));
                descuento = Convert.ToDecimal(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197)));

                subtotal = Math.Round(cantidad * (precio - descuento / new Decimal(100) * precio), Settings2.DecimalPlaces);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), subtotal);

                if (!estado.Equals(StringTable.GetString2(-1716734726)))
                    detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));

                // The rate and exemption value are read from the row after the subtotal is
                // written, and the tax is computed on the discounted subtotal.
                igv = Convert.ToDecimal(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));
                exento = Convert.ToString(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)));

                impuesto = calculator.ApplyRate(subtotal, igv, exento);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), impuesto);
            }
            catch (Exception)
            {
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716729579)))
        {
            // Same formula as the quantity branch, with the new price taken from e.Value as an
            // absolute value and rounded before use.
            try
            {
                precio = Math.Abs(Convert.ToDecimal(valor));
                cantidad = Math.Abs(Convert.ToDecimal(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
                descuento = Convert.ToDecimal(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197)));

                precio = Math.Round(precio, Settings2.DecimalPlaces);
                subtotal = Math.Round(cantidad * (precio - descuento / new Decimal(100) * precio), Settings2.DecimalPlaces);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), subtotal);

                if (!estado.Equals(StringTable.GetString2(-1716734726)))
                    detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));

                exento = Convert.ToString(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)));
                igv = Convert.ToDecimal(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));

                impuesto = calculator.ApplyRate(subtotal, igv, exento);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), impuesto);
            }
            catch (Exception)
            {
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716684197)))
        {
            // Same formula again, with the discount taken from e.Value. For example, price 50,
            // quantity 2 and discount 20 give 2 × (50 − 10) = 80.
            try
            {
                precio = Math.Round(Convert.ToDecimal(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579))), Settings2.DecimalPlaces);
                cantidad = Math.Abs(Convert.ToDecimal(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397))));
                descuento = Math.Abs(Convert.ToDecimal(valor));

                subtotal = Math.Round(cantidad * (precio - descuento / new Decimal(100) * precio), Settings2.DecimalPlaces);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430), subtotal);

                if (!estado.Equals(StringTable.GetString2(-1716734726)))
                    detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));

                // The flag is set before baseAmountEdit is reset, so that OnBaseAmountChanged
                // clears it and skips one RecalculateTotals call.
                isLoaded = true;
                baseAmountEdit.EditValue = decimal.Zero;

                exento = Convert.ToString(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)));
                igv = Convert.ToDecimal(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716697616)));

                impuesto = calculator.ApplyRate(subtotal, igv, exento);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), impuesto);
            }
            catch (Exception)
            {
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716697616)))
        {
            // The tax is recomputed from the stored subtotal rather than by recomputing the
            // subtotal, so price, quantity and discount are not read here.
            try
            {
                subtotal = Math.Round(Convert.ToDecimal(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716738430))), Settings2.DecimalPlaces);
                igv = Math.Abs(Convert.ToDecimal(valor));
                exento = Convert.ToString(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716554711)));

                impuesto = calculator.ApplyRate(subtotal, igv, exento);
                detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716543027), impuesto);

                if (!estado.Equals(StringTable.GetString2(-1716734726)))
                    detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
            }
            catch (Exception)
            {
            }
        }
        else if (e.Column.FieldName.Equals(StringTable.GetString2(-1716553971)) || e.Column.FieldName.Equals(StringTable.GetString2(-1716605652)))
        {
            try
            {
                if (!estado.Equals(StringTable.GetString2(-1716734726)))
                    detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392), StringTable.GetString2(-1716734730));
            }
            catch (Exception)
            {
            }
        }

        // Runs after every cell change, including columns that no branch handles.
        RecalculateTotals();

        needsRecalc = true;
    }

    /// <summary>
    /// NoAction makes the view take no further action on a row that fails validation, so no error
    /// message is shown for it.
    /// </summary>
    private void IgnoreInvalidRow(object sender, InvalidRowExceptionEventArgs e)
    {
        e.ExceptionMode = ExceptionMode.NoAction;
    }

    /// <summary>
    /// Reads the row's cells and rejects a row that has no item code. For one item type it may open
    /// ItemEditorForm. It then writes quantity, price and discount back as absolute values. A
    /// conversion failure leaves the later variables at their defaults.
    /// </summary>
    private void ValidateDetailRow(object sender, ValidateRowEventArgs e)
    {
        Decimal cantidad, precio, descuento, factor;

        String codigo = string.Empty;
        String tipo = string.Empty;
        String estado = string.Empty;
        String claveLinea = string.Empty;
        String cinco = string.Empty;
        String cuatro = string.Empty;

        cantidad = 0;
        precio = 0;
        descuento = 0;
        factor = 0;

        try
        {
            cantidad = Convert.ToDecimal(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397)));
            precio = Convert.ToDecimal(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579)));
            descuento = Convert.ToDecimal(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197)));
            tipo = Convert.ToString(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716606064)));
            codigo = Convert.ToString(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729436)));
            claveLinea = Convert.ToString(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716777419)));
            cinco = Convert.ToString(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717148736)));
            estado = Convert.ToString(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1716737392)));
            cuatro = Convert.ToString(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717126374)));
            factor = Convert.ToDecimal(detailView.GetRowCellValue(e.RowHandle, StringTable.GetString2(-1717063462)));
        }
        catch (Exception)
        {
        }

        // An empty item code makes the row invalid and sends a key string to the form. Processing
        // continues, and the amounts below are still normalized.
        if (codigo.Equals(string.Empty))
        {
            e.Valid = false;
            SendKeys.Send(StringTable.GetString2(-1716734152));
        }

        // For this item type the quantity is floored, so 2.7 becomes 2. The editor opens only when
        // isDirty is set, with montoTotal = factor × quantity; for example, factor 12 and quantity
        // 2 give 24.
        if (tipo.Equals(StringTable.GetString2(-1716767659)))
        {
            cantidad = Math.Floor(cantidad);

            if (isDirty)
            {
                decimal montoTotal = factor * cantidad;

                ItemEditorForm editor = new ItemEditorForm(codigo, claveLinea, null, cinco, recordCode, cuatro, montoTotal, companyCode, estado, detailTable, linkTable);
                editor.SetCustomTitle(categoryComboBox.Text);

                // The dialog is modal, so validation waits until the editor is closed.
                editor.ShowDialog();
            }
        }

        // Negative inputs are stored as positive, so -3 becomes 3. The floored quantity for the
        // item type above is also written back here.
        cantidad = Math.Abs(cantidad);
        precio = Math.Abs(precio);
        descuento = Math.Abs(descuento);

        detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716760397), cantidad);
        detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716729579), precio);
        detailView.SetRowCellValue(e.RowHandle, StringTable.GetString2(-1716684197), descuento);

        setColumnFocus(true);

        // A negative handle is the grid's new-item row. There the column locked by the item branch
        // becomes editable again.
        if (e.RowHandle < 0)
        {
            editableColumn.OptionsColumn.AllowEdit = true;
        }

        // Clearing isDirty keeps the editor from reopening on the next validation until something
        // sets the flag again.
        isDirty = false;
    }

    private void NormalizeExtraCharge(object sender, EventArgs e)
    {
        // Forces a non-negative extra charge before totals are recomputed. A null value converts
        // to zero.
        extraChargeEdit.EditValue = Math.Abs(Convert.ToDecimal(extraChargeEdit.EditValue));

        RecalculateTotals();
    }

    private void OnBaseAmountChanged(object sender, EventArgs e)
    {
        // A true flag comes from the discount branch of HandleCellValueChanged. This one change is
        // consumed and skipped, and later changes recalculate again.
        if (isLoaded == true)
        {
            isLoaded = false;
            return;
        }

        RecalculateTotals();
    }

    private void NormalizeAmount(object sender, EventArgs e)
    {
        // Same normalization as NormalizeExtraCharge, applied to amountEdit.
        amountEdit.EditValue = Math.Abs(Convert.ToDecimal(amountEdit.EditValue));

        RecalculateTotals();
    }

    private void IgnoreEvent(object sender, EventArgs e)
    {
    }

    private void SetReferenceDate(object sender, EventArgs e)
    {
        // Fills the reference with the current time, using the format string from StringTable.
        referenceEdit.Text = DateTime.Now.ToString(StringTable.GetString2(-1716757354));
    }

    private void HandleFormClosing(object sender, FormClosingEventArgs e)
    {
        // A result of 1 from ValidateQuantities cancels the close before the user is asked
        // anything.
        int resultado = ValidateQuantities(true);

        if (resultado == 1)
        {
            e.Cancel = true;
            return;
        }

        // When editing or adding, asks Yes, No or Cancel. Yes saves through SaveVoucher and still
        // cancels the close, so the form stays open. Cancel keeps the form open. No calls
        // SaveRecord(false) in adding mode and lets the close go ahead.
        if (formMode == BeepPlayer.EditMode.Editing || formMode == BeepPlayer.EditMode.Adding)
        {
            DialogResult result = MessageBox.Show(string.Format(StringTable.GetString2(-1716757369), codeEdit.EditValue), AppInfo.ApplicationName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                String mensaje = string.Empty;

                SaveVoucher(true, out mensaje);

                e.Cancel = true;

                return;
            }
            else if (result == DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            else if (result == DialogResult.No)
            {
                if (formMode == BeepPlayer.EditMode.Adding)
                    SaveRecord(false);
            }
        }

        // Reached only when the close goes ahead. Writes the audit entry and then clears the
        // status text.
        lookupLoader.SaveAuditEntry(recordCode, lookupKey, false, string.Empty, string.Empty);

        BeepPlayer.SetStatusText(DataValidationHelpers.EmptyString);
    }

    private void SelectCustomerClick(object sender, EventArgs e)
    {
        // Customer selection is refused once the grid has rows. With no data source, it returns
        // without a message.
        DataTable mitabla;

        mitabla = (DataTable)detailGrid.DataSource;

        if (mitabla == null)
            return;

        if (mitabla.Rows.Count > 0)
        {
            MessageBox.Show(StringTable.GetString2(-1717069121), AppInfo.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            return;
        }

        PageSelectorForm f = new PageSelectorForm();

        // On a result of 1, the lookup is loaded before its EditValue is set, and statusCombo
        // takes the rate returned for the chosen code. Any other result clears the customer.
        if (f.ShowSelectionDialog() == 1)
        {
            lookupLoader.LoadLookupByCode(customerLookUp, StringTable.GetString2(-1716758612));
            customerLookUp.EditValue = f.GetResult();
            statusCombo.EditValue = lookupLoader.GetCurrencyRate(f.GetResult());
        }
        else
        {
            customerLookUp.EditValue = string.Empty;
        }
    }

    private void OnExtraDataChanged(object sender, EventArgs e)
    {
        // Sets the extraDataChanged flag before the edit state is reverted and totals are
        // recomputed.
        extraDataChanged = true;

        RevertEditState();
        RecalculateTotals();
    }

    private void RunSecondaryAction(object sender, EventArgs e)
    {
        BeepPlayer.SetStatusText(DataValidationHelpers.StringText49);
    }

    private void UpdateChangeAmount(object sender, EventArgs e)
    {
        Decimal total, bruto, credito;

        total = Convert.ToDecimal(discountEdit.EditValue);
        bruto = Convert.ToDecimal(grossEdit.EditValue);
        credito = Convert.ToDecimal(creditEdit.EditValue);

        // Change is shown only when exactAmountCheck is checked: total − bruto − credito, or zero
        // when that is not positive. For example, 100 − 80 − 10 gives 10, while 100 − 90 − 20
        // gives 0.
        if (exactAmountCheck.Checked == true)
        {
            if (total - bruto - credito > 0)
            {
                changeEdit.EditValue = total - bruto - credito;
            }
            else
            {
                changeEdit.EditValue = decimal.Zero;
            }
        }

        RevertEditState();
        RecalculateTotals();
    }

    private void OnHeaderFieldChanged(object sender, EventArgs e)
    {
        RevertEditState();
    }

    private void ShowQueryResults(object sender, EventArgs e)
    {
        QueryResultForm consulta = new QueryResultForm(recordCode, companyCode);
        consulta.SetOutputName(StringTable.GetString2(-1717075275));

        consulta.ShowDialog();
    }

    private void OnHeaderTextChanged(object sender, EventArgs e)
    {
        RevertEditState();
    }

    private void LoadStatusDefaults(object sender, EventArgs e)
    {
        // Does nothing unless Settings2.ailt is set.
        if (!Settings2.ailt)
            return;

        Decimal monto;

        monto = 0;

        String texto = string.Empty;

        // ReadRateInfo fills monto and the form fields discountCaption and fourthFilter. texto is
        // passed for two parameters and is not used afterwards.
        lookupLoader.ReadRateInfo(statusCombo.Text, ref monto, ref discountCaption, ref texto, ref fourthFilter, ref texto);

        // The amount read for the chosen status goes into amountEdit2, and then the rows are
        // recalculated.
        amountEdit2.EditValue = monto;

        RecalculateRows();
    }

    private void OnHeaderValueChanged(object sender, EventArgs e)
    {
        RevertEditState();
    }

    private void OnHeaderSelectionChanged(object sender, EventArgs e)
    {
        RevertEditState();
    }

    private void ApplyCustomerSelection(object sender, EventArgs e)
    {
        String comentario = string.Empty;
        String nombreCliente = string.Empty;
        String estadoCliente = string.Empty;
        String tipoDescuento = string.Empty;
        String extra = string.Empty;
        int plazo = 0;
        decimal limite;

        limite = 0;

        // The last four outputs go straight into form fields: costMethod, defaultAmount,
        // lastSearch and defaultUnit.
        lookupLoader.ReadDocumentInfoWithType(customerLookUp.EditValue.ToString(), out nombreCliente, out comentario, out estadoCliente, out tipoDescuento, out extra, out plazo, out limite, out costMethod, out defaultAmount, out lastSearch, out defaultUnit);

        statusCombo.EditValue = estadoCliente;
        commentEdit.Text = comentario;
        discountTypeComboBox.EditValue = tipoDescuento;

        // Columns are updated only when the combo kept the assigned discount type. If the combo
        // did not accept the value, the columns are left unchanged.
        if (discountTypeComboBox.EditValue != null && discountTypeComboBox.EditValue.ToString().Equals(tipoDescuento))
        {
            UpdateColumnsForMethod(null, null);
        }

        RevertEditState();
    }

    private void EnsurePositiveAmount(object sender, EventArgs e)
    {
        // Keeps amountEdit2 at least one, so 0 or -5 becomes 1, before the rows are recalculated.
        if (Convert.ToDecimal(amountEdit2.EditValue) <= decimal.Zero)
        {
            amountEdit2.EditValue = decimal.One;
        }

        RecalculateRows();

        RevertEditState();
    }

    private void OnHeaderDateChanged(object sender, EventArgs e)
    {
        RevertEditState();
    }

    private void OnHeaderLookupChanged(object sender, EventArgs e)
    {
        RevertEditState();
    }

    private void OnHeaderOptionChanged(object sender, EventArgs e)
    {
        RevertEditState();
    }

    private void ReloadAuxRows(object sender, EventArgs e)
    {
        // Rebuilds the auxiliary rows with a null argument and then reverts the edit state.
        RebuildAuxRows(null);
        RevertEditState();
    }

    private void HandleShortcutKeys(object sender, KeyEventArgs e)
    {
        // Return sends a key string to the form before the switch runs. Return has no case of its
        // own in the switch.
        if (e.KeyCode == Keys.Return)
        {
            SendKeys.Send(StringTable.GetString2(-1716776417));
        }

        switch (e.KeyCode)
        {
            // F9 runs EditRecordClick only when editButton is enabled.
            case Keys.F9:
                if (editButton.Enabled == true)
                    EditRecordClick(null, null);
                break;
            // F11 always moves focus to barcodeEdit. RunTotalsRefresh runs only when newButton is
            // enabled.
            case Keys.F11:
                e.Handled = true;
                barcodeEdit.Focus();
                if (newButton.Enabled == true)
                    RunTotalsRefresh(null, null);
                break;
            // F12 runs SaveRecordClick only when refreshButton is enabled.
            case Keys.F12:
                e.Handled = true;
                if (refreshButton.Enabled == true)
                    SaveRecordClick(null, null);
                break;
            // Ctrl+P opens ShowQueryResults only when deleteButton is enabled.
            case Keys.P:
                if (e.Control == true && deleteButton.Enabled == true)
                    ShowQueryResults(null, null);
                break;
            // Ctrl+End closes the form. End alone moves focus to baseAmountEdit when it is
            // enabled.
            case Keys.End:
                if (e.Control == true)
                    CloseClick(null, null);
                else
                {
                    if (baseAmountEdit.Enabled == true)
                        baseAmountEdit.Focus();
                }
                break;
            // Page Down switches focus between the detail grid and barcodeEdit, and Page Up moves
            // focus to codeEdit.
            case Keys.Next:
                if (!detailGrid.Focused)
                    detailGrid.Focus();
                else
                    barcodeEdit.Focus();
                break;
            case Keys.Prior:
                codeEdit.Focus();
                break;
        }
    }
}
