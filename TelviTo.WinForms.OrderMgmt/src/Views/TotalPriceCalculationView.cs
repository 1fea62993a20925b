using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace TelviTo.WinForms.OrderMgmt.Views
{
    /// <summary>
    /// Asks how a total typed on a position is to be reached: by a new discount on the same price,
    /// or by a new price with the position's discount. Total = Amount * Price * (1 - Discount / 100).
    /// Cancel hands back the position's own price and discount.
    /// </summary>
    public class TotalPriceCalculationView : XtraForm
    {
        private readonly LabelControl labelProductText = new LabelControl();
        private readonly LabelControl labelInfo = new LabelControl();
        private readonly RadioGroup radioGroupMode = new RadioGroup();
        private readonly SimpleButton buttonOk = new SimpleButton();
        private readonly SimpleButton buttonCancel = new SimpleButton();

        public TotalPriceCalculationView()
        {
            Text = "Total berechnen";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(420, 190);

            labelProductText.Location = new Point(12, 12);
            labelProductText.AutoSize = true;
            labelInfo.Location = new Point(12, 36);
            labelInfo.AutoSize = true;
            radioGroupMode.Location = new Point(12, 70);
            radioGroupMode.Size = new Size(396, 70);
            radioGroupMode.Properties.Items.Add(new RadioGroupItem(true, "Rabatt anpassen"));
            radioGroupMode.Properties.Items.Add(new RadioGroupItem(false, "Preis anpassen"));
            radioGroupMode.SelectedIndex = 0;
            buttonOk.Text = "OK";
            buttonOk.DialogResult = DialogResult.OK;
            buttonOk.Location = new Point(252, 152);
            buttonCancel.Text = "Abbrechen";
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(333, 152);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            Controls.AddRange(new Control[] { labelProductText, labelInfo, radioGroupMode, buttonOk, buttonCancel });
        }

        public string ProductText { get; set; }

        public decimal Amount { get; set; }

        public decimal Price { get; set; }

        public decimal Discount { get; set; }

        /// <summary>
        /// The total to reach.
        /// </summary>
        public decimal Total { get; set; }

        /// <summary>
        /// True when the total is reached by the discount alone.
        /// </summary>
        public bool ChangeDiscount => DialogResult == DialogResult.OK && Equals(radioGroupMode.EditValue, true);

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            labelProductText.Text = ProductText;
            labelInfo.Text = string.Format("Menge {0:#,##0.####}, Preis {1:#,##0.00}, Rabatt {2:0.##} %, neues Total {3:#,##0.00}", Amount, Price, Discount, Total);
        }

        /// <summary>
        /// The discount that gives Total at the unchanged price; the old discount when there is no
        /// gross amount to discount.
        /// </summary>
        public decimal GetNewDiscount()
        {
            decimal gross = Amount * Price;
            if (DialogResult != DialogResult.OK || gross == 0m)
            {
                return Discount;
            }

            return Math.Round((1m - Total / gross) * 100m, 4);
        }

        /// <summary>
        /// The price that gives Total with the discount of GetDiscountAssociatedWithNewPrice.
        /// </summary>
        public decimal GetNewPrice()
        {
            decimal factor = Amount * (1m - GetDiscountAssociatedWithNewPrice() / 100m);
            if (DialogResult != DialogResult.OK || factor == 0m)
            {
                return Price;
            }

            return Math.Round(Total / factor, 4);
        }

        /// <summary>
        /// The position's discount; a full discount (100 %) leaves no price to find, so the new
        /// price then goes without discount.
        /// </summary>
        public decimal GetDiscountAssociatedWithNewPrice()
        {
            return DialogResult == DialogResult.OK && Discount >= 100m ? 0m : Discount;
        }
    }
}
