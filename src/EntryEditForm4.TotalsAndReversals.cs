/*
 * Recalculates an entry form's totals from its grid rows and editor fields, adjusts stock in a
 * summary table, and queues reversal statements into a QueryBuilder2 batch passed by reference.
 * RecalculateTotals sums several row columns and derives the net, tax, payable and outstanding
 * amounts. It writes these into editor controls and then calls ResetState, which moves a saved
 * document back to edited. RemoveLineEntries and ReverseDocumentLines load stored rows for a key
 * and add negated-quantity inserts through transactionRepository. They then append updates or a
 * delete to the same batch; nothing here executes it.
 */
#region Using Directives
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
#endregion

public sealed partial class EntryEditForm4 : DevExpress.XtraEditors.XtraForm
    {
        #region Private Method

        /// <summary>
        /// Only the Saved mode changes, to Edited, and the buttons are refreshed; any other mode is
        /// left as it is, so repeated calls do nothing more.
        /// </summary>
        private void ResetState()
        {
            if (currentMode == BeepPlayer.EditMode.Saved)
            {
                currentMode = BeepPlayer.EditMode.Edited;
                ApplyModeButtons();
            }
        }

        /// <summary>
        /// Does nothing while the form is closing; otherwise every open form whose name matches is
        /// cast and told to reload its records.
        /// </summary>
        private void CloseOpenEditors()
        {
            if (isClosing)
                return;

            for (int i = 0; i < Application.OpenForms.Count; i++)
            {
                Form frm = Application.OpenForms[i];
                if (frm.Name.Equals(StringTable.GetString2(-1717071424)))
                    ((RecordSearchForm2)frm).ReloadRecords();
            }
        }

        /// <summary>
        /// Keeps documentNumber equal to the text shown in codeEdit, here taken from profileStore.
        /// </summary>
        private void LoadGeneratedCode()
        {
            codeEdit.Text = profileStore.ReadStoredValue();
            documentNumber = codeEdit.Text;
        }

        /// <summary>
        /// Like LoadGeneratedCode, this sets codeEdit and documentNumber together so they never
        /// disagree.
        /// </summary>
        private void ResetCode()
        {
            codeEdit.Text = StringTable.GetString2(-1716758839);
            documentNumber = codeEdit.Text;
        }

        private void RecalculateTotals()
        {
            decimal qut, qut_CUR, FE_DSC;
            int qut_ROW;

            System.Data.DataTable qut_TAB = ((System.Data.DataTable)gridControl.DataSource);

            FE_DSC = 0.0M;
            qut = qut_CUR = 0.0M;

            decimal qut_VAT, qut_PAY_PN, qut_PAY, qut_DIR_PN, qut_DIR, qut_REB;

            qut_DIR = 0.0M;
            qut_DIR_PN = 0.0M;
            qut_REB = 0.0M;
            qut_PAY_PN = 0.0M;
            qut_VAT = 0.0M;
            qut_ROW = 0;
            qut_PAY = 0.0M;
            // The totalAmount and discount fields are zeroed before the null check, so with no
            // data source they read zero and no control is updated.
            totalAmount = 0.0M;
            discount = 0.0M;

            if (qut_TAB == null)
                return;

            foreach (DataRow dr in qut_TAB.Rows)
            {
                qut_CUR += BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716738430)]);
                totalAmount  += BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716760397)]);
                qut_REB += Math.Round(BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1716543027)]), Settings2.DecimalPlaces);
                qut_DIR_PN += BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717126443)]);
                qut_ROW++;
            }

            qut_CUR = Math.Round(qut_CUR, Settings2.RetryLimit1);

            FE_DSC = Convert.ToDecimal(DiscountEdit.EditValue);

            UnitCostEdit.EditValue = qut_CUR;
            SearchEdit.EditValue = totalAmount;

            // The net is the summed column less the rounded RateEdit value, e.g. 200 - 20 = 180.
            qut = qut_CUR - Math.Round(Convert.ToDecimal(RateEdit.EditValue), Settings2.DecimalPlaces);
            qut_DIR = Convert.ToDecimal(TotalEdit.EditValue);

            // In this branch tax is zeroed and AmountEdit shows the rounded sum of the third
            // column, but qut is not increased by it.
            if (actionCombo.Text.Equals(StringTable.GetString2(-1716946377)))
            {
                TaxEdit.EditValue = 0.0M;
                AmountEdit.EditValue = Math.Round(qut_REB, Settings2.DecimalPlaces);
            }
            else if (actionCombo.Text.Equals(StringTable.GetString2(-1716536163)))
            {
                if (errorMessage == StringTable.GetString2(-1716978267))
                {
                    // The net is scaled by a fixed factor before the tax rate applies: with a net
                    // of 120 the base is 110, and TaxEdit 10 gives tax 11; otherwise 10% of 120
                    // gives 12.
                    decimal taxrate = Math.Round(0.9166666666666666666666666667m * qut, Settings2.DecimalPlaces);
                    qut_VAT = Math.Round((Convert.ToDecimal(TaxEdit.EditValue) / 100) * taxrate, Settings2.DecimalPlaces);
                }
                else
                {
                    qut_VAT = Math.Round((Convert.ToDecimal(TaxEdit.EditValue) / 100) * qut, Settings2.DecimalPlaces);
                }
                AmountEdit.EditValue = qut_VAT;

                qut += Convert.ToDecimal(AmountEdit.EditValue);
            }
            else
            {
                // AmountEdit is set to zero first, so adding it back leaves qut unchanged.
                TaxEdit.EditValue = 0.0M;
                AmountEdit.EditValue = 0.0M;
                qut += Convert.ToDecimal(AmountEdit.EditValue);
            }

            // Only when calcMode matches is the TotalEdit amount added to the payable figure.
            if (calcMode.Equals(StringTable.GetString2(-1716778038)))
            {
                qut_PAY_PN = qut + qut_DIR;
            }
            else
            {
                qut_PAY_PN = qut;
            }

            // Unlike the other roundings here, which use the default to-even rule, this rounds
            // halves away from zero: 2.345 at two places gives 2.35, not 2.34.
            qut_PAY_PN = Math.Round(qut_PAY_PN, Settings2.DecimalPlaces, MidpointRounding.AwayFromZero);
            
            QuantityEdit.EditValue = qut_PAY_PN;

            // The amount already paid is BalanceEdit plus SerialEdit; the balance due is clamped
            // at zero, e.g. 150 payable and 100 paid leaves 50, while 200 paid leaves 0.
            qut_PAY = Convert.ToDecimal(BalanceEdit.EditValue) + Convert.ToDecimal(SerialEdit.EditValue);

            if ((qut_PAY_PN - qut_PAY) > 0.0M)
            {
                GrandTotalEdit.EditValue = qut_PAY_PN - qut_PAY;
            }
            else
            {
                GrandTotalEdit.EditValue = 0.0M;
            }

            // StatusCombo is enabled or disabled according to how many grid rows were counted.
            LookupService.SetEnabledByCount(StatusCombo, isDefault, qut_ROW);

            ResetState();
        }

        /// <summary>
        /// Each summary row matching the key gets the difference of the two quantities added, e.g.
        /// stock 10 with new 7 and old 4 becomes 13.
        /// </summary>
        private void UpdateLineStock(string qut_STK, decimal qut_Q1, decimal qut_Q0)
        {
            foreach (DataRow dr in SummaryTable.Select(StringTable.GetString2(-1717126391) + qut_STK + StringTable.GetString2(-1716770838)))
            {
                dr[StringTable.GetString2(-1717165573)] = BeepPlayer.ToDecimal(dr[StringTable.GetString2(-1717165573)]) + (qut_Q1 - qut_Q0);
            }
        }

        private void RemoveLineEntries(string qut_STK, ref QueryBuilder2 rst)
        {
            string qut_ITM_KEY = string.Empty;
            string qut_ITM_NME = string.Empty;
            decimal qut_ITM_Q1 = 0.0M;
            
            postgresAccess.Prepare(StringTable.GetString2(-1717071428));
            postgresAccess.AddParameter(StringTable.GetString2(-1717071500), qut_STK);

            System.Data.DataTable qut_TBL = null;
            // When Fill returns a value above zero the method returns without queueing anything.
            if (postgresAccess.Fill(StringTable.GetString2(-1716779134), ref qut_TBL, true) > 0)
            {
                return;
            }

            foreach (DataRow qut_ROW in qut_TBL.Rows)
            {
                qut_ITM_KEY = BeepPlayer.ToText(qut_ROW[StringTable.GetString2(-1717126374)]);
                qut_ITM_Q1 = BeepPlayer.ToDecimal(qut_ROW[StringTable.GetString2(-1717126443)]);

                // The stored quantity is negated, so 5 is queued as -5 against accountCode.
                transactionRepository.BuildInsertCommand(qut_ITM_KEY, accountCode, qut_ITM_Q1 * (-1), 0, ref rst);

                qut_ITM_NME = StringTable.GetString2(-1717071515);

                // The update is built from this row's key and quantity, one for each stored row;
                // with no rows none is queued.
                rst.BeginStatement(QueryBuilder2.QueryMode.Update, StringTable.GetString2(-1716776378));
                rst.SetSql(qut_ITM_NME);

                // The value is taken from codeEdit.EditValue, which must be non-null here or
                // ToString throws.
                rst.AddValue(StringTable.GetString2(-1717071626), codeEdit.EditValue.ToString());
                rst.AddValue(StringTable.GetString2(-1717164534), qut_ITM_KEY);
                rst.AddValue(StringTable.GetString2(-1717071624), qut_ITM_Q1);

                rst.AddToBatch();
            }
        }

        private void ReverseDocumentLines(string qut_STK, ref QueryBuilder2 rst)
        {
            string qut_DOC_NME = string.Empty;
            decimal qut_DOC_Q1 = 0.0M;

            postgresAccess.Prepare(StringTable.GetString2(-1717071637));
            postgresAccess.AddParameter(StringTable.GetString2(-1717071697), qut_STK);

            System.Data.DataTable qut_TBL = null;
            if (postgresAccess.Fill(StringTable.GetString2(-1716779134), ref qut_TBL, true) > 0)
            {
                return;
            }

            foreach (DataRow qut_ROW in qut_TBL.Rows)
            {
                qut_DOC_NME = BeepPlayer.ToText(qut_ROW[StringTable.GetString2(-1717164534)]);
                qut_DOC_Q1 = BeepPlayer.ToDecimal(qut_ROW[StringTable.GetString2(-1717071624)]);

                // One negated insert is queued for each stored row; the rows themselves are not
                // changed.
                transactionRepository.BuildInsertCommand(qut_DOC_NME, accountCode, qut_DOC_Q1 * (-1), 0, ref rst);
            }

            // The single delete is queued after the loop, so it is added even when no rows were
            // returned, as long as Fill did not cause the early return.
            rst.BeginStatement(QueryBuilder2.QueryMode.Delete, StringTable.GetString2(-1717071728));

            rst.AddCondition(StringTable.GetString2(-1717071626), StringTable.GetString2(-1716768230), qut_STK, string.Empty);
            rst.AddToBatch();
        }

        #endregion
    }
