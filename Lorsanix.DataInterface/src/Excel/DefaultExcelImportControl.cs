/*
 * A WinForms user control with one text editor that holds the path of an .xlsx file, captioned by
 * a layout item. The path can be typed in or picked through an open-file dialog, which opens from
 * the editor's button, from a double click on an empty editor, or from F4 pressed without Alt or
 * Ctrl. ExcelFile and Label read and write straight through to the editor text and the layout item
 * caption, so the control keeps no separate copy of either value.
 */
namespace Lorsanix.DataInterface.Excel
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    /// <summary>
    /// Control for selecting an excel import file
    /// </summary>
    public class DefaultExcelImportControl : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components;

        private Lorsanix.Framework.UI.WinForms.Controls.LayoutControl layoutControl1;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditExcelFile;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
            
        /// <summary>
        /// Initialise new instance of <see cref="DefaultExcelImportControl"/>
        /// </summary>
        public DefaultExcelImportControl()
        {
            // InitializeComponent creates textEditExcelFile, so it has to run before the handlers
            // below subscribe to its events.
            this.InitializeComponent();

            this.textEditExcelFile.ButtonClick += (object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) =>
            {
                this.ShowOpenFileDialog();
            };

            this.textEditExcelFile.DoubleClick += (object sender, EventArgs e) =>
            {
                // A double click opens the dialog only when the editor is empty or whitespace, so
                // an existing path is never replaced this way.
                if (string.IsNullOrWhiteSpace(this.textEditExcelFile.Text))
                {
                    this.ShowOpenFileDialog();
                }
            };

            this.textEditExcelFile.KeyDown += (object sender, KeyEventArgs e) =>
            {
                // Shift+F4 still opens the dialog, while Alt+F4 and Ctrl+F4 do not.
                if (e.KeyCode == Keys.F4 && e.Alt == false && e.Control == false)
                {
                    this.ShowOpenFileDialog();
                }
            };
        }

        /// <summary>
        /// Selected excel import file
        /// </summary>
        public string ExcelFile
        {
            get
            {
                // Whatever text is in the editor is returned as it stands, including a typed path
                // that does not exist.
                return this.textEditExcelFile.Text;
            }

            set
            {
                this.textEditExcelFile.Text = value;
            }
        }

        /// <summary>
        /// Gets or sets Label
        /// </summary>
        public string Label
        {
            get
            {
                return this.layoutControlItem1.Text;
            }

            set
            {
                this.layoutControlItem1.Text = value;
            }
        }

        /// <summary>
        /// Shows open file window
        /// </summary>
        private void ShowOpenFileDialog()
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Microsoft Excel (*.xlsx)|*.xlsx";
                // RestoreDirectory sets the process's current directory back to its old value
                // after the dialog closes.
                openFileDialog.RestoreDirectory = true;

                // Closing the dialog with any result other than OK leaves the current path as it
                // was.
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    this.ExcelFile = openFileDialog.FileName;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new Lorsanix.Framework.UI.WinForms.Controls.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.textEditExcelFile = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExcelFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.textEditExcelFile);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(487, 141);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(487, 141);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // textEditExcelFile
            // 
            this.textEditExcelFile.Location = new System.Drawing.Point(103, 11);
            this.textEditExcelFile.Name = "textEditExcelFile";
            this.textEditExcelFile.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.textEditExcelFile.Properties.Appearance.Options.UseBackColor = true;
            this.textEditExcelFile.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditExcelFile.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisPath;
            this.textEditExcelFile.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditExcelFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.textEditExcelFile.ReadOnly = false;
            this.textEditExcelFile.Size = new System.Drawing.Size(373, 20);
            this.textEditExcelFile.TabIndex = 4;
            this.textEditExcelFile.Validation.Mandatory = true;
            this.textEditExcelFile.Value = null;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEditExcelFile;
            this.layoutControlItem1.CustomizationFormText = "Lorsanix Excel Datei";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem1.Size = new System.Drawing.Size(467, 121);
            this.layoutControlItem1.Text = "Lorsanix Excel Datei";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(88, 13);
            // 
            // DefaultExcelImportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "CustomerExcelImportControl";
            this.Size = new System.Drawing.Size(487, 141);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExcelFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
