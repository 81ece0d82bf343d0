/*
 * A modal DevExpress dialog that edits one line item: its quantity, unit, unit price, up to four
 * discount rates and an adjustment, with a net total recomputed as fields change. The caller
 * builds it with an owner and item code, pushes values through the Set methods, calls
 * ShowAndGetResult, and reads the edited values back through the Get methods. Load fills the
 * history grid, and Shown copies the fields into the editors and snapshots the baselines. After
 * that, the editor change handlers chain into RecalculatePrice or RecalculateTotal. Save writes
 * the editors back to the fields, may run a confirmed shortfall check, and marks the result Ok.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

public sealed class PricingDialog : XtraForm
{
	/// <summary>
	/// Data access, lookup, pricing and permission helpers. The constructors create them all on
	/// SharedState.CurrentSession, so the dialog works against whatever session is current when it
	/// is built.
	/// </summary>
	private PostgresAccess db;
	private LookupService lookupService;
	private PriceCalculator2 priceCalculator;
	private Bootstrapper bootstrapper;
	/// <summary>
	/// Item key used as the query parameter for the history grid, for the unit combo contents and
	/// for every price lookup.
	/// </summary>
	private string itemCode;
	private string ownerCode;
	private string displayName = string.Empty;
	private string selectedType = string.Empty;
	private string productId = string.Empty;
	private string variantId = string.Empty;
	private string actionMode = string.Empty;
	private string priceMode = string.Empty;
	private string rateCode = string.Empty;

	/// <summary>
	/// Baseline that RestoreOriginalValues puts back when a save confirmation is declined. It is
	/// set in InitializeValues, and some RecalculatePrice branches move originalPrice to a freshly
	/// looked-up price.
	/// </summary>
	private decimal originalPrice;
	private decimal originalDiscount1;
	private decimal originalDiscount2;
	private decimal originalDiscount3;
	private decimal originalDiscount4;
	/// <summary>
	/// State captured just before the unit combo changes, by cmbType_EditValueChanging. Save uses
	/// it to undo a unit switch when the shortfall confirmation is declined.
	/// </summary>
	private decimal previousPrice;
	private decimal previousDiscount1;
	private decimal previousDiscount2;
	private decimal previousDiscount3;
	private decimal previousDiscount4;
	private string previousType = string.Empty;

	private decimal quantity;
	/// <summary>
	/// Backs SetSubtotal/GetSubtotal and holds the discount amount shown in txtDiscountAmount, not
	/// a line subtotal.
	/// </summary>
	private decimal discountAmount;
	private decimal unitPrice;
	private decimal total;
	private decimal adjustment;
	private decimal discount1;
	private decimal discount2;
	private decimal discount3;
	private decimal discount4;
	private decimal baseAmount;
	private decimal reserve;
	private string status = string.Empty;
	/// <summary>
	/// Set by the discount-1 and price handlers so that the discount-amount change they cause does
	/// not write a percentage back into discount 1. It is cleared only inside
	/// txtDiscountAmount_EditValueChanged, so it stays set until that handler next runs.
	/// </summary>
	private bool suppressPercentUpdate;
	private string category = string.Empty;
	private string subCategory = string.Empty;
	/// <summary>
	/// Value returned by ShowAndGetResult. InitializeValues sets it to Cancel, and only a completed
	/// save sets Ok.
	/// </summary>
	private BeepPlayer.SelectionResult selectionResult;
	/// <summary>
	/// Guard for the recalculation methods. It is false until the first Shown event, so value
	/// changes made before then skip price lookups and totals.
	/// </summary>
	private bool isShown;
	private decimal extraCharge;

	/// <summary>
	/// Optional price selector. LookupPrice passes it to the selector overload of GetPrice when it
	/// equals one string-table value, or when a forced lookup runs and it is non-empty.
	/// </summary>
	public string customSelector = string.Empty;

	private IContainer components;
	private SimpleButton btnClose;
	private TextEdit txtBrg;
	private LabelControl lblMerk;
	private TextEdit txtBarang;
	private LabelControl lblNamaBarang;
	private LabelControl lblKartu;
	private TextEdit txtQuantity;
	private LabelControl lblHarga;
	private TextEdit txtPrice;
	private LabelControl lblDiskonPack;
	private TextEdit txtTotal;
	private LabelControl lblDiskon;
	private SimpleButton btnSave;
	private LabelControl lblFromKarcis;
	private ComboBoxEdit cmbType;
	private TextEdit txtDiscountAmount;
	private TextEdit txtDiscount2;
	private LabelControl lblDiscount2;
	private TextEdit txtDiscount3;
	private LabelControl lblDiscount3;
	private TextEdit txtDiscount4;
	private LabelControl lblDiscount4;
	private TextEdit txtDiscount1;
	private TextEdit txtAdjustmentAmount;
	private TextEdit txtAdjustment;
	private LabelControl lblAdjustment;
	private RadioGroup rgPriceSource;
	private GridControl gridHistory;
	private GridView gridViewHistory;
	private GridColumn colKodeBarang;
	private GridColumn colKodeSatuan;
	private GridColumn colKodeHarga;
	private GridColumn colDiscLimit;
	private GridColumn colDiscDay;
	private GridColumn colDiscPara;
	private TextEdit txtReserve;
	private LabelControl lblExtraCharge;
	private TextEdit txtExtraCharge;

	/// <summary>
	/// Leaves priceMode empty, which puts InitializeValues in its default branch and hides the
	/// adjustment row.
	/// </summary>
	public PricingDialog(string ownerCode, string itemCode)
	{
		this.InitializeComponent();
		this.db = new PostgresAccess(SharedState.CurrentSession);
		this.lookupService = new LookupService(SharedState.CurrentSession);
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		this.bootstrapper = new Bootstrapper();
		this.itemCode = itemCode;
		this.ownerCode = ownerCode;
		this.isShown = false;
	}

	/// <summary>
	/// mode must not be null, because Equals is called on it. One mode value is stored as a
	/// different mode string, and any other value is kept as given.
	/// </summary>
	public PricingDialog(string ownerCode, string itemCode, string mode)
	{
		this.InitializeComponent();
		this.db = new PostgresAccess(SharedState.CurrentSession);
		this.lookupService = new LookupService(SharedState.CurrentSession);
		this.priceCalculator = new PriceCalculator2(SharedState.CurrentSession);
		this.bootstrapper = new Bootstrapper();
		this.itemCode = itemCode;
		this.ownerCode = ownerCode;
		if (mode.Equals(StringTable.GetString2(-1717478844)))
		{
			this.priceMode = StringTable.GetString2(-1716946377);
		}
		else
		{
			this.priceMode = mode;
		}
		this.isShown = false;
	}

	public void SetDisplayName(string value)
	{
		this.displayName = value;
	}

	public void SetActionMode(string value)
	{
		this.actionMode = value;
	}

	public void SetCategory(string value)
	{
		this.category = value;
	}

	public void SetSubCategory(string value)
	{
		this.subCategory = value;
	}

	public void SetVariantId(string value)
	{
		this.variantId = value;
	}

	public void SetProductId(string value)
	{
		this.productId = value;
	}

	/// <summary>
	/// Passed unchanged into every GetPrice call and into the minimum-price lookup in
	/// btnSave_Click.
	/// </summary>
	public void SetBaseAmount(decimal value)
	{
		this.baseAmount = value;
	}

	public void SetSelectedType(string value)
	{
		this.selectedType = value;
	}

	public string GetSelectedType()
	{
		return this.selectedType;
	}

	public void SetQuantity(decimal value)
	{
		this.quantity = value;
	}

	public decimal GetQuantity()
	{
		return this.quantity;
	}

	/// <summary>
	/// The four rate setters and getters map to discount1 through discount4, which InitializeValues
	/// shows and btnSave_Click reads back.
	/// </summary>
	public void SetRateOne(decimal value)
	{
		this.discount1 = value;
	}

	public decimal GetRateOne()
	{
		return this.discount1;
	}

	public void SetRateTwo(decimal value)
	{
		this.discount2 = value;
	}

	public decimal GetRateTwo()
	{
		return this.discount2;
	}

	public void SetRateThree(decimal value)
	{
		this.discount3 = value;
	}

	public decimal GetRateThree()
	{
		return this.discount3;
	}

	public void SetRateFour(decimal value)
	{
		this.discount4 = value;
	}

	public decimal GetRateFour()
	{
		return this.discount4;
	}

	/// <summary>
	/// InitializeValues overwrites the displayed amount with DiscountAmount(price, rate one), so
	/// the value set here shows only as long as no discount, amount or price change recomputes it.
	/// </summary>
	public void SetSubtotal(decimal value)
	{
		this.discountAmount = value;
	}

	public decimal GetSubtotal()
	{
		return this.discountAmount;
	}

	public void SetUnitPrice(decimal value)
	{
		this.unitPrice = value;
	}

	public decimal GetUnitPrice()
	{
		return this.unitPrice;
	}

	public void SetTotal(decimal value)
	{
		this.total = value;
	}

	public decimal GetTotal()
	{
		return this.total;
	}

	/// <summary>
	/// Compared in InitializeValues against fixed values to decide which price, discount and
	/// adjustment editors are enabled.
	/// </summary>
	public void SetStatus(string value)
	{
		this.status = value;
	}

	public void SetAdjustment(decimal value)
	{
		this.adjustment = value;
	}

	public decimal GetAdjustment()
	{
		return this.adjustment;
	}

	public void SetReserve(decimal value)
	{
		this.reserve = value;
	}

	public decimal GetReserve()
	{
		return this.reserve;
	}

	/// <summary>
	/// Passed to ApplyRate when the adjustment amount is computed in the adjustment price mode.
	/// </summary>
	public void SetRateCode(string value)
	{
		this.rateCode = value;
	}

	public string GetRateCode()
	{
		return this.rateCode;
	}

	public void SetExtraCharge(decimal value)
	{
		this.extraCharge = value;
	}

	public decimal GetExtraCharge()
	{
		return this.extraCharge;
	}

	/// <summary>
	/// Blocks until the form closes and returns Cancel unless btnSave_Click reached its Ok path.
	/// btnClose also carries DialogResult.Cancel, so clicking it ends the modal loop as well.
	/// </summary>
	public BeepPlayer.SelectionResult ShowAndGetResult()
	{
		base.ShowDialog();
		return this.selectionResult;
	}

	/// <summary>
	/// Runs once from the Shown handler. It formats the editors, fills the unit combo, copies the
	/// caller's values into the editors, sets enabling and visibility, and records the baselines.
	/// Shown sets isShown before calling this, so the isShown guards in the change handlers are
	/// already open while these assignments run.
	/// </summary>
	private void InitializeValues()
	{
		BeepPlayer.FormatAmount(this.txtQuantity, true);
		BeepPlayer.ApplyStyle(this.txtDiscount1);
		BeepPlayer.ApplyStyle(this.txtDiscount2);
		BeepPlayer.ApplyStyle(this.txtDiscount3);
		BeepPlayer.ApplyStyle(this.txtDiscount4);
		BeepPlayer.ApplyStyle(this.txtDiscountAmount);
		BeepPlayer.FormatAmount(this.txtPrice, true);
		BeepPlayer.FormatAmount(this.txtTotal, true);
		BeepPlayer.ApplyStyle(this.txtAdjustment);
		BeepPlayer.FormatAmount(this.txtAdjustmentAmount, true);
		BeepPlayer.FormatAmount(this.colKodeSatuan);
		BeepPlayer.FormatRateEdit(this.colDiscPara);
		BeepPlayer.FormatRateEdit(this.colDiscLimit);
		BeepPlayer.ApplyStyle(this.colDiscDay);
		BeepPlayer.ApplyStyle(this.txtExtraCharge);
		this.lookupService.FillComboFromQuery(this.cmbType, this.itemCode);
		this.txtBarang.EditValue = this.itemCode;
		this.txtBrg.EditValue = this.displayName;
		this.txtQuantity.EditValue = this.quantity;
		this.cmbType.EditValue = this.selectedType;
		this.txtPrice.EditValue = this.unitPrice;
		this.txtDiscountAmount.EditValue = this.discountAmount;
		this.txtDiscount1.EditValue = this.discount1;
		this.txtDiscount2.EditValue = this.discount2;
		this.txtDiscount3.EditValue = this.discount3;
		this.txtDiscount4.EditValue = this.discount4;
		this.txtTotal.EditValue = this.total;
		this.txtReserve.EditValue = this.reserve;
		this.txtAdjustment.EditValue = this.adjustment;
		this.txtExtraCharge.EditValue = this.extraCharge;
		// Recomputes the displayed discount amount from the shown price and discount-1 rate,
		// replacing whatever SetSubtotal supplied.
		decimal percent = Convert.ToDecimal(this.txtDiscount1.EditValue);
		decimal price = Convert.ToDecimal(this.txtPrice.EditValue);
		this.txtDiscountAmount.EditValue = BeepPlayer.DiscountAmount(price, percent);
		// Two status values unlock the price and discount editors and leave the adjustment editors
		// as they are. Any other status locks everything and then re-enables subsets: one status
		// reopens discounts and adjustment, and another reopens only the price.
		if (this.status == StringTable.GetString2(-1716766763) || this.status == StringTable.GetString2(-1717058195))
		{
			this.txtPrice.Enabled = true;
			this.txtDiscount1.Enabled = true;
			this.txtDiscountAmount.Enabled = true;
			this.txtDiscount2.Enabled = true;
			this.txtDiscount3.Enabled = true;
			this.txtDiscount4.Enabled = true;
		}
		else
		{
			this.txtPrice.Enabled = false;
			this.txtDiscount1.Enabled = false;
			this.txtDiscountAmount.Enabled = false;
			this.txtDiscount2.Enabled = false;
			this.txtDiscount3.Enabled = false;
			this.txtDiscount4.Enabled = false;
			this.txtAdjustment.Enabled = false;
			this.txtAdjustmentAmount.Enabled = false;
			if (this.status == StringTable.GetString2(-1716816792))
			{
				this.txtDiscount1.Enabled = true;
				this.txtDiscountAmount.Enabled = true;
				this.txtDiscount2.Enabled = true;
				this.txtDiscount3.Enabled = true;
				this.txtDiscount4.Enabled = true;
				this.txtAdjustment.Enabled = true;
				this.txtAdjustmentAmount.Enabled = true;
			}
			if (this.status == StringTable.GetString2(-1717152589))
			{
				this.txtPrice.Enabled = true;
			}
		}
		// The price-mode block runs after the status block and overrides it for the adjustment
		// editors. In the adjustment mode they are visible but disabled; in every other mode they
		// are hidden.
		if (this.priceMode == StringTable.GetString2(-1716946377))
		{
			this.lblAdjustment.Visible = true;
			this.txtAdjustment.Visible = true;
			this.txtAdjustmentAmount.Visible = true;
			this.txtAdjustmentAmount.Enabled = false;
			this.txtAdjustment.Enabled = false;
		}
		else if (this.priceMode == StringTable.GetString2(-1716536163))
		{
			this.lblAdjustment.Visible = false;
			this.txtAdjustment.Visible = false;
			this.txtAdjustmentAmount.Visible = false;
			this.txtAdjustmentAmount.Enabled = false;
		}
		else
		{
			this.lblAdjustment.Visible = false;
			this.txtAdjustment.Visible = false;
			this.txtAdjustmentAmount.Visible = false;
			this.txtAdjustmentAmount.Enabled = false;
		}
		this.ApplyCategoryLayout();
		// originalPrice comes from the editor value read back at the price read above, while
		// previousPrice comes from the unitPrice field. The two differ if a handler changed the
		// price editor during the assignments.
		this.originalPrice = price;
		this.originalDiscount1 = this.discount1;
		this.originalDiscount2 = this.discount2;
		this.originalDiscount3 = this.discount3;
		this.originalDiscount4 = this.discount4;
		this.previousType = this.selectedType;
		this.previousPrice = this.unitPrice;
		this.previousDiscount1 = this.discount1;
		this.previousDiscount2 = this.discount2;
		this.previousDiscount3 = this.discount3;
		this.previousDiscount4 = this.discount4;
		this.selectionResult = BeepPlayer.SelectionResult.Cancel;
	}

	/// <summary>
	/// Hides discount rows 2–4 and slides the total and adjustment rows up to close the gap. With
	/// the designer layout, the total editor moves from top 241 to 158 (discount 2's row) and the
	/// adjustment editors move from 268 to 184 (discount 3's row). The extra-charge row at 294 is
	/// not moved.
	/// </summary>
	private void CollapseDiscountRows()
	{
		this.lblDiscount2.Visible = false;
		this.lblDiscount3.Visible = false;
		this.lblDiscount4.Visible = false;
		this.txtDiscount2.Visible = false;
		this.txtDiscount3.Visible = false;
		this.txtDiscount4.Visible = false;
		this.lblDiskon.Top = this.lblDiscount2.Top;
		this.txtTotal.Top = this.txtDiscount2.Top;
		this.lblDiskonPack.Text = StringTable.GetString2(-1716697948);
		this.lblAdjustment.Top = this.lblDiscount3.Top;
		this.txtAdjustment.Top = this.txtDiscount3.Top;
		this.txtAdjustmentAmount.Top = this.txtDiscount3.Top;
	}

	private void ApplyCategoryLayout()
	{
		// The first category group shows all four discount rows. The second collapses them and
		// locks quantity and unit. The third also hides discount 1. The fourth only collapses. A
		// category matching no group keeps the designer layout.
		string value = this.category;
		if (value == StringTable.GetString2(-1716778644) || value == StringTable.GetString2(-1716778691) || value == StringTable.GetString2(-1716780412))
		{
			this.lblDiscount2.Visible = true;
			this.lblDiscount3.Visible = true;
			this.lblDiscount4.Visible = true;
			this.txtDiscount2.Visible = true;
			this.txtDiscount3.Visible = true;
			this.txtDiscount4.Visible = true;
			this.lblDiskonPack.Text = StringTable.GetString2(-1716574566);
		}
		else if (value == StringTable.GetString2(-1716778896))
		{
			this.CollapseDiscountRows();
			this.txtQuantity.Enabled = false;
			// Keeps the locked quantity readable in black instead of the disabled grey.
			this.txtQuantity.Properties.AppearanceDisabled.ForeColor = Color.Black;
			this.cmbType.Properties.ReadOnly = true;
		}
		else if (value == StringTable.GetString2(-1716947756) || value == StringTable.GetString2(-1716780433) || value == StringTable.GetString2(-1716780458))
		{
			this.txtDiscount1.Visible = false;
			this.CollapseDiscountRows();
		}
		else if (value == StringTable.GetString2(-1716778613) || value == StringTable.GetString2(-1716778737) || value == StringTable.GetString2(-1716778870) || value == StringTable.GetString2(-1716780430) || value == StringTable.GetString2(-1716778926) || value == StringTable.GetString2(-1716780451) || value == StringTable.GetString2(-1716570596))
		{
			this.CollapseDiscountRows();
		}
		value = this.category;
		// The price-source radio is shown only for the three categories that LoadPriceHistory
		// treats as the first history kind.
		if (value == StringTable.GetString2(-1716778644) || value == StringTable.GetString2(-1716778691) || value == StringTable.GetString2(-1716778613))
		{
			this.rgPriceSource.Visible = true;
		}
		else
		{
			this.rgPriceSource.Visible = false;
		}
		value = this.category;
		// Extra charge is visible only for two categories, and only when priceMode is one of two
		// values. Every other combination hides it.
		if (value == StringTable.GetString2(-1716778644) || value == StringTable.GetString2(-1716778691))
		{
			if (this.priceMode.Equals(StringTable.GetString2(-1716946377)) || this.priceMode.Equals(StringTable.GetString2(-1716536163)))
			{
				this.lblExtraCharge.Visible = true;
				this.txtExtraCharge.Visible = true;
				return;
			}
			this.lblExtraCharge.Visible = false;
			this.txtExtraCharge.Visible = false;
			return;
		}
		this.lblExtraCharge.Visible = false;
		this.txtExtraCharge.Visible = false;
	}

	/// <summary>
	/// Sets the caption text and the history query from kind, runs the query with the item and
	/// product codes, and binds the result to the grid. A kind that matches no branch leaves the
	/// caption untouched and prepares an empty query string.
	/// </summary>
	private void LoadPriceHistory(string kind)
	{
		string query = string.Empty;
		if (kind == StringTable.GetString2(-1716778644) || kind == StringTable.GetString2(-1716778691) || kind == StringTable.GetString2(-1716778613))
		{
			this.lblFromKarcis.Text = StringTable.GetString2(-1717478850) + this.lookupService.GetNameByCode(this.productId);
			this.colDiscPara.Caption = StringTable.GetString2(-1717478911);
			// Writing the radio's EditValue raises rgPriceSource_EditValueChanged when the value
			// actually changes, which reloads the history through this method again.
			this.rgPriceSource.EditValue = StringTable.GetString2(-1716767699);
		}
		else if (kind == StringTable.GetString2(-1716780412) || kind == StringTable.GetString2(-1716778737))
		{
			this.lblFromKarcis.Text = StringTable.GetString2(-1717459461) + this.lookupService.GetNameByCode(this.productId);
			this.colDiscPara.Caption = StringTable.GetString2(-1717478911);
		}
		else if (kind == StringTable.GetString2(-1716767247))
		{
			this.lblFromKarcis.Text = StringTable.GetString2(-1717459505);
			this.colDiscPara.Caption = StringTable.GetString2(-1717478911);
		}
		if (kind == StringTable.GetString2(-1716778644) || kind == StringTable.GetString2(-1716778691) || kind == StringTable.GetString2(-1716778613))
		{
			query = StringTable.GetString2(-1717459549);
		}
		else if (kind == StringTable.GetString2(-1716780412) || kind == StringTable.GetString2(-1716778737))
		{
			query = StringTable.GetString2(-1717459844);
		}
		else if (kind == StringTable.GetString2(-1716767247))
		{
			query = StringTable.GetString2(-1717459147);
		}
		this.db.Prepare(query);
		this.db.AddParameter(StringTable.GetString2(-1716724850), this.itemCode);
		this.db.AddParameter(StringTable.GetString2(-1716736315), this.productId);
		DataTable dataTable = null;
		// The grid is bound only when Fill returns zero or less. A positive result returns early
		// and leaves the previous DataSource in place.
		if (this.db.Fill(StringTable.GetString2(-1716779134), ref dataTable, true) > 0)
		{
			return;
		}
		this.gridHistory.DataSource = dataTable;
	}

	/// <summary>
	/// Load runs before Shown, so the history grid is filled before InitializeValues copies the
	/// caller's values into the editors.
	/// </summary>
	private void PricingDialog_Load(object sender, EventArgs e)
	{
		this.LoadPriceHistory(this.category);
	}

	private void rgPriceSource_EditValueChanged(object sender, EventArgs e)
	{
		// The first radio value reloads the first history kind. The other value needs an access
		// check first, and if access is denied the grid keeps its current rows while the radio
		// shows the new choice.
		if (this.rgPriceSource.EditValue.ToString().Equals(StringTable.GetString2(-1716767699)))
		{
			this.LoadPriceHistory(StringTable.GetString2(-1716778644));
			return;
		}
		if (!this.bootstrapper.HasAccess(StringTable.GetString2(-1717459436), Bootstrapper.AccessLevel.None, true))
		{
			return;
		}
		this.LoadPriceHistory(StringTable.GetString2(-1716767247));
	}

	/// <summary>
	/// Shown may fire more than once for a form, so the flag makes initialization run only the
	/// first time.
	/// </summary>
	private void PricingDialog_Shown(object sender, EventArgs e)
	{
		if (!this.isShown)
		{
			this.isShown = true;
			this.InitializeValues();
		}
	}

	private void PricingDialog_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Return)
		{
			// KeyPreview is on, so the form sees Enter before the focused editor and replaces it
			// with a keystroke sequence from the string table.
			SendKeys.Send(StringTable.GetString2(-1716776417));
			return;
		}
		if (e.KeyCode == Keys.F7)
		{
			// Focusing Save first moves focus off the editor being typed in, so its value is
			// committed before btnSave_Click reads the editors.
			this.btnSave.Focus();
			this.btnSave_Click(null, null);
		}
	}

	/// <summary>
	/// Converts a typed discount amount into the discount-1 percentage. An amount of zero or less
	/// sets the rate to 0. The percentage write fires the discount-1 handler, which recomputes the
	/// amount from the new rate.
	/// </summary>
	private void txtDiscountAmount_EditValueChanged(object sender, EventArgs e)
	{
		decimal amount = Convert.ToDecimal(this.txtDiscountAmount.EditValue);
		decimal price = Convert.ToDecimal(this.txtPrice.EditValue);
		if (!this.suppressPercentUpdate)
		{
			if (amount > 0m)
			{
				this.txtDiscount1.EditValue = BeepPlayer.DiscountPercent(amount, price);
			}
			else
			{
				this.txtDiscount1.EditValue = 0m;
			}
		}
		this.suppressPercentUpdate = false;
		if (!this.isShown)
		{
			return;
		}
		this.RecalculateTotal();
	}

	/// <summary>
	/// Called for any discount-rate change. It derives the discount amount from price and rate 1,
	/// computes the net total, then lets RecalculateTotal redo the total with the rounded price.
	/// For rates 2–4 the flag is not set, so the amount write can push a recomputed percentage back
	/// into discount 1.
	/// </summary>
	private void UpdateFromDiscounts()
	{
		decimal qty = Convert.ToDecimal(this.txtQuantity.EditValue);
		decimal price = Convert.ToDecimal(this.txtPrice.EditValue);
		decimal rate1 = Convert.ToDecimal(this.txtDiscount1.EditValue);
		decimal rate2 = Convert.ToDecimal(this.txtDiscount2.EditValue);
		decimal rate3 = Convert.ToDecimal(this.txtDiscount3.EditValue);
		decimal rate4 = Convert.ToDecimal(this.txtDiscount4.EditValue);
		this.txtDiscountAmount.EditValue = BeepPlayer.DiscountAmount(price, rate1);
		this.txtTotal.EditValue = DataValidationHelpers.CalculateNetAmount(qty, price, rate1, rate2, rate3, rate4);
		if (!this.isShown)
		{
			return;
		}
		this.RecalculateTotal();
	}

	private void txtDiscount1_EditValueChanged(object sender, EventArgs e)
	{
		// Set before the amount is recomputed, so the amount handler does not turn the amount back
		// into a percentage and loop between the two fields.
		this.suppressPercentUpdate = true;
		this.UpdateFromDiscounts();
	}

	private void txtDiscount2_EditValueChanged(object sender, EventArgs e)
	{
		this.UpdateFromDiscounts();
	}

	private void txtDiscount3_EditValueChanged(object sender, EventArgs e)
	{
		this.UpdateFromDiscounts();
	}

	private void txtDiscount4_EditValueChanged(object sender, EventArgs e)
	{
		this.UpdateFromDiscounts();
	}

	/// <summary>
	/// RecalculateTotal may rewrite the price with its rounded value, which raises this handler
	/// once more. The second run finds the price already rounded, so the chain stops. The discount
	/// amount is refreshed afterwards from the final price.
	/// </summary>
	private void txtPrice_EditValueChanged(object sender, EventArgs e)
	{
		decimal price = Convert.ToDecimal(this.txtPrice.EditValue);
		decimal rate1 = Convert.ToDecimal(this.txtDiscount1.EditValue);
		this.suppressPercentUpdate = true;
		this.RecalculateTotal();
		this.txtDiscountAmount.EditValue = BeepPlayer.DiscountAmount(price, rate1);
	}

	private void txtQuantity_EditValueChanged(object sender, EventArgs e)
	{
		// For two categories a quantity change forces a fresh price lookup. Others use
		// LookupPrice's normal selection, which may keep the typed price.
		if (this.category.Equals(StringTable.GetString2(-1716778926)) || this.category.Equals(StringTable.GetString2(-1716780451)))
		{
			this.RecalculatePrice(true);
			return;
		}
		this.RecalculatePrice(false);
	}

	/// <summary>
	/// Unless actionMode has one fixed value, a unit change forces a price lookup and stores in the
	/// hidden reserve editor how many base units one of the selected unit equals. Save copies that
	/// value to reserve.
	/// </summary>
	private void cmbType_SelectedValueChanged(object sender, EventArgs e)
	{
		decimal value = 0m;
		if (!this.actionMode.Equals(StringTable.GetString2(-1716766763)))
		{
			this.RecalculatePrice(true);
			value = this.priceCalculator.ConvertToBaseUnits(this.itemCode, this.cmbType.Text, 1m);
			this.txtReserve.EditValue = value;
		}
	}

	/// <summary>
	/// Picks a price by priority: an item whose pricing mode matches one value uses the plain
	/// lookup; otherwise, a customSelector equal to that value uses the selector lookup; otherwise,
	/// the current price editor value is kept. forceLookup then replaces that result with a lookup
	/// whose overload depends on whether customSelector is empty.
	/// </summary>
	private decimal LookupPrice(string unitText, decimal qty, bool forceLookup)
	{
		decimal price;
		if (this.priceCalculator.GetPriceMode(this.itemCode).Equals(StringTable.GetString2(-1716767699)))
		{
			price = this.priceCalculator.GetPrice(this.itemCode, this.productId, unitText, qty, this.variantId, this.baseAmount);
		}
		else if (this.customSelector.Equals(StringTable.GetString2(-1716767699)))
		{
			price = this.priceCalculator.GetPrice(this.itemCode, this.productId, unitText, qty, this.variantId, this.baseAmount, this.customSelector);
		}
		else
		{
			price = Convert.ToDecimal(this.txtPrice.EditValue);
		}
		if (forceLookup)
		{
			if (this.customSelector.Equals(string.Empty))
			{
				price = this.priceCalculator.GetPrice(this.itemCode, this.productId, unitText, qty, this.variantId, this.baseAmount);
			}
			else
			{
				price = this.priceCalculator.GetPrice(this.itemCode, this.productId, unitText, qty, this.variantId, this.baseAmount, this.customSelector);
			}
		}
		return price;
	}

	/// <summary>
	/// Re-prices the line for the current category and writes price and net total to the editors. A
	/// category or subcategory outside every group leaves price and net at 0 and the editors
	/// untouched, while the adjustment step below still runs on a net of 0.
	/// </summary>
	private void RecalculatePrice(bool forceLookup)
	{
		if (!this.isShown)
		{
			return;
		}
		decimal price = 0m;
		decimal net = 0m;
		string unitText = this.cmbType.Text;
		decimal qty = Convert.ToDecimal(this.txtQuantity.EditValue);
		decimal rate1 = Convert.ToDecimal(this.txtDiscount1.EditValue);
		decimal rate2 = Convert.ToDecimal(this.txtDiscount2.EditValue);
		decimal rate3 = Convert.ToDecimal(this.txtDiscount3.EditValue);
		decimal rate4 = Convert.ToDecimal(this.txtDiscount4.EditValue);
		string value = this.category;
		if (value == StringTable.GetString2(-1716778644) || value == StringTable.GetString2(-1716778691) || value == StringTable.GetString2(-1716778613) || value == StringTable.GetString2(-1716778926) || value == StringTable.GetString2(-1716780451))
		{
			string selector = StringTable.GetString2(-1716726319);
			// The setting decides whether the three named categories use their configured selector
			// text. The other two categories in this group always go through LookupPrice.
			bool useSelector = Settings2.UseLegacyLayout;
			if (this.category.Equals(StringTable.GetString2(-1716778613)))
			{
				selector = Settings2.TitleText;
			}
			else if (this.category.Equals(StringTable.GetString2(-1716778644)))
			{
				selector = Settings2.CaptionText;
			}
			else if (this.category.Equals(StringTable.GetString2(-1716778691)))
			{
				selector = Settings2.FooterText;
			}
			else
			{
				useSelector = false;
			}
			if (useSelector)
			{
				price = this.priceCalculator.GetPrice(this.itemCode, this.productId, unitText, qty, this.variantId, this.baseAmount, selector);
			}
			else
			{
				price = this.LookupPrice(unitText, qty, forceLookup);
			}
			// Rounds to the configured places with the default midpoint-to-even rule. With 2
			// places, 1234.5678 becomes 1234.57 and 2.345 becomes 2.34.
			price = Math.Round(price, Settings2.DecimalPlaces);
			this.txtPrice.EditValue = price;
			// Only these branches move the restore baseline to the looked-up price. The GetBasePrice
			// branches keep the earlier baseline.
			this.originalPrice = price;
			net = DataValidationHelpers.CalculateNetAmount(qty, price, rate1, rate2, rate3, rate4);
			this.txtTotal.EditValue = net;
		}
		else if (value == StringTable.GetString2(-1716778737) || value == StringTable.GetString2(-1716780412) || value == StringTable.GetString2(-1716780430) || value == StringTable.GetString2(-1716778870))
		{
			// This group is priced per unit from GetBasePrice with quantity 1, regardless of the quantity
			// entered. Quantity only enters through the net amount.
			price = this.priceCalculator.GetBasePrice(this.itemCode, unitText, Settings2.BaseCurrency, 1m);
			price = Math.Round(price, Settings2.DecimalPlaces);
			this.txtPrice.EditValue = price;
			net = DataValidationHelpers.CalculateNetAmount(qty, price, rate1, rate2, rate3, rate4);
			this.txtTotal.EditValue = net;
		}
		else if (value == StringTable.GetString2(-1716570596))
		{
			// This category's pricing depends on subCategory. One value follows the lookup path
			// and resets the baseline price. Another uses the per-unit base price. Any other value
			// leaves the price and total as they were.
			if (this.subCategory.Equals(StringTable.GetString2(-1716736228)))
			{
				price = this.LookupPrice(unitText, qty, forceLookup);
				price = Math.Round(price, Settings2.DecimalPlaces);
				this.txtPrice.EditValue = price;
				this.originalPrice = price;
				net = DataValidationHelpers.CalculateNetAmount(qty, price, rate1, rate2, rate3, rate4);
				this.txtTotal.EditValue = net;
			}
			else if (this.subCategory.Equals(StringTable.GetString2(-1716736956)))
			{
				price = this.priceCalculator.GetBasePrice(this.itemCode, unitText, Settings2.BaseCurrency, 1m);
				price = Math.Round(price, Settings2.DecimalPlaces);
				this.txtPrice.EditValue = price;
				net = DataValidationHelpers.CalculateNetAmount(qty, price, rate1, rate2, rate3, rate4);
				this.txtTotal.EditValue = net;
			}
		}
		// In the adjustment mode, the adjustment amount is recomputed from the new net. In one
		// other mode the adjustment is zeroed, which raises txtAdjustment_EditValueChanged and
		// RecalculateTotal if the value was non-zero.
		if (this.priceMode == StringTable.GetString2(-1716946377))
		{
			decimal adjustmentAmount = this.priceCalculator.ApplyRate(net, this.adjustment, this.GetRateCode());
			this.txtAdjustmentAmount.EditValue = adjustmentAmount;
			return;
		}
		if (this.priceMode == StringTable.GetString2(-1716536163))
		{
			this.txtAdjustment.EditValue = 0m;
		}
	}

	/// <summary>
	/// Raised before the combo takes its new value, so EditValue here is still the old unit and the
	/// price and discount editors still hold the old figures.
	/// </summary>
	private void cmbType_EditValueChanging(object sender, ChangingEventArgs e)
	{
		try
		{
			this.previousType = this.cmbType.EditValue.ToString();
			this.previousPrice = Convert.ToDecimal(this.txtPrice.EditValue);
			this.previousDiscount1 = Convert.ToDecimal(this.txtDiscount1.EditValue);
			this.previousDiscount2 = Convert.ToDecimal(this.txtDiscount2.EditValue);
			this.previousDiscount3 = Convert.ToDecimal(this.txtDiscount3.EditValue);
			this.previousDiscount4 = Convert.ToDecimal(this.txtDiscount4.EditValue);
		}
		catch
		{
		}
	}

	/// <summary>
	/// Re-rounds the price, writes it back, and recomputes the net total from quantity, price and
	/// the four rates. It then updates or clears the adjustment by the same priceMode rules as
	/// RecalculatePrice.
	/// </summary>
	private void RecalculateTotal()
	{
		if (!this.isShown)
		{
			return;
		}
		decimal qty = Convert.ToDecimal(this.txtQuantity.EditValue);
		decimal rate1 = Convert.ToDecimal(this.txtDiscount1.EditValue);
		decimal rate2 = Convert.ToDecimal(this.txtDiscount2.EditValue);
		decimal rate3 = Convert.ToDecimal(this.txtDiscount3.EditValue);
		decimal rate4 = Convert.ToDecimal(this.txtDiscount4.EditValue);
		decimal price = Convert.ToDecimal(this.txtPrice.EditValue);
		price = Math.Round(price, Settings2.DecimalPlaces);
		this.txtPrice.EditValue = price;
		decimal net = DataValidationHelpers.CalculateNetAmount(qty, price, rate1, rate2, rate3, rate4);
		this.txtTotal.EditValue = net;
		if (this.priceMode == StringTable.GetString2(-1716946377))
		{
			decimal adjustmentAmount = this.priceCalculator.ApplyRate(net, this.adjustment, this.GetRateCode());
			this.txtAdjustmentAmount.EditValue = adjustmentAmount;
			return;
		}
		if (this.priceMode == StringTable.GetString2(-1716536163))
		{
			this.txtAdjustment.EditValue = 0m;
		}
	}

	/// <summary>
	/// Each assignment raises its editor's change handler, so the total and discount amount are
	/// recomputed as the baseline is put back.
	/// </summary>
	private void RestoreOriginalValues()
	{
		this.txtPrice.EditValue = this.originalPrice;
		this.txtDiscount1.EditValue = this.originalDiscount1;
		this.txtDiscount2.EditValue = this.originalDiscount2;
		this.txtDiscount3.EditValue = this.originalDiscount3;
		this.txtDiscount4.EditValue = this.originalDiscount4;
	}

	private void btnSave_Click(object sender, EventArgs e)
	{
		// The fields are overwritten from the editors before the checks run. When a confirmation
		// is declined the dialog stays open, but these fields already hold the edited values.
		this.quantity = Convert.ToDecimal(this.txtQuantity.EditValue);
		this.selectedType = this.cmbType.EditValue.ToString();
		this.discountAmount = Convert.ToDecimal(this.txtDiscountAmount.EditValue);
		this.discount1 = Convert.ToDecimal(this.txtDiscount1.EditValue);
		this.discount2 = Convert.ToDecimal(this.txtDiscount2.EditValue);
		this.discount3 = Convert.ToDecimal(this.txtDiscount3.EditValue);
		this.discount4 = Convert.ToDecimal(this.txtDiscount4.EditValue);
		this.unitPrice = Convert.ToDecimal(this.txtPrice.EditValue);
		this.total = Convert.ToDecimal(this.txtTotal.EditValue);
		this.adjustment = Convert.ToDecimal(this.txtAdjustment.EditValue);
		this.reserve = Convert.ToDecimal(this.txtReserve.EditValue);
		this.extraCharge = Convert.ToDecimal(this.txtExtraCharge.EditValue);
		if (this.category.Equals(StringTable.GetString2(-1716778644)) || this.category.Equals(StringTable.GetString2(-1716778691)) || this.category.Equals(StringTable.GetString2(-1716778613)) || this.category.Equals(StringTable.GetString2(-1716570596)) && this.subCategory.Equals(StringTable.GetString2(-1716736228)))
		{
			decimal netAmount = 0m;
			decimal minimumAmount = 0m;
			// The shortfall check runs only when the configured group key equals one value.
			// Otherwise these categories save without prompting.
			if (Settings2.GroupKey.Equals(StringTable.GetString2(-1716777903)))
			{
				netAmount = DataValidationHelpers.CalculateNetAmountAlt(this.quantity, this.unitPrice, this.discount1, this.discount2, this.discount3, this.discount4);
				// The minimum is the base price for the chosen unit, variant and base amount,
				// compared against the net from the alternate net-amount formula.
				minimumAmount = this.priceCalculator.GetBasePrice(this.itemCode, this.selectedType, this.variantId, this.baseAmount);
				string message = this.lookupService.GetShortfallMessage(netAmount, minimumAmount, true);
				// A null or empty message means there is nothing to confirm, so the save goes
				// through.
				if (message != null && message != string.Empty)
				{
					bool allowed = true;
					DialogResult dialogResult = MessageBox.Show(message, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
					// For one category, access is checked after the first prompt, and a denial
					// forces the rollback below even if OK was pressed.
					if (this.category.Equals(StringTable.GetString2(-1716778691)))
					{
						allowed = this.bootstrapper.HasAccess(StringTable.GetString2(-1717536057), Bootstrapper.AccessLevel.None, true);
					}
					// A second confirmation follows only when the net is at or below the minimum.
					// If the user clicks OK on the first prompt and the net is above the minimum,
					// the save goes through.
					if (allowed && dialogResult == DialogResult.OK && netAmount <= minimumAmount)
					{
						if (this.category.Equals(StringTable.GetString2(-1716778691)))
						{
							dialogResult = MessageBox.Show(DataValidationHelpers.StringText63 + StringTable.GetString2(-1717459453), AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
						}
						else
						{
							dialogResult = MessageBox.Show(DataValidationHelpers.StringText63, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
						}
						if (dialogResult == DialogResult.OK && this.category.Equals(StringTable.GetString2(-1716778691)))
						{
							allowed = this.bootstrapper.HasAccess(StringTable.GetString2(-1717536088), Bootstrapper.AccessLevel.None, true);
						}
					}
					if (!allowed || dialogResult == DialogResult.Cancel || dialogResult == DialogResult.Ignore)
					{
						// If the unit changed since the last snapshot, the whole pre-change state
						// is restored, unit included. Otherwise the baseline is restored when any
						// compared value differs. Either way the dialog stays open.
						if (this.previousType != this.selectedType)
						{
							this.txtPrice.EditValue = this.previousPrice;
							this.txtDiscount1.EditValue = this.previousDiscount1;
							this.txtDiscount2.EditValue = this.previousDiscount2;
							this.txtDiscount3.EditValue = this.previousDiscount3;
							this.txtDiscount4.EditValue = this.previousDiscount4;
							this.cmbType.EditValue = this.previousType;
							return;
						}
						if (this.originalPrice != netAmount || this.originalDiscount1 != this.discount1 || this.originalDiscount2 != this.discount2 || this.originalDiscount3 != this.discount3 || this.originalDiscount4 != this.discount4)
						{
							this.RestoreOriginalValues();
						}
						return;
					}
				}
			}
		}
		else if (this.category.Equals(StringTable.GetString2(-1716778926)) || this.category.Equals(StringTable.GetString2(-1716780451)))
		{
			decimal netAmount2 = 0m;
			decimal minimumAmount2 = 0m;
			if (Settings2.GroupKey.Equals(StringTable.GetString2(-1716777903)))
			{
				netAmount2 = DataValidationHelpers.CalculateNetAmountAlt(this.quantity, this.unitPrice, this.discount1, this.discount2, this.discount3, this.discount4);
				minimumAmount2 = this.priceCalculator.GetBasePrice(this.itemCode, this.selectedType, this.variantId, this.baseAmount);
				string message2 = this.lookupService.GetShortfallMessage(netAmount2, minimumAmount2, true);
				if (message2 != null && message2 != string.Empty)
				{
					DialogResult dialogResult2 = MessageBox.Show(message2, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
					if (dialogResult2 == DialogResult.OK && netAmount2 <= minimumAmount2)
					{
						dialogResult2 = MessageBox.Show(DataValidationHelpers.StringText63, AppInfo.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
					}
					if (dialogResult2 == DialogResult.Cancel || dialogResult2 == DialogResult.Ignore)
					{
						if (this.originalPrice != netAmount2 || this.originalDiscount1 != this.discount1 || this.originalDiscount2 != this.discount2 || this.originalDiscount3 != this.discount3 || this.originalDiscount4 != this.discount4)
						{
							this.RestoreOriginalValues();
						}
						return;
					}
				}
			}
		}
		// Reached when no shortfall check applies, the message is empty, or every prompt was
		// confirmed.
		this.selectionResult = BeepPlayer.SelectionResult.Ok;
		base.Close();
	}

	private void btnClose_Click(object sender, EventArgs e)
	{
		this.selectionResult = BeepPlayer.SelectionResult.Cancel;
		base.Close();
	}

	/// <summary>
	/// Negative adjustments are stored as their absolute value, so -5 becomes 5. Writing the value
	/// back raises this handler once more, and that second run finds the value unchanged.
	/// </summary>
	private void txtAdjustment_EditValueChanged(object sender, EventArgs e)
	{
		if (!this.isShown)
		{
			return;
		}
		this.txtAdjustment.EditValue = Math.Abs(Convert.ToDecimal(this.txtAdjustment.EditValue));
		this.adjustment = Convert.ToDecimal(this.txtAdjustment.EditValue);
		this.RecalculateTotal();
	}

	private void gridViewHistory_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
	{
		// Turns off the grid's context menu so the history stays read-only.
		e.Allow = false;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Designer layout and event wiring. Default EditValue assignments come before the handlers are
	/// attached, so they raise no change events. KeyPreview lets PricingDialog_KeyDown see Enter
	/// and F7 first, and txtReserve is created hidden.
	/// </summary>
	private void InitializeComponent()
	{
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(PricingDialog));
		this.btnClose = new SimpleButton();
		this.txtBrg = new TextEdit();
		this.lblMerk = new LabelControl();
		this.txtBarang = new TextEdit();
		this.lblNamaBarang = new LabelControl();
		this.lblKartu = new LabelControl();
		this.txtQuantity = new TextEdit();
		this.lblHarga = new LabelControl();
		this.txtPrice = new TextEdit();
		this.lblDiskonPack = new LabelControl();
		this.txtTotal = new TextEdit();
		this.lblDiskon = new LabelControl();
		this.btnSave = new SimpleButton();
		this.lblFromKarcis = new LabelControl();
		this.cmbType = new ComboBoxEdit();
		this.txtDiscountAmount = new TextEdit();
		this.txtDiscount2 = new TextEdit();
		this.lblDiscount2 = new LabelControl();
		this.txtDiscount3 = new TextEdit();
		this.lblDiscount3 = new LabelControl();
		this.txtDiscount4 = new TextEdit();
		this.lblDiscount4 = new LabelControl();
		this.txtDiscount1 = new TextEdit();
		this.txtAdjustmentAmount = new TextEdit();
		this.txtAdjustment = new TextEdit();
		this.lblAdjustment = new LabelControl();
		this.rgPriceSource = new RadioGroup();
		this.gridHistory = new GridControl();
		this.gridViewHistory = new GridView();
		this.colKodeBarang = new GridColumn();
		this.colKodeSatuan = new GridColumn();
		this.colKodeHarga = new GridColumn();
		this.colDiscLimit = new GridColumn();
		this.colDiscDay = new GridColumn();
		this.colDiscPara = new GridColumn();
		this.txtReserve = new TextEdit();
		this.lblExtraCharge = new LabelControl();
		this.txtExtraCharge = new TextEdit();
		((ISupportInitialize)this.txtBrg.Properties).BeginInit();
		((ISupportInitialize)this.txtBarang.Properties).BeginInit();
		((ISupportInitialize)this.txtQuantity.Properties).BeginInit();
		((ISupportInitialize)this.txtPrice.Properties).BeginInit();
		((ISupportInitialize)this.txtTotal.Properties).BeginInit();
		((ISupportInitialize)this.cmbType.Properties).BeginInit();
		((ISupportInitialize)this.txtDiscountAmount.Properties).BeginInit();
		((ISupportInitialize)this.txtDiscount2.Properties).BeginInit();
		((ISupportInitialize)this.txtDiscount3.Properties).BeginInit();
		((ISupportInitialize)this.txtDiscount4.Properties).BeginInit();
		((ISupportInitialize)this.txtDiscount1.Properties).BeginInit();
		((ISupportInitialize)this.txtAdjustmentAmount.Properties).BeginInit();
		((ISupportInitialize)this.txtAdjustment.Properties).BeginInit();
		((ISupportInitialize)this.rgPriceSource.Properties).BeginInit();
		((ISupportInitialize)this.gridHistory).BeginInit();
		((ISupportInitialize)this.gridViewHistory).BeginInit();
		((ISupportInitialize)this.txtReserve.Properties).BeginInit();
		((ISupportInitialize)this.txtExtraCharge.Properties).BeginInit();
		base.SuspendLayout();
		this.btnClose.DialogResult = DialogResult.Cancel;
		this.btnClose.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716754737));
		this.btnClose.Location = new Point(659, 316);
		this.btnClose.Name = StringTable.GetString2(-1716754758);
		this.btnClose.RightToLeft = RightToLeft.No;
		this.btnClose.Size = new Size(84, 24);
		this.btnClose.TabIndex = 23;
		this.btnClose.Text = StringTable.GetString2(-1716754773);
		this.btnClose.Click += this.btnClose_Click;
		this.txtBrg.Location = new Point(95, 54);
		this.txtBrg.Name = StringTable.GetString2(-1716725116);
		this.txtBrg.Properties.MaxLength = 46;
		this.txtBrg.Properties.ReadOnly = true;
		this.txtBrg.Properties.ValidateOnEnterKey = true;
		this.txtBrg.Size = new Size(207, 20);
		this.txtBrg.TabIndex = 3;
		this.txtBrg.TabStop = false;
		this.lblMerk.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblMerk.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblMerk.Location = new Point(13, 57);
		this.lblMerk.Name = StringTable.GetString2(-1716764885);
		this.lblMerk.Size = new Size(76, 13);
		this.lblMerk.TabIndex = 2;
		this.lblMerk.Text = StringTable.GetString2(-1716616155);
		this.txtBarang.Location = new Point(95, 28);
		this.txtBarang.Name = StringTable.GetString2(-1716725100);
		this.txtBarang.Properties.MaxLength = 46;
		this.txtBarang.Properties.ReadOnly = true;
		this.txtBarang.Properties.ValidateOnEnterKey = true;
		this.txtBarang.Size = new Size(159, 20);
		this.txtBarang.TabIndex = 1;
		this.txtBarang.TabStop = false;
		this.lblNamaBarang.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblNamaBarang.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblNamaBarang.Location = new Point(13, 31);
		this.lblNamaBarang.Name = StringTable.GetString2(-1716764941);
		this.lblNamaBarang.Size = new Size(76, 13);
		this.lblNamaBarang.TabIndex = 0;
		this.lblNamaBarang.Text = StringTable.GetString2(-1716725067);
		this.lblKartu.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblKartu.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblKartu.Location = new Point(13, 83);
		this.lblKartu.Name = StringTable.GetString2(-1716614781);
		this.lblKartu.Size = new Size(76, 13);
		this.lblKartu.TabIndex = 4;
		this.lblKartu.Text = StringTable.GetString2(-1716758337);
		this.txtQuantity.EditValue = 0m;
		this.txtQuantity.Location = new Point(95, 80);
		this.txtQuantity.Name = StringTable.GetString2(-1716758368);
		this.txtQuantity.Properties.Appearance.Options.UseTextOptions = true;
		this.txtQuantity.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.txtQuantity.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.txtQuantity.Properties.DisplayFormat.FormatType = FormatType.Numeric;
		this.txtQuantity.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
		this.txtQuantity.Properties.EditFormat.FormatType = FormatType.Numeric;
		this.txtQuantity.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.txtQuantity.Properties.Mask.MaskType = MaskType.Numeric;
		this.txtQuantity.Size = new Size(88, 20);
		this.txtQuantity.TabIndex = 5;
		this.txtQuantity.EditValueChanged += this.txtQuantity_EditValueChanged;
		this.lblHarga.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblHarga.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblHarga.Location = new Point(13, 109);
		this.lblHarga.Name = StringTable.GetString2(-1716773791);
		this.lblHarga.Size = new Size(76, 13);
		this.lblHarga.TabIndex = 7;
		this.lblHarga.Text = StringTable.GetString2(-1717477807);
		this.txtPrice.EditValue = 0m;
		this.txtPrice.Location = new Point(95, 106);
		this.txtPrice.Name = StringTable.GetString2(-1717489484);
		this.txtPrice.Properties.Appearance.Options.UseTextOptions = true;
		this.txtPrice.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.txtPrice.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.txtPrice.Properties.DisplayFormat.FormatType = FormatType.Numeric;
		this.txtPrice.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
		this.txtPrice.Properties.EditFormat.FormatType = FormatType.Numeric;
		this.txtPrice.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.txtPrice.Properties.Mask.MaskType = MaskType.Numeric;
		this.txtPrice.Size = new Size(159, 20);
		this.txtPrice.TabIndex = 8;
		this.txtPrice.EditValueChanged += this.txtPrice_EditValueChanged;
		this.lblDiskonPack.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblDiskonPack.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblDiskonPack.Location = new Point(13, 135);
		this.lblDiskonPack.Name = StringTable.GetString2(-1717460532);
		this.lblDiskonPack.Size = new Size(76, 13);
		this.lblDiskonPack.TabIndex = 9;
		this.lblDiskonPack.Text = StringTable.GetString2(-1716574566);
		this.txtTotal.EditValue = 0m;
		this.txtTotal.Enabled = false;
		this.txtTotal.Location = new Point(95, 241);
		this.txtTotal.Name = StringTable.GetString2(-1716697100);
		this.txtTotal.Properties.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.txtTotal.Properties.Appearance.Options.UseFont = true;
		this.txtTotal.Properties.Appearance.Options.UseTextOptions = true;
		this.txtTotal.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.txtTotal.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.txtTotal.Properties.DisplayFormat.FormatType = FormatType.Numeric;
		this.txtTotal.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
		this.txtTotal.Properties.EditFormat.FormatType = FormatType.Numeric;
		this.txtTotal.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.txtTotal.Properties.Mask.MaskType = MaskType.Numeric;
		this.txtTotal.Size = new Size(159, 20);
		this.txtTotal.TabIndex = 19;
		this.lblDiskon.Appearance.Font = new Font(StringTable.GetString2(-1716779505), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.lblDiskon.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblDiskon.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblDiskon.Location = new Point(13, 244);
		this.lblDiskon.Name = StringTable.GetString2(-1717460558);
		this.lblDiskon.Size = new Size(76, 13);
		this.lblDiskon.TabIndex = 18;
		this.lblDiskon.Text = StringTable.GetString2(-1716721872);
		this.btnSave.Image = (Image)componentResourceManager.GetObject(StringTable.GetString2(-1716739335));
		this.btnSave.Location = new Point(569, 316);
		this.btnSave.Name = StringTable.GetString2(-1716739369);
		this.btnSave.RightToLeft = RightToLeft.No;
		this.btnSave.Size = new Size(84, 24);
		this.btnSave.TabIndex = 22;
		this.btnSave.Text = StringTable.GetString2(-1716575620);
		this.btnSave.Click += this.btnSave_Click;
		this.lblFromKarcis.Appearance.TextOptions.VAlignment = VertAlignment.Top;
		this.lblFromKarcis.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
		this.lblFromKarcis.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblFromKarcis.Location = new Point(332, 19);
		this.lblFromKarcis.Name = StringTable.GetString2(-1717460571);
		this.lblFromKarcis.Size = new Size(411, 45);
		this.lblFromKarcis.TabIndex = 20;
		this.lblFromKarcis.Text = StringTable.GetString2(-1716780676);
		this.cmbType.Location = new Point(186, 80);
		this.cmbType.Name = StringTable.GetString2(-1716706143);
		this.cmbType.Properties.Buttons.AddRange(new EditorButton[]
		{
			new EditorButton(ButtonPredefines.Combo)
		});
		this.cmbType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
		this.cmbType.Size = new Size(68, 20);
		this.cmbType.TabIndex = 6;
		this.cmbType.SelectedValueChanged += this.cmbType_SelectedValueChanged;
		this.cmbType.EditValueChanging += this.cmbType_EditValueChanging;
		this.txtDiscountAmount.EditValue = 0m;
		this.txtDiscountAmount.Location = new Point(151, 132);
		this.txtDiscountAmount.Name = StringTable.GetString2(-1717071895);
		this.txtDiscountAmount.Properties.Appearance.Options.UseTextOptions = true;
		this.txtDiscountAmount.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.txtDiscountAmount.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.txtDiscountAmount.Properties.DisplayFormat.FormatType = FormatType.Numeric;
		this.txtDiscountAmount.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.txtDiscountAmount.Properties.Mask.MaskType = MaskType.Numeric;
		this.txtDiscountAmount.Properties.ValidateOnEnterKey = true;
		this.txtDiscountAmount.Size = new Size(103, 20);
		this.txtDiscountAmount.TabIndex = 11;
		this.txtDiscountAmount.EditValueChanged += this.txtDiscountAmount_EditValueChanged;
		this.txtDiscount2.EditValue = 0m;
		this.txtDiscount2.Location = new Point(95, 158);
		this.txtDiscount2.Name = StringTable.GetString2(-1716593850);
		this.txtDiscount2.Properties.Appearance.Options.UseTextOptions = true;
		this.txtDiscount2.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.txtDiscount2.Properties.DisplayFormat.FormatType = FormatType.Numeric;
		this.txtDiscount2.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.txtDiscount2.Properties.Mask.MaskType = MaskType.Numeric;
		this.txtDiscount2.Properties.ValidateOnEnterKey = true;
		this.txtDiscount2.Size = new Size(50, 20);
		this.txtDiscount2.TabIndex = 13;
		this.txtDiscount2.EditValueChanged += this.txtDiscount2_EditValueChanged;
		this.lblDiscount2.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblDiscount2.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblDiscount2.Location = new Point(13, 161);
		this.lblDiscount2.Name = StringTable.GetString2(-1717460567);
		this.lblDiscount2.Size = new Size(76, 13);
		this.lblDiscount2.TabIndex = 12;
		this.lblDiscount2.Text = StringTable.GetString2(-1716574624);
		this.txtDiscount3.EditValue = 0m;
		this.txtDiscount3.Location = new Point(95, 184);
		this.txtDiscount3.Name = StringTable.GetString2(-1716593838);
		this.txtDiscount3.Properties.Appearance.Options.UseTextOptions = true;
		this.txtDiscount3.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.txtDiscount3.Properties.DisplayFormat.FormatType = FormatType.Numeric;
		this.txtDiscount3.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.txtDiscount3.Properties.Mask.MaskType = MaskType.Numeric;
		this.txtDiscount3.Properties.ValidateOnEnterKey = true;
		this.txtDiscount3.Size = new Size(50, 20);
		this.txtDiscount3.TabIndex = 15;
		this.txtDiscount3.EditValueChanged += this.txtDiscount3_EditValueChanged;
		this.lblDiscount3.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblDiscount3.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblDiscount3.Location = new Point(13, 187);
		this.lblDiscount3.Name = StringTable.GetString2(-1717460577);
		this.lblDiscount3.Size = new Size(76, 13);
		this.lblDiscount3.TabIndex = 14;
		this.lblDiscount3.Text = StringTable.GetString2(-1716574627);
		this.txtDiscount4.EditValue = 0m;
		this.txtDiscount4.Location = new Point(95, 210);
		this.txtDiscount4.Name = StringTable.GetString2(-1716593810);
		this.txtDiscount4.Properties.Appearance.Options.UseTextOptions = true;
		this.txtDiscount4.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.txtDiscount4.Properties.DisplayFormat.FormatType = FormatType.Numeric;
		this.txtDiscount4.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.txtDiscount4.Properties.Mask.MaskType = MaskType.Numeric;
		this.txtDiscount4.Properties.ValidateOnEnterKey = true;
		this.txtDiscount4.Size = new Size(50, 20);
		this.txtDiscount4.TabIndex = 17;
		this.txtDiscount4.EditValueChanged += this.txtDiscount4_EditValueChanged;
		this.lblDiscount4.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblDiscount4.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblDiscount4.Location = new Point(13, 213);
		this.lblDiscount4.Name = StringTable.GetString2(-1717460603);
		this.lblDiscount4.Size = new Size(76, 13);
		this.lblDiscount4.TabIndex = 16;
		this.lblDiscount4.Text = StringTable.GetString2(-1716574646);
		this.txtDiscount1.EditValue = 0m;
		this.txtDiscount1.Location = new Point(95, 132);
		this.txtDiscount1.Name = StringTable.GetString2(-1716593799);
		this.txtDiscount1.Properties.Appearance.Options.UseTextOptions = true;
		this.txtDiscount1.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.txtDiscount1.Properties.DisplayFormat.FormatType = FormatType.Numeric;
		this.txtDiscount1.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.txtDiscount1.Properties.Mask.MaskType = MaskType.Numeric;
		this.txtDiscount1.Properties.ValidateOnEnterKey = true;
		this.txtDiscount1.Size = new Size(50, 20);
		this.txtDiscount1.TabIndex = 10;
		this.txtDiscount1.EditValueChanged += this.txtDiscount1_EditValueChanged;
		this.txtAdjustmentAmount.EditValue = 0m;
		this.txtAdjustmentAmount.Location = new Point(151, 268);
		this.txtAdjustmentAmount.Name = StringTable.GetString2(-1717460597);
		this.txtAdjustmentAmount.Properties.Appearance.Options.UseTextOptions = true;
		this.txtAdjustmentAmount.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.txtAdjustmentAmount.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.txtAdjustmentAmount.Properties.DisplayFormat.FormatType = FormatType.Numeric;
		this.txtAdjustmentAmount.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.txtAdjustmentAmount.Properties.Mask.MaskType = MaskType.Numeric;
		this.txtAdjustmentAmount.Properties.ValidateOnEnterKey = true;
		this.txtAdjustmentAmount.Size = new Size(103, 20);
		this.txtAdjustmentAmount.TabIndex = 34;
		this.txtAdjustment.EditValue = 0m;
		this.txtAdjustment.Location = new Point(95, 268);
		this.txtAdjustment.Name = StringTable.GetString2(-1717460611);
		this.txtAdjustment.Properties.Appearance.Options.UseTextOptions = true;
		this.txtAdjustment.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.txtAdjustment.Properties.DisplayFormat.FormatType = FormatType.Numeric;
		this.txtAdjustment.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.txtAdjustment.Properties.Mask.MaskType = MaskType.Numeric;
		this.txtAdjustment.Properties.ValidateOnEnterKey = true;
		this.txtAdjustment.Size = new Size(50, 20);
		this.txtAdjustment.TabIndex = 33;
		this.txtAdjustment.EditValueChanged += this.txtAdjustment_EditValueChanged;
		this.lblAdjustment.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblAdjustment.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblAdjustment.Location = new Point(13, 271);
		this.lblAdjustment.Name = StringTable.GetString2(-1717460638);
		this.lblAdjustment.Size = new Size(76, 13);
		this.lblAdjustment.TabIndex = 32;
		this.lblAdjustment.Text = StringTable.GetString2(-1717460649);
		this.rgPriceSource.Location = new Point(332, 309);
		this.rgPriceSource.Name = StringTable.GetString2(-1717460645);
		this.rgPriceSource.Properties.Appearance.BackColor = Color.Transparent;
		this.rgPriceSource.Properties.Appearance.Options.UseBackColor = true;
		this.rgPriceSource.Properties.BorderStyle = BorderStyles.NoBorder;
		this.rgPriceSource.Properties.Items.AddRange(new RadioGroupItem[]
		{
			new RadioGroupItem(StringTable.GetString2(-1716767699), StringTable.GetString2(-1717460660)),
			new RadioGroupItem(StringTable.GetString2(-1716767247), StringTable.GetString2(-1717460679))
		});
		this.rgPriceSource.Size = new Size(183, 31);
		this.rgPriceSource.TabIndex = 35;
		this.rgPriceSource.EditValueChanged += this.rgPriceSource_EditValueChanged;
		this.gridHistory.Location = new Point(332, 70);
		this.gridHistory.MainView = this.gridViewHistory;
		this.gridHistory.Name = StringTable.GetString2(-1716756042);
		this.gridHistory.Size = new Size(411, 240);
		this.gridHistory.TabIndex = 36;
		this.gridHistory.TabStop = false;
		this.gridHistory.ViewCollection.AddRange(new BaseView[]
		{
			this.gridViewHistory
		});
		this.gridViewHistory.Columns.AddRange(new GridColumn[]
		{
			this.colKodeBarang,
			this.colKodeSatuan,
			this.colKodeHarga,
			this.colDiscLimit,
			this.colDiscDay,
			this.colDiscPara
		});
		this.gridViewHistory.GridControl = this.gridHistory;
		this.gridViewHistory.Name = StringTable.GetString2(-1716756039);
		this.gridViewHistory.OptionsView.ShowGroupPanel = false;
		this.gridViewHistory.OptionsView.ShowIndicator = false;
		this.gridViewHistory.PopupMenuShowing += this.gridViewHistory_PopupMenuShowing;
		this.colKodeBarang.AppearanceCell.Options.UseTextOptions = true;
		this.colKodeBarang.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
		this.colKodeBarang.AppearanceHeader.Options.UseTextOptions = true;
		this.colKodeBarang.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colKodeBarang.Caption = StringTable.GetString2(-1716756087);
		this.colKodeBarang.FieldName = StringTable.GetString2(-1716777468);
		this.colKodeBarang.Name = StringTable.GetString2(-1716856476);
		this.colKodeBarang.OptionsColumn.AllowEdit = false;
		this.colKodeBarang.OptionsColumn.AllowFocus = false;
		this.colKodeBarang.OptionsColumn.ReadOnly = true;
		this.colKodeBarang.OptionsFilter.AllowAutoFilter = false;
		this.colKodeBarang.OptionsFilter.AllowFilter = false;
		this.colKodeBarang.Visible = true;
		this.colKodeBarang.VisibleIndex = 0;
		this.colKodeBarang.Width = 84;
		this.colKodeSatuan.AppearanceHeader.Options.UseTextOptions = true;
		this.colKodeSatuan.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colKodeSatuan.Caption = StringTable.GetString2(-1716760397);
		this.colKodeSatuan.FieldName = StringTable.GetString2(-1716778572);
		this.colKodeSatuan.Name = StringTable.GetString2(-1716705109);
		this.colKodeSatuan.OptionsColumn.AllowEdit = false;
		this.colKodeSatuan.OptionsColumn.AllowFocus = false;
		this.colKodeSatuan.OptionsColumn.AllowSort = DefaultBoolean.False;
		this.colKodeSatuan.OptionsColumn.ReadOnly = true;
		this.colKodeSatuan.OptionsFilter.AllowAutoFilter = false;
		this.colKodeSatuan.OptionsFilter.AllowFilter = false;
		this.colKodeSatuan.Visible = true;
		this.colKodeSatuan.VisibleIndex = 1;
		this.colKodeSatuan.Width = 57;
		this.colKodeHarga.AppearanceHeader.Options.UseTextOptions = true;
		this.colKodeHarga.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colKodeHarga.Caption = StringTable.GetString2(-1716729448);
		this.colKodeHarga.FieldName = StringTable.GetString2(-1716729196);
		this.colKodeHarga.Name = StringTable.GetString2(-1716705138);
		this.colKodeHarga.OptionsColumn.AllowEdit = false;
		this.colKodeHarga.OptionsColumn.AllowFocus = false;
		this.colKodeHarga.OptionsColumn.AllowSort = DefaultBoolean.False;
		this.colKodeHarga.OptionsColumn.ReadOnly = true;
		this.colKodeHarga.OptionsFilter.AllowAutoFilter = false;
		this.colKodeHarga.OptionsFilter.AllowFilter = false;
		this.colKodeHarga.Visible = true;
		this.colKodeHarga.VisibleIndex = 2;
		this.colKodeHarga.Width = 55;
		this.colDiscLimit.AppearanceHeader.Options.UseTextOptions = true;
		this.colDiscLimit.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colDiscLimit.Caption = StringTable.GetString2(-1716729579);
		this.colDiscLimit.FieldName = StringTable.GetString2(-1717460714);
		this.colDiscLimit.Name = StringTable.GetString2(-1716705157);
		this.colDiscLimit.OptionsColumn.AllowEdit = false;
		this.colDiscLimit.OptionsColumn.AllowFocus = false;
		this.colDiscLimit.OptionsColumn.AllowSort = DefaultBoolean.False;
		this.colDiscLimit.OptionsColumn.ReadOnly = true;
		this.colDiscLimit.OptionsFilter.AllowAutoFilter = false;
		this.colDiscLimit.OptionsFilter.AllowFilter = false;
		this.colDiscLimit.Visible = true;
		this.colDiscLimit.VisibleIndex = 3;
		this.colDiscLimit.Width = 66;
		this.colDiscDay.AppearanceHeader.Options.UseTextOptions = true;
		this.colDiscDay.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colDiscDay.Caption = StringTable.GetString2(-1717460729);
		this.colDiscDay.FieldName = StringTable.GetString2(-1716553792);
		this.colDiscDay.Name = StringTable.GetString2(-1716684212);
		this.colDiscDay.OptionsColumn.AllowEdit = false;
		this.colDiscDay.OptionsColumn.AllowFocus = false;
		this.colDiscDay.OptionsColumn.AllowSort = DefaultBoolean.False;
		this.colDiscDay.OptionsColumn.ReadOnly = true;
		this.colDiscDay.OptionsFilter.AllowAutoFilter = false;
		this.colDiscDay.OptionsFilter.AllowFilter = false;
		this.colDiscDay.Visible = true;
		this.colDiscDay.VisibleIndex = 4;
		this.colDiscDay.Width = 32;
		this.colDiscPara.AppearanceHeader.Options.UseTextOptions = true;
		this.colDiscPara.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
		this.colDiscPara.Caption = StringTable.GetString2(-1716706064);
		this.colDiscPara.FieldName = StringTable.GetString2(-1716729315);
		this.colDiscPara.Name = StringTable.GetString2(-1716575581);
		this.colDiscPara.OptionsColumn.AllowEdit = false;
		this.colDiscPara.OptionsColumn.AllowFocus = false;
		this.colDiscPara.OptionsColumn.AllowSort = DefaultBoolean.False;
		this.colDiscPara.OptionsColumn.ReadOnly = true;
		this.colDiscPara.OptionsFilter.AllowAutoFilter = false;
		this.colDiscPara.OptionsFilter.AllowFilter = false;
		this.colDiscPara.Visible = true;
		this.colDiscPara.VisibleIndex = 5;
		this.colDiscPara.Width = 77;
		this.txtReserve.EditValue = 0m;
		this.txtReserve.Location = new Point(166, 320);
		this.txtReserve.Name = StringTable.GetString2(-1717460724);
		this.txtReserve.Properties.Appearance.Options.UseTextOptions = true;
		this.txtReserve.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.txtReserve.Properties.DisplayFormat.FormatString = StringTable.GetString2(-1716767579);
		this.txtReserve.Properties.DisplayFormat.FormatType = FormatType.Numeric;
		this.txtReserve.Properties.EditFormat.FormatString = StringTable.GetString2(-1716767579);
		this.txtReserve.Properties.EditFormat.FormatType = FormatType.Numeric;
		this.txtReserve.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.txtReserve.Properties.Mask.MaskType = MaskType.Numeric;
		this.txtReserve.Size = new Size(88, 20);
		this.txtReserve.TabIndex = 38;
		this.txtReserve.Visible = false;
		this.lblExtraCharge.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.lblExtraCharge.AutoSizeMode = LabelAutoSizeMode.None;
		this.lblExtraCharge.Location = new Point(12, 297);
		this.lblExtraCharge.Name = StringTable.GetString2(-1717460743);
		this.lblExtraCharge.Size = new Size(76, 13);
		this.lblExtraCharge.TabIndex = 39;
		this.lblExtraCharge.Text = StringTable.GetString2(-1717460759);
		this.txtExtraCharge.EditValue = 0m;
		this.txtExtraCharge.Location = new Point(95, 294);
		this.txtExtraCharge.Name = StringTable.GetString2(-1717460773);
		this.txtExtraCharge.Properties.Appearance.Options.UseTextOptions = true;
		this.txtExtraCharge.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
		this.txtExtraCharge.Properties.DisplayFormat.FormatType = FormatType.Numeric;
		this.txtExtraCharge.Properties.Mask.EditMask = StringTable.GetString2(-1716767579);
		this.txtExtraCharge.Properties.Mask.MaskType = MaskType.Numeric;
		this.txtExtraCharge.Properties.ValidateOnEnterKey = true;
		this.txtExtraCharge.Size = new Size(50, 20);
		this.txtExtraCharge.TabIndex = 40;
		base.AutoScaleDimensions = new SizeF(6f, 13f);
		base.AutoScaleMode = AutoScaleMode.Font;
		base.ClientSize = new Size(762, 352);
		base.Controls.Add(this.txtExtraCharge);
		base.Controls.Add(this.lblExtraCharge);
		base.Controls.Add(this.txtReserve);
		base.Controls.Add(this.gridHistory);
		base.Controls.Add(this.rgPriceSource);
		base.Controls.Add(this.txtAdjustmentAmount);
		base.Controls.Add(this.txtAdjustment);
		base.Controls.Add(this.lblAdjustment);
		base.Controls.Add(this.txtDiscount1);
		base.Controls.Add(this.txtDiscount4);
		base.Controls.Add(this.lblDiscount4);
		base.Controls.Add(this.txtDiscount3);
		base.Controls.Add(this.lblDiscount3);
		base.Controls.Add(this.txtDiscount2);
		base.Controls.Add(this.lblDiscount2);
		base.Controls.Add(this.cmbType);
		base.Controls.Add(this.lblFromKarcis);
		base.Controls.Add(this.btnSave);
		base.Controls.Add(this.lblDiskon);
		base.Controls.Add(this.txtTotal);
		base.Controls.Add(this.lblDiskonPack);
		base.Controls.Add(this.lblHarga);
		base.Controls.Add(this.txtPrice);
		base.Controls.Add(this.lblKartu);
		base.Controls.Add(this.txtQuantity);
		base.Controls.Add(this.txtBarang);
		base.Controls.Add(this.lblNamaBarang);
		base.Controls.Add(this.txtBrg);
		base.Controls.Add(this.lblMerk);
		base.Controls.Add(this.btnClose);
		base.Controls.Add(this.txtDiscountAmount);
		base.FormBorderStyle = FormBorderStyle.FixedDialog;
		base.Icon = (Icon)componentResourceManager.GetObject(StringTable.GetString2(-1716764968));
		base.KeyPreview = true;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = StringTable.GetString2(-1717460789);
		base.ShowInTaskbar = false;
		base.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringTable.GetString2(-1717460808);
		base.Load += this.PricingDialog_Load;
		base.Shown += this.PricingDialog_Shown;
		base.KeyDown += this.PricingDialog_KeyDown;
		((ISupportInitialize)this.txtBrg.Properties).EndInit();
		((ISupportInitialize)this.txtBarang.Properties).EndInit();
		((ISupportInitialize)this.txtQuantity.Properties).EndInit();
		((ISupportInitialize)this.txtPrice.Properties).EndInit();
		((ISupportInitialize)this.txtTotal.Properties).EndInit();
		((ISupportInitialize)this.cmbType.Properties).EndInit();
		((ISupportInitialize)this.txtDiscountAmount.Properties).EndInit();
		((ISupportInitialize)this.txtDiscount2.Properties).EndInit();
		((ISupportInitialize)this.txtDiscount3.Properties).EndInit();
		((ISupportInitialize)this.txtDiscount4.Properties).EndInit();
		((ISupportInitialize)this.txtDiscount1.Properties).EndInit();
		((ISupportInitialize)this.txtAdjustmentAmount.Properties).EndInit();
		((ISupportInitialize)this.txtAdjustment.Properties).EndInit();
		((ISupportInitialize)this.rgPriceSource.Properties).EndInit();
		((ISupportInitialize)this.gridHistory).EndInit();
		((ISupportInitialize)this.gridViewHistory).EndInit();
		((ISupportInitialize)this.txtReserve.Properties).EndInit();
		((ISupportInitialize)this.txtExtraCharge.Properties).EndInit();
		base.ResumeLayout(false);
	}
}
