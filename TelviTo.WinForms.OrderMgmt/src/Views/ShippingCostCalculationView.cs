/*
 * Shows a dialog in which the user picks a shipping product and a calculation method: per product
 * definition (sum, average, maximum or minimum), a fixed percentage, or a fixed amount. A
 * per-variant preview from the view model is shown in a vertical grid. OnLoad first pushes the
 * saved settings into the controls with the input handlers detached, then loads the view model,
 * binds the grid and runs one calculation. After that, every input change goes through
 * OnInput_ValueChanged, which refreshes the enabled and focus state and asks the view model to
 * recalculate. The view model's change event only triggers a grid redraw. On OK, OnFormClosed
 * writes the choices back to the user settings.
 */
using System;
using System.Windows.Forms;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Data.Contracts.ProductMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.ProductMgmt;
using TelviTo.WinForms.OrderMgmt.Properties;
using TelviTo.WinForms.OrderMgmt.ViewModels;
using Settings = TelviTo.WinForms.OrderMgmt.Properties.Settings;

namespace TelviTo.WinForms.OrderMgmt.Views
{
    /// <summary>
    /// Dialog that previews the shipping cost of a sales document for each variant. On OK it stores
    /// the chosen product, calculation type and fixed value in the user settings.
    /// </summary>
    public class ShippingCostCalculationView : FormXpoOkCancel
    {
        /// <summary>
        /// The repository is created in OnLoad with its own session, which lives until the form is
        /// disposed.
        /// </summary>
        private IArticleRepository articleRepository;
        /// <summary>
        /// This container is disposed in Dispose when the form is disposed with disposing set to
        /// true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelHeader;
        private DevExpress.XtraEditors.LabelControl labelDocumentType;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditDocumentNr;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMwst;
        private DevExpress.XtraEditors.CheckEdit checkEditCalculateBasedOnProduct;
        private Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector spinEditDataSelectorProduct;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit checkEditSum;
        private DevExpress.XtraEditors.CheckEdit checkEditAverage;
        private DevExpress.XtraEditors.CheckEdit checkEditMax;
        private DevExpress.XtraEditors.CheckEdit checkEditMin;
        private DevExpress.XtraEditors.CheckEdit checkEditPercent;
        private DevExpress.XtraEditors.CheckEdit checkEditAmount;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditPercent;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditAmount;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelArtikel;
        private DevExpress.XtraEditors.LabelControl labelCustomer;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowVariante;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBasedOnProductDef;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShippingCostSum;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShippingCostAverage;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShippingCostMaximum;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShippingCostMinimum;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShippingCostBasedOnPercent;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShippingCostFixAmount;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTotal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTotalTransportkostenBisher;
        /// <summary>
        /// row has no field name and a height of 10. It serves as the spacer between the totals and
        /// the variant rows in the grid.
        /// </summary>
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTransportkosten;

        public ShippingCostCalculationView()
        {
            // The tab order is set after InitializeComponent, so all controls already exist when
            // it is computed.
            InitializeComponent();
            new TabOrderController(this).SetTabOrder(TabOrderController.TabScheme.TopLeftToBottomRight);
        }

        /// <summary>
        /// This must be assigned before the form loads, otherwise OnLoad throws an
        /// ArgumentException.
        /// </summary>
        public ShippingCostCalculationViewModel ViewModel { get; set; }

        private void RefreshUIState()
        {
            // Sum, average, maximum and minimum are radio group 1 and apply only under the
            // product-definition option. They are disabled, but keep their check, when another
            // main option is chosen.
            checkEditSum.Enabled = checkEditMin.Enabled = checkEditMax.Enabled = checkEditAverage.Enabled = checkEditCalculateBasedOnProduct.Checked;
            // If no group-1 box is checked, the focused row is left unchanged.
            if (checkEditCalculateBasedOnProduct.Checked)
            {
                // The focused preview row follows the selected variant, so the value that will be
                // used stands out.
                if (checkEditSum.Checked)
                    vGridControl1.FocusedRow = rowShippingCostSum;
                else if (checkEditAverage.Checked)
                    vGridControl1.FocusedRow = rowShippingCostAverage;
                else if (checkEditMax.Checked)
                    vGridControl1.FocusedRow = rowShippingCostMaximum;
                else if (checkEditMin.Checked)
                    vGridControl1.FocusedRow = rowShippingCostMinimum;
            }
            else if (checkEditPercent.Checked)
                vGridControl1.FocusedRow = rowShippingCostBasedOnPercent;
            else if (checkEditAmount.Checked)
                vGridControl1.FocusedRow = rowShippingCostFixAmount;

            // Each input box is editable only while its own option is selected. The other box
            // still feeds its stored value into the preview.
            textEditPercent.ReadOnly = !checkEditPercent.Checked;
            textEditAmount.ReadOnly = !checkEditAmount.Checked;
        }

        /// <summary>
        /// This is null when the selector holds no Artikel.
        /// </summary>
        public Artikel ShippingCostProduct => spinEditDataSelectorProduct.Value as Artikel;

        public decimal ShippingCost { get; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                // Handlers are detached while the saved settings are pushed into the controls.
                // Otherwise each assignment would start a recalculation before ViewModel.Load has
                // run. The finally block always reattaches them, even if loading throws.
                UnregisterEvents();

                if (ViewModel == null)
                    throw new ArgumentException("ViewModel ist not set properly.");

                articleRepository = IoC.Resolve<IArticleRepository>();
                // The session has to exist before it is registered for disposal and before the
                // product lookups below use the repository.
                articleRepository.CreateSession();
                spinEditDataSelectorProduct.BusinessLogic = articleRepository;
                // A factory is passed instead of a view, so the article table view is only
                // resolved when the selector asks for it.
                spinEditDataSelectorProduct.RegisterSelectionController(() => IoC.Resolve<IShowArticleTableView>());
                // The repository session is handed to the form so it is disposed together with it.
                RegisterDisposable(articleRepository.Session);

                // A stored product number above zero means a product was chosen on an earlier OK.
                // Otherwise the last article is preselected.
                if (Settings.Default.ShippingCost_ProductNumber > 0L)
                {
                    var filter = articleRepository.GetFilter(x => x.Nr == Settings.Default.ShippingCost_ProductNumber);
                    var product = articleRepository.Find(filter);
                    spinEditDataSelectorProduct.Value = product;
                }
                else
                    spinEditDataSelectorProduct.Value = articleRepository.Get(DataLoadDirection.Last);

                // These assignments happen while the handlers are detached, so they do not trigger
                // a calculation.
                textEditPercent.EditValue = Settings.Default.ShippingCost_Percent;
                textEditAmount.EditValue = Settings.Default.ShippingCost_Amount;

                // Any other value leaves the designer defaults, which are "based on product" with
                // Sum checked.
                switch (Settings.Default.ShippingCostCalculationType)
                {
                    // The radio groups keep themselves consistent. Checking an option in group 0
                    // (product definition, percent, amount) or group 1 (sum, average, max, min)
                    // unchecks the others in the same group.
                    case ShippingCostCalculationType.AccordingToProductDefinition_Sum:
                        checkEditCalculateBasedOnProduct.Checked = true;
                        checkEditSum.Checked = true;
                        break;
                    case ShippingCostCalculationType.AccordingToProductDefinition_Avg:
                        checkEditCalculateBasedOnProduct.Checked = true;
                        checkEditAverage.Checked = true;
                        break;
                    case ShippingCostCalculationType.AccordingToProductDefinition_Max:
                        checkEditCalculateBasedOnProduct.Checked = true;
                        checkEditMax.Checked = true;
                        break;
                    case ShippingCostCalculationType.AccordingToProductDefinition_Min:
                        checkEditCalculateBasedOnProduct.Checked = true;
                        checkEditMin.Checked = true;
                        break;
                    // The fixed modes leave group 1 at its designer default (Sum). Switching back
                    // to the product definition option therefore starts with Sum selected.
                    case ShippingCostCalculationType.FixPercentag:
                        checkEditPercent.Checked = true;
                        break;
                    case ShippingCostCalculationType.FixAmount:
                        checkEditAmount.Checked = true;
                        break;
                }

                // Load must run before the document fields and ShippingCosts are read below.
                ViewModel.Load();

                labelDocumentType.Text = ViewModel.DocumentType;
                textEditDocumentNr.EditValue = ViewModel.DocumentNumber;
                textEditMwst.EditValue = ViewModel.TaxCode;
                labelCustomer.Text = ViewModel.CustomerAddress;

                // The variant caption row is shown only when there is more than one variant to
                // compare.
                rowVariante.Visible = ViewModel.ShippingCosts.Count > 1;
                vGridControl1.DataSource = ViewModel.ShippingCosts;
                // The grid is bound to the same collection, so a change event only needs a redraw.
                ViewModel.ShippingCostsChanged += ViewModel_ShippingCostsChanged;

                // After the settings are applied, the preview is calculated once, explicitly.
                OnInput_ValueChanged(this, EventArgs.Empty);
            }
            finally
            {
                RegisterEvents();
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // Unsubscribing keeps the view model, which is supplied from outside, from holding on
            // to this closed form.
            ViewModel.ShippingCostsChanged -= ViewModel_ShippingCostsChanged;

            // Settings change only when the dialog is confirmed. Cancel keeps the previous
            // choices.
            if (DialogResult == DialogResult.OK)
            {
                // The product number is stored only when the selector holds a Produkt. Otherwise
                // the earlier number is kept.
                if (spinEditDataSelectorProduct.Value is Produkt product)
                    Settings.Default.ShippingCost_ProductNumber = product.Nr;

                // The calculation type is always stored on OK, using the same mapping as the
                // preview calculation.
                Settings.Default.ShippingCostCalculationType = GetSelectedCalculationType();

                // Only the value of the active fixed mode is stored. The other one keeps its
                // earlier setting.
                if (checkEditPercent.Checked)
                    Settings.Default.ShippingCost_Percent = Convert.ToDecimal(textEditPercent.EditValue);
                else if (checkEditAmount.Checked)
                    Settings.Default.ShippingCost_Amount = Convert.ToDecimal(textEditAmount.EditValue);
            }
        }

        /// <summary>
        /// Maps the radio buttons to a calculation type. Sum is the result when nothing matching is
        /// checked.
        /// </summary>
        private ShippingCostCalculationType GetSelectedCalculationType()
        {
            // Sum is also returned when the product option is checked but no group-1 option is.
            var result = ShippingCostCalculationType.AccordingToProductDefinition_Sum;
            if (checkEditCalculateBasedOnProduct.Checked)
            {
                if (checkEditSum.Checked)
                    result = ShippingCostCalculationType.AccordingToProductDefinition_Sum;
                else if (checkEditMax.Checked)
                    result = ShippingCostCalculationType.AccordingToProductDefinition_Max;
                else if (checkEditMin.Checked)
                    result = ShippingCostCalculationType.AccordingToProductDefinition_Min;
                else if (checkEditAverage.Checked)
                    result = ShippingCostCalculationType.AccordingToProductDefinition_Avg;
            }
            else if (checkEditPercent.Checked)
                result = ShippingCostCalculationType.FixPercentag;
            else if (checkEditAmount.Checked)
                result = ShippingCostCalculationType.FixAmount;
            // For example, with the percent option checked the result is FixPercentag. With the
            // product option and Min checked it is AccordingToProductDefinition_Min.
            return result;
        }

        /// <summary>
        /// Every input that affects the preview runs through OnInput_ValueChanged. A new input must
        /// be added both here and in UnregisterEvents.
        /// </summary>
        protected override void RegisterEvents()
        {
            base.RegisterEvents();
            checkEditCalculateBasedOnProduct.CheckedChanged += OnInput_ValueChanged;
            checkEditPercent.CheckedChanged += OnInput_ValueChanged;
            checkEditAmount.CheckedChanged += OnInput_ValueChanged;
            checkEditSum.CheckedChanged += OnInput_ValueChanged;
            checkEditAverage.CheckedChanged += OnInput_ValueChanged;
            checkEditMin.CheckedChanged += OnInput_ValueChanged;
            checkEditMax.CheckedChanged += OnInput_ValueChanged;
            spinEditDataSelectorProduct.ValueChanged += OnInput_ValueChanged;
            textEditPercent.EditValueChanged += OnInput_ValueChanged;
            textEditAmount.EditValueChanged += OnInput_ValueChanged;
        }

        /// <summary>
        /// Removing a handler that is not attached does nothing, so calling this while already
        /// detached does no harm.
        /// </summary>
        protected override void UnregisterEvents()
        {
            base.UnregisterEvents();
            checkEditCalculateBasedOnProduct.CheckedChanged -= OnInput_ValueChanged;
            checkEditPercent.CheckedChanged -= OnInput_ValueChanged;
            checkEditAmount.CheckedChanged -= OnInput_ValueChanged;
            checkEditSum.CheckedChanged -= OnInput_ValueChanged;
            checkEditAverage.CheckedChanged -= OnInput_ValueChanged;
            checkEditMin.CheckedChanged -= OnInput_ValueChanged;
            checkEditMax.CheckedChanged -= OnInput_ValueChanged;
            spinEditDataSelectorProduct.ValueChanged -= OnInput_ValueChanged;
            textEditPercent.EditValueChanged -= OnInput_ValueChanged;
            textEditAmount.EditValueChanged -= OnInput_ValueChanged;
        }

        private void ViewModel_ShippingCostsChanged(object sender, EventArgs e)
        {
            // RefreshDataSource makes the grid re-read the bound ShippingCosts collection, so the
            // new values appear.
            vGridControl1.RefreshDataSource();
        }

        /// <summary>
        /// Recalculates the preview from the current inputs for the selected product.
        /// </summary>
        private void OnInput_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Detaching the handlers stops the focus and ReadOnly changes below, and anything
                // UpdateShippingCosts sets off, from calling this handler again.
                UnregisterEvents();
                // The UI state is refreshed before the product check, so the ReadOnly flags and
                // the focused row follow the options even when no product is selected.
                RefreshUIState();

                // With no product selected, only the UI state is refreshed and the preview keeps
                // its previous values.
                if (!(spinEditDataSelectorProduct.Value is Produkt product))
                    return;

                // Convert.ToDecimal turns a null EditValue into 0. A non-numeric value throws.
                var percent = Convert.ToDecimal(textEditPercent.EditValue);
                var amount = Convert.ToDecimal(textEditAmount.EditValue);
                var calculationType = GetSelectedCalculationType();
                // Both values are passed whatever mode is selected. For example, with the percent
                // box at 5, an empty amount box and the percent option checked, the call receives
                // product.Nr, 5, 0 and FixPercentag.
                ViewModel.UpdateShippingCosts(product.Nr, percent, amount, calculationType);
            }
            finally
            {
                RegisterEvents();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The guard skips the container when Dispose is called with disposing set to false,
            // and when the container was never created.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The main options share RadioGroupIndex 0 and the product-definition
        /// variants share index 1. The designer defaults check the product option and Sum
        /// (EditValue true). Each grid row binds by FieldName to a property of the ShippingCosts
        /// items, and rowBasedOnProductDef holds the four variant rows as children. panelFooter
        /// belongs to the base form and is only repositioned here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ShippingCostCalculationView));
            panelHeader = new DevExpress.XtraEditors.PanelControl();
            labelCustomer = new DevExpress.XtraEditors.LabelControl();
            labelArtikel = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            spinEditDataSelectorProduct = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector();
            textEditMwst = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            textEditDocumentNr = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            labelDocumentType = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            checkEditCalculateBasedOnProduct = new DevExpress.XtraEditors.CheckEdit();
            checkEditSum = new DevExpress.XtraEditors.CheckEdit();
            checkEditAverage = new DevExpress.XtraEditors.CheckEdit();
            checkEditMax = new DevExpress.XtraEditors.CheckEdit();
            checkEditMin = new DevExpress.XtraEditors.CheckEdit();
            checkEditPercent = new DevExpress.XtraEditors.CheckEdit();
            checkEditAmount = new DevExpress.XtraEditors.CheckEdit();
            textEditPercent = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            textEditAmount = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            vGridControl1 = new DevExpress.XtraVerticalGrid.VGridControl();
            rowVariante = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowTotal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowTotalTransportkostenBisher = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowTransportkosten = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowBasedOnProductDef = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowShippingCostSum = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowShippingCostAverage = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowShippingCostMaximum = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowShippingCostMinimum = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowShippingCostBasedOnPercent = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowShippingCostFixAmount = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)panelFooter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelHeader).BeginInit();
            panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)spinEditDataSelectorProduct.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditMwst.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditDocumentNr.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditCalculateBasedOnProduct.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditSum.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditAverage.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditMax.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditMin.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditPercent.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditAmount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditPercent.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditAmount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)vGridControl1).BeginInit();
            SuspendLayout();
            // 
            // panelFooter
            // 
            panelFooter.Location = new System.Drawing.Point(0, 479);
            panelFooter.Size = new System.Drawing.Size(612, 34);
            // 
            // panelHeader
            // 
            panelHeader.Appearance.BackColor = System.Drawing.Color.White;
            panelHeader.Appearance.Options.UseBackColor = true;
            panelHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelHeader.Controls.Add(labelCustomer);
            panelHeader.Controls.Add(labelArtikel);
            panelHeader.Controls.Add(spinEditDataSelectorProduct);
            panelHeader.Controls.Add(textEditMwst);
            panelHeader.Controls.Add(textEditDocumentNr);
            panelHeader.Controls.Add(labelDocumentType);
            panelHeader.Controls.Add(labelControl3);
            panelHeader.Controls.Add(labelControl8);
            panelHeader.Controls.Add(labelControl12);
            panelHeader.Controls.Add(labelControl2);
            panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            panelHeader.Location = new System.Drawing.Point(0, 0);
            panelHeader.LookAndFeel.UseDefaultLookAndFeel = false;
            panelHeader.LookAndFeel.UseWindowsXPTheme = true;
            panelHeader.Name = "panelHeader";
            panelHeader.Size = new System.Drawing.Size(612, 166);
            panelHeader.TabIndex = 0;
            // 
            // labelCustomer
            // 
            labelCustomer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            labelCustomer.Appearance.Options.UseTextOptions = true;
            labelCustomer.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            labelCustomer.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelCustomer.Location = new System.Drawing.Point(273, 39);
            labelCustomer.Name = "labelCustomer";
            labelCustomer.Size = new System.Drawing.Size(327, 73);
            labelCustomer.TabIndex = 8;
            labelCustomer.Text = "[Kunde]";
            // 
            // labelArtikel
            // 
            labelArtikel.AutoSize = true;
            labelArtikel.LinkedEditControl = null;
            labelArtikel.Location = new System.Drawing.Point(270, 129);
            labelArtikel.Name = "labelArtikel";
            labelArtikel.Size = new System.Drawing.Size(45, 13);
            labelArtikel.TabIndex = 0;
            labelArtikel.Text = "[Artikel]";
            // 
            // spinEditDataSelectorProduct
            // 
            spinEditDataSelectorProduct.BusinessLogic = null;
            spinEditDataSelectorProduct.DisplayLabel = labelArtikel;
            spinEditDataSelectorProduct.DisplayLabelPattern = "[Drucktext1]";
            spinEditDataSelectorProduct.DisplayMember = "Nr";
            spinEditDataSelectorProduct.EditValue = "spinEditDataSelector1";
            spinEditDataSelectorProduct.Filter = null;
            spinEditDataSelectorProduct.IgnoreClearValue = false;
            spinEditDataSelectorProduct.Location = new System.Drawing.Point(112, 126);
            spinEditDataSelectorProduct.Name = "spinEditDataSelectorProduct";
            spinEditDataSelectorProduct.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            spinEditDataSelectorProduct.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 252, 224);
            spinEditDataSelectorProduct.Properties.Appearance.Options.UseBackColor = true;
            spinEditDataSelectorProduct.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            spinEditDataSelectorProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            spinEditDataSelectorProduct.Properties.Mask.EditMask = "n0";
            spinEditDataSelectorProduct.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            spinEditDataSelectorProduct.Properties.Mask.UseMaskAsDisplayFormat = true;
            spinEditDataSelectorProduct.RightToLeft = System.Windows.Forms.RightToLeft.No;
            spinEditDataSelectorProduct.Size = new System.Drawing.Size(100, 20);
            spinEditDataSelectorProduct.TabIndex = 6;
            spinEditDataSelectorProduct.Validation.Mandatory = true;
            spinEditDataSelectorProduct.Value = null;
            // 
            // textEditMwst
            // 
            textEditMwst.Location = new System.Drawing.Point(112, 74);
            textEditMwst.Name = "textEditMwst";
            textEditMwst.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            textEditMwst.Properties.ReadOnly = true;
            textEditMwst.Size = new System.Drawing.Size(102, 20);
            textEditMwst.TabIndex = 4;
            textEditMwst.TabStop = false;
            textEditMwst.Validation.Mandatory = false;
            textEditMwst.Value = null;
            // 
            // textEditDocumentNr
            // 
            textEditDocumentNr.Location = new System.Drawing.Point(112, 48);
            textEditDocumentNr.Name = "textEditDocumentNr";
            textEditDocumentNr.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            textEditDocumentNr.Properties.ReadOnly = true;
            textEditDocumentNr.Size = new System.Drawing.Size(102, 20);
            textEditDocumentNr.TabIndex = 4;
            textEditDocumentNr.TabStop = false;
            textEditDocumentNr.Validation.Mandatory = false;
            textEditDocumentNr.Value = null;
            // 
            // labelDocumentType
            // 
            labelDocumentType.Location = new System.Drawing.Point(12, 51);
            labelDocumentType.Name = "labelDocumentType";
            labelDocumentType.Size = new System.Drawing.Size(80, 13);
            labelDocumentType.TabIndex = 2;
            labelDocumentType.Text = "[DocumentType]";
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(12, 129);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(30, 13);
            labelControl3.TabIndex = 1;
            labelControl3.Text = "Artikel";
            // 
            // labelControl8
            // 
            labelControl8.Location = new System.Drawing.Point(12, 77);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(29, 13);
            labelControl8.TabIndex = 1;
            labelControl8.Text = "Preise";
            // 
            // labelControl12
            // 
            labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            labelControl12.Appearance.Options.UseFont = true;
            labelControl12.Location = new System.Drawing.Point(12, 12);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(257, 16);
            labelControl12.TabIndex = 1;
            labelControl12.Text = "Transport- / Versandkosten berechnen";
            // 
            // labelControl2
            // 
            labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl2.LineVisible = true;
            labelControl2.Location = new System.Drawing.Point(12, 110);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(588, 10);
            labelControl2.TabIndex = 7;
            // 
            // checkEditCalculateBasedOnProduct
            // 
            checkEditCalculateBasedOnProduct.EditValue = true;
            checkEditCalculateBasedOnProduct.Location = new System.Drawing.Point(12, 199);
            checkEditCalculateBasedOnProduct.Name = "checkEditCalculateBasedOnProduct";
            checkEditCalculateBasedOnProduct.Properties.Caption = "a) Berechnung gemäss Artikel Definition";
            checkEditCalculateBasedOnProduct.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            checkEditCalculateBasedOnProduct.Properties.RadioGroupIndex = 0;
            checkEditCalculateBasedOnProduct.Size = new System.Drawing.Size(231, 20);
            checkEditCalculateBasedOnProduct.TabIndex = 1;
            // 
            // checkEditSum
            // 
            checkEditSum.EditValue = true;
            checkEditSum.Location = new System.Drawing.Point(49, 224);
            checkEditSum.Name = "checkEditSum";
            checkEditSum.Properties.Caption = "Summe";
            checkEditSum.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            checkEditSum.Properties.RadioGroupIndex = 1;
            checkEditSum.Size = new System.Drawing.Size(75, 20);
            checkEditSum.TabIndex = 3;
            // 
            // checkEditAverage
            // 
            checkEditAverage.Location = new System.Drawing.Point(49, 249);
            checkEditAverage.Name = "checkEditAverage";
            checkEditAverage.Properties.Caption = "Durchschnitt";
            checkEditAverage.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            checkEditAverage.Properties.RadioGroupIndex = 1;
            checkEditAverage.Size = new System.Drawing.Size(106, 20);
            checkEditAverage.TabIndex = 3;
            checkEditAverage.TabStop = false;
            // 
            // checkEditMax
            // 
            checkEditMax.Location = new System.Drawing.Point(148, 224);
            checkEditMax.Name = "checkEditMax";
            checkEditMax.Properties.Caption = "Maximum";
            checkEditMax.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            checkEditMax.Properties.RadioGroupIndex = 1;
            checkEditMax.Size = new System.Drawing.Size(75, 20);
            checkEditMax.TabIndex = 3;
            checkEditMax.TabStop = false;
            // 
            // checkEditMin
            // 
            checkEditMin.Location = new System.Drawing.Point(148, 249);
            checkEditMin.Name = "checkEditMin";
            checkEditMin.Properties.Caption = "Minimum";
            checkEditMin.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            checkEditMin.Properties.RadioGroupIndex = 1;
            checkEditMin.Size = new System.Drawing.Size(75, 20);
            checkEditMin.TabIndex = 3;
            checkEditMin.TabStop = false;
            // 
            // checkEditPercent
            // 
            checkEditPercent.Location = new System.Drawing.Point(12, 284);
            checkEditPercent.Name = "checkEditPercent";
            checkEditPercent.Properties.Caption = "b) Fixer Prozentsatz";
            checkEditPercent.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            checkEditPercent.Properties.RadioGroupIndex = 0;
            checkEditPercent.Size = new System.Drawing.Size(132, 20);
            checkEditPercent.TabIndex = 1;
            checkEditPercent.TabStop = false;
            // 
            // checkEditAmount
            // 
            checkEditAmount.Location = new System.Drawing.Point(12, 309);
            checkEditAmount.Name = "checkEditAmount";
            checkEditAmount.Properties.Caption = "c) Fixer Betrag";
            checkEditAmount.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            checkEditAmount.Properties.RadioGroupIndex = 0;
            checkEditAmount.Size = new System.Drawing.Size(132, 20);
            checkEditAmount.TabIndex = 1;
            checkEditAmount.TabStop = false;
            // 
            // textEditPercent
            // 
            textEditPercent.Location = new System.Drawing.Point(150, 284);
            textEditPercent.Name = "textEditPercent";
            textEditPercent.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            textEditPercent.Properties.Mask.EditMask = "n2";
            textEditPercent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEditPercent.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEditPercent.Size = new System.Drawing.Size(87, 20);
            textEditPercent.TabIndex = 4;
            textEditPercent.Validation.Mandatory = false;
            textEditPercent.Value = null;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(243, 287);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(11, 13);
            labelControl1.TabIndex = 5;
            labelControl1.Text = "%";
            // 
            // textEditAmount
            // 
            textEditAmount.Location = new System.Drawing.Point(150, 308);
            textEditAmount.Name = "textEditAmount";
            textEditAmount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            textEditAmount.Properties.Mask.EditMask = "n2";
            textEditAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEditAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEditAmount.Size = new System.Drawing.Size(87, 20);
            textEditAmount.TabIndex = 4;
            textEditAmount.Validation.Mandatory = false;
            textEditAmount.Value = null;
            // 
            // vGridControl1
            // 
            vGridControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            vGridControl1.Appearance.RowHeaderPanel.BackColor = System.Drawing.Color.White;
            vGridControl1.Appearance.RowHeaderPanel.Options.UseBackColor = true;
            vGridControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            vGridControl1.Cursor = System.Windows.Forms.Cursors.SizeNS;
            vGridControl1.Location = new System.Drawing.Point(273, 202);
            vGridControl1.Name = "vGridControl1";
            vGridControl1.OptionsBehavior.Editable = false;
            vGridControl1.OptionsFilter.AllowFilter = false;
            vGridControl1.OptionsFilter.AllowFilterEditor = false;
            vGridControl1.OptionsFilter.AllowMRUFilterList = false;
            vGridControl1.OptionsFind.ShowClearButton = false;
            vGridControl1.OptionsFind.ShowCloseButton = false;
            vGridControl1.OptionsFind.ShowFindButton = false;
            vGridControl1.OptionsFind.Visibility = DevExpress.XtraVerticalGrid.FindPanelVisibility.Never;
            vGridControl1.OptionsMenu.EnableContextMenu = false;
            vGridControl1.OptionsView.ShowFocusedFrame = false;
            vGridControl1.OptionsView.ShowHorzLines = false;
            vGridControl1.OptionsView.ShowVertLines = false;
            vGridControl1.RecordsInterval = 5;
            vGridControl1.RowHeaderWidth = 162;
            vGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
                rowVariante,
                rowTotal,
                rowTotalTransportkostenBisher,
                rowTransportkosten,
                row,
                rowBasedOnProductDef,
                rowShippingCostBasedOnPercent,
                rowShippingCostFixAmount});
            vGridControl1.Size = new System.Drawing.Size(327, 274);
            vGridControl1.TabIndex = 6;
            // 
            // rowVariante
            // 
            rowVariante.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            rowVariante.Appearance.Options.UseFont = true;
            rowVariante.Height = 30;
            rowVariante.Name = "rowVariante";
            rowVariante.Properties.FieldName = "Variante";
            // 
            // rowTotal
            // 
            rowTotal.Name = "rowTotal";
            rowTotal.Properties.Caption = "Total Verkaufspreis";
            rowTotal.Properties.FieldName = "TotalVerkaufspreis";
            rowTotal.Properties.Format.FormatString = "n2";
            rowTotal.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // rowTotalTransportkostenBisher
            // 
            rowTotalTransportkostenBisher.Name = "rowTotalTransportkostenBisher";
            rowTotalTransportkostenBisher.Properties.Caption = "Total Transportkosten bisher";
            rowTotalTransportkostenBisher.Properties.FieldName = "TotalTransportkostenBisher";
            rowTotalTransportkostenBisher.Properties.Format.FormatString = "n2";
            rowTotalTransportkostenBisher.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // rowTransportkosten
            // 
            rowTransportkosten.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            rowTransportkosten.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            rowTransportkosten.Appearance.Options.UseBackColor = true;
            rowTransportkosten.Appearance.Options.UseFont = true;
            rowTransportkosten.Name = "rowTransportkosten";
            rowTransportkosten.Properties.Caption = "Transportkosten";
            rowTransportkosten.Properties.FieldName = "TotalTransportkosten";
            rowTransportkosten.Properties.Format.FormatString = "n2";
            rowTransportkosten.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // row
            // 
            row.Height = 10;
            row.Name = "row";
            // 
            // rowBasedOnProductDef
            // 
            rowBasedOnProductDef.Appearance.ForeColor = System.Drawing.Color.Black;
            rowBasedOnProductDef.Appearance.Options.UseForeColor = true;
            rowBasedOnProductDef.Appearance.Options.UseTextOptions = true;
            rowBasedOnProductDef.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            rowBasedOnProductDef.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
                rowShippingCostSum,
                rowShippingCostAverage,
                rowShippingCostMaximum,
                rowShippingCostMinimum});
            rowBasedOnProductDef.Height = 20;
            rowBasedOnProductDef.Name = "rowBasedOnProductDef";
            rowBasedOnProductDef.Properties.Caption = "a) gem. Artikel Definition";
            // 
            // rowShippingCostSum
            // 
            rowShippingCostSum.Name = "rowShippingCostSum";
            rowShippingCostSum.Properties.Caption = "Summe";
            rowShippingCostSum.Properties.FieldName = "ShippingCostSum";
            rowShippingCostSum.Properties.Format.FormatString = "n2";
            rowShippingCostSum.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // rowShippingCostAverage
            // 
            rowShippingCostAverage.Name = "rowShippingCostAverage";
            rowShippingCostAverage.Properties.Caption = "Durchschnitt";
            rowShippingCostAverage.Properties.FieldName = "ShippingCostAverage";
            rowShippingCostAverage.Properties.Format.FormatString = "n2";
            rowShippingCostAverage.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // rowShippingCostMaximum
            // 
            rowShippingCostMaximum.Name = "rowShippingCostMaximum";
            rowShippingCostMaximum.Properties.Caption = "Maximum";
            rowShippingCostMaximum.Properties.FieldName = "ShippingCostMaximum";
            rowShippingCostMaximum.Properties.Format.FormatString = "n2";
            rowShippingCostMaximum.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // rowShippingCostMinimum
            // 
            rowShippingCostMinimum.Name = "rowShippingCostMinimum";
            rowShippingCostMinimum.Properties.Caption = "Minimum";
            rowShippingCostMinimum.Properties.FieldName = "ShippingCostMinimum";
            rowShippingCostMinimum.Properties.Format.FormatString = "n2";
            rowShippingCostMinimum.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // rowShippingCostBasedOnPercent
            // 
            rowShippingCostBasedOnPercent.Name = "rowShippingCostBasedOnPercent";
            rowShippingCostBasedOnPercent.Properties.Caption = "b) Fixer Prozentsatz";
            rowShippingCostBasedOnPercent.Properties.FieldName = "ShippingCostBasedOnPercent";
            rowShippingCostBasedOnPercent.Properties.Format.FormatString = "n2";
            rowShippingCostBasedOnPercent.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // rowShippingCostFixAmount
            // 
            rowShippingCostFixAmount.Name = "rowShippingCostFixAmount";
            rowShippingCostFixAmount.Properties.Caption = "c) Fixer Betrag";
            rowShippingCostFixAmount.Properties.FieldName = "ShippingCostFixAmount";
            rowShippingCostFixAmount.Properties.Format.FormatString = "n2";
            rowShippingCostFixAmount.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            labelControl4.Appearance.Options.UseFont = true;
            labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl4.LineVisible = true;
            labelControl4.Location = new System.Drawing.Point(12, 172);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(221, 21);
            labelControl4.TabIndex = 7;
            labelControl4.Text = "Berechnungs-Variante";
            // 
            // labelControl5
            // 
            labelControl5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            labelControl5.Appearance.Options.UseFont = true;
            labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl5.LineVisible = true;
            labelControl5.Location = new System.Drawing.Point(273, 172);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(327, 21);
            labelControl5.TabIndex = 8;
            labelControl5.Text = "Transport-/Versandkosten Vorschau";
            // 
            // ShippingCostCalculationView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(612, 513);
            Controls.Add(labelControl5);
            Controls.Add(labelControl4);
            Controls.Add(vGridControl1);
            Controls.Add(labelControl1);
            Controls.Add(textEditAmount);
            Controls.Add(textEditPercent);
            Controls.Add(checkEditMin);
            Controls.Add(checkEditMax);
            Controls.Add(checkEditAverage);
            Controls.Add(checkEditSum);
            Controls.Add(checkEditAmount);
            Controls.Add(checkEditPercent);
            Controls.Add(checkEditCalculateBasedOnProduct);
            Controls.Add(panelHeader);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("ShippingCostCalculationView.IconOptions.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ShippingCostCalculationView";
            Text = "Transport- / Versandkosten";
            WindowTitle = "Transport- / Versandkosten";
            Controls.SetChildIndex(panelHeader, 0);
            Controls.SetChildIndex(panelFooter, 0);
            Controls.SetChildIndex(checkEditCalculateBasedOnProduct, 0);
            Controls.SetChildIndex(checkEditPercent, 0);
            Controls.SetChildIndex(checkEditAmount, 0);
            Controls.SetChildIndex(checkEditSum, 0);
            Controls.SetChildIndex(checkEditAverage, 0);
            Controls.SetChildIndex(checkEditMax, 0);
            Controls.SetChildIndex(checkEditMin, 0);
            Controls.SetChildIndex(textEditPercent, 0);
            Controls.SetChildIndex(textEditAmount, 0);
            Controls.SetChildIndex(labelControl1, 0);
            Controls.SetChildIndex(vGridControl1, 0);
            Controls.SetChildIndex(labelControl4, 0);
            Controls.SetChildIndex(labelControl5, 0);
            ((System.ComponentModel.ISupportInitialize)panelFooter).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelHeader).EndInit();
            panelHeader.ResumeLayout(false);
            panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)spinEditDataSelectorProduct.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditMwst.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditDocumentNr.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditCalculateBasedOnProduct.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditSum.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditAverage.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditMax.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditMin.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditPercent.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditAmount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditPercent.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditAmount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)vGridControl1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
