namespace Lorsanix.Framework.Windows.Forms
{
    partial class FormExpressionEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExpressionEditor));
            this.images = new DevExpress.Utils.ImageCollection(this.components);
            this.layoutItemButtonAdd = new DevExpress.XtraReports.Native.LayoutItemButton();
            this.memoEditExpression = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.functionsTypes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.descriptionControl = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.listOfInputParameters = new DevExpress.XtraEditors.ListBoxControl();
            this.listOfInputTypes = new DevExpress.XtraEditors.ListBoxControl();
            this.layoutItemButtonNot = new DevExpress.XtraReports.Native.LayoutItemButton();
            this.layoutItemButtonOr = new DevExpress.XtraReports.Native.LayoutItemButton();
            this.layoutItemButtonAnd = new DevExpress.XtraReports.Native.LayoutItemButton();
            this.layoutItemButtonGreatorOrEqual = new DevExpress.XtraReports.Native.LayoutItemButton();
            this.layoutItemButtonGreator = new DevExpress.XtraReports.Native.LayoutItemButton();
            this.layoutItemButtonLessOrEqual = new DevExpress.XtraReports.Native.LayoutItemButton();
            this.layoutItemButtonLess = new DevExpress.XtraReports.Native.LayoutItemButton();
            this.layoutItemButtonNotEqual = new DevExpress.XtraReports.Native.LayoutItemButton();
            this.layoutItemButtonEqual = new DevExpress.XtraReports.Native.LayoutItemButton();
            this.layoutItemButtonParanthesis = new DevExpress.XtraReports.Native.LayoutItemButton();
            this.layoutItemButtonPercent = new DevExpress.XtraReports.Native.LayoutItemButton();
            this.layoutItemButtonDivide = new DevExpress.XtraReports.Native.LayoutItemButton();
            this.layoutItemButtonMultiply = new DevExpress.XtraReports.Native.LayoutItemButton();
            this.layoutItemButtonSubtract = new DevExpress.XtraReports.Native.LayoutItemButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.datasourceTree = new Lorsanix.Framework.Windows.Forms.FilterControlBase.FilterControlDataSourceTreeList();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            ((System.ComponentModel.ISupportInitialize)(this.images)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditExpression.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.functionsTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listOfInputParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listOfInputTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datasourceTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // images
            // 
            this.images.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("images.ImageStream")));
            // 
            // layoutItemButtonAdd
            // 
            this.layoutItemButtonAdd.ImageIndex = 10;
            this.layoutItemButtonAdd.ImageList = this.images;
            this.layoutItemButtonAdd.Location = new System.Drawing.Point(19, 128);
            this.layoutItemButtonAdd.Name = "layoutItemButtonAdd";
            this.layoutItemButtonAdd.NotDrawButtonOnNormalState = false;
            this.layoutItemButtonAdd.NotDrawButtonState = DevExpress.Utils.Drawing.ObjectState.Disabled;
            this.layoutItemButtonAdd.Size = new System.Drawing.Size(30, 30);
            this.layoutItemButtonAdd.TabIndex = 0;
            // 
            // memoEditExpression
            // 
            this.memoEditExpression.Dock = System.Windows.Forms.DockStyle.Top;
            this.memoEditExpression.Location = new System.Drawing.Point(5, 5);
            this.memoEditExpression.Name = "memoEditExpression";
            this.memoEditExpression.Properties.Appearance.Font = new System.Drawing.Font("Lucida Console", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoEditExpression.Properties.Appearance.Options.UseFont = true;
            this.memoEditExpression.Properties.Appearance.Options.UseTextOptions = true;
            this.memoEditExpression.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.memoEditExpression.Properties.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoEditExpression.Properties.WordWrap = false;
            this.memoEditExpression.Size = new System.Drawing.Size(616, 117);
            this.memoEditExpression.TabIndex = 1;
            this.memoEditExpression.UseOptimizedRendering = true;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.functionsTypes);
            this.panelControl1.Controls.Add(this.descriptionControl);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.listOfInputParameters);
            this.panelControl1.Controls.Add(this.listOfInputTypes);
            this.panelControl1.Controls.Add(this.memoEditExpression);
            this.panelControl1.Controls.Add(this.layoutItemButtonNot);
            this.panelControl1.Controls.Add(this.layoutItemButtonOr);
            this.panelControl1.Controls.Add(this.layoutItemButtonAnd);
            this.panelControl1.Controls.Add(this.layoutItemButtonGreatorOrEqual);
            this.panelControl1.Controls.Add(this.layoutItemButtonGreator);
            this.panelControl1.Controls.Add(this.layoutItemButtonLessOrEqual);
            this.panelControl1.Controls.Add(this.layoutItemButtonLess);
            this.panelControl1.Controls.Add(this.layoutItemButtonNotEqual);
            this.panelControl1.Controls.Add(this.layoutItemButtonEqual);
            this.panelControl1.Controls.Add(this.layoutItemButtonParanthesis);
            this.panelControl1.Controls.Add(this.layoutItemButtonPercent);
            this.panelControl1.Controls.Add(this.layoutItemButtonDivide);
            this.panelControl1.Controls.Add(this.layoutItemButtonMultiply);
            this.panelControl1.Controls.Add(this.layoutItemButtonSubtract);
            this.panelControl1.Controls.Add(this.layoutItemButtonAdd);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.MinimumSize = new System.Drawing.Size(625, 377);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(5);
            this.panelControl1.Size = new System.Drawing.Size(626, 377);
            this.panelControl1.TabIndex = 2;
            // 
            // functionsTypes
            // 
            this.functionsTypes.Location = new System.Drawing.Point(190, 164);
            this.functionsTypes.Name = "functionsTypes";
            this.functionsTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.functionsTypes.Size = new System.Drawing.Size(182, 20);
            this.functionsTypes.TabIndex = 5;
            // 
            // descriptionControl
            // 
            this.descriptionControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descriptionControl.Location = new System.Drawing.Point(378, 164);
            this.descriptionControl.Name = "descriptionControl";
            this.descriptionControl.Properties.ReadOnly = true;
            this.descriptionControl.Size = new System.Drawing.Size(240, 203);
            this.descriptionControl.TabIndex = 4;
            this.descriptionControl.UseOptimizedRendering = true;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(486, 131);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 27);
            this.labelControl3.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(252, 131);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 27);
            this.labelControl2.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(198, 131);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 27);
            this.labelControl1.TabIndex = 3;
            // 
            // listOfInputParameters
            // 
            this.listOfInputParameters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listOfInputParameters.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.listOfInputParameters.HotTrackItems = true;
            this.listOfInputParameters.HotTrackSelectMode = DevExpress.XtraEditors.HotTrackSelectMode.SelectItemOnClick;
            this.listOfInputParameters.Location = new System.Drawing.Point(190, 190);
            this.listOfInputParameters.Name = "listOfInputParameters";
            this.listOfInputParameters.Size = new System.Drawing.Size(182, 177);
            this.listOfInputParameters.TabIndex = 2;
            // 
            // listOfInputTypes
            // 
            this.listOfInputTypes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listOfInputTypes.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.listOfInputTypes.HotTrackItems = true;
            this.listOfInputTypes.HotTrackSelectMode = DevExpress.XtraEditors.HotTrackSelectMode.SelectItemOnClick;
            this.listOfInputTypes.Location = new System.Drawing.Point(5, 164);
            this.listOfInputTypes.Name = "listOfInputTypes";
            this.listOfInputTypes.Size = new System.Drawing.Size(179, 203);
            this.listOfInputTypes.TabIndex = 2;
            // 
            // layoutItemButtonNot
            // 
            this.layoutItemButtonNot.ImageIndex = 10;
            this.layoutItemButtonNot.Location = new System.Drawing.Point(577, 128);
            this.layoutItemButtonNot.Name = "layoutItemButtonNot";
            this.layoutItemButtonNot.NotDrawButtonOnNormalState = false;
            this.layoutItemButtonNot.NotDrawButtonState = DevExpress.Utils.Drawing.ObjectState.Disabled;
            this.layoutItemButtonNot.Size = new System.Drawing.Size(30, 30);
            this.layoutItemButtonNot.TabIndex = 0;
            // 
            // layoutItemButtonOr
            // 
            this.layoutItemButtonOr.ImageIndex = 10;
            this.layoutItemButtonOr.Location = new System.Drawing.Point(541, 128);
            this.layoutItemButtonOr.Name = "layoutItemButtonOr";
            this.layoutItemButtonOr.NotDrawButtonOnNormalState = false;
            this.layoutItemButtonOr.NotDrawButtonState = DevExpress.Utils.Drawing.ObjectState.Disabled;
            this.layoutItemButtonOr.Size = new System.Drawing.Size(30, 30);
            this.layoutItemButtonOr.TabIndex = 0;
            // 
            // layoutItemButtonAnd
            // 
            this.layoutItemButtonAnd.ImageIndex = 10;
            this.layoutItemButtonAnd.Location = new System.Drawing.Point(505, 128);
            this.layoutItemButtonAnd.Name = "layoutItemButtonAnd";
            this.layoutItemButtonAnd.NotDrawButtonOnNormalState = false;
            this.layoutItemButtonAnd.NotDrawButtonState = DevExpress.Utils.Drawing.ObjectState.Disabled;
            this.layoutItemButtonAnd.Size = new System.Drawing.Size(30, 30);
            this.layoutItemButtonAnd.TabIndex = 0;
            // 
            // layoutItemButtonGreatorOrEqual
            // 
            this.layoutItemButtonGreatorOrEqual.ImageIndex = 10;
            this.layoutItemButtonGreatorOrEqual.Location = new System.Drawing.Point(414, 128);
            this.layoutItemButtonGreatorOrEqual.Name = "layoutItemButtonGreatorOrEqual";
            this.layoutItemButtonGreatorOrEqual.NotDrawButtonOnNormalState = false;
            this.layoutItemButtonGreatorOrEqual.NotDrawButtonState = DevExpress.Utils.Drawing.ObjectState.Disabled;
            this.layoutItemButtonGreatorOrEqual.Size = new System.Drawing.Size(30, 30);
            this.layoutItemButtonGreatorOrEqual.TabIndex = 0;
            // 
            // layoutItemButtonGreator
            // 
            this.layoutItemButtonGreator.ImageIndex = 10;
            this.layoutItemButtonGreator.Location = new System.Drawing.Point(450, 128);
            this.layoutItemButtonGreator.Name = "layoutItemButtonGreator";
            this.layoutItemButtonGreator.NotDrawButtonOnNormalState = false;
            this.layoutItemButtonGreator.NotDrawButtonState = DevExpress.Utils.Drawing.ObjectState.Disabled;
            this.layoutItemButtonGreator.Size = new System.Drawing.Size(30, 30);
            this.layoutItemButtonGreator.TabIndex = 0;
            // 
            // layoutItemButtonLessOrEqual
            // 
            this.layoutItemButtonLessOrEqual.ImageIndex = 10;
            this.layoutItemButtonLessOrEqual.Location = new System.Drawing.Point(378, 128);
            this.layoutItemButtonLessOrEqual.Name = "layoutItemButtonLessOrEqual";
            this.layoutItemButtonLessOrEqual.NotDrawButtonOnNormalState = false;
            this.layoutItemButtonLessOrEqual.NotDrawButtonState = DevExpress.Utils.Drawing.ObjectState.Disabled;
            this.layoutItemButtonLessOrEqual.Size = new System.Drawing.Size(30, 30);
            this.layoutItemButtonLessOrEqual.TabIndex = 0;
            // 
            // layoutItemButtonLess
            // 
            this.layoutItemButtonLess.ImageIndex = 10;
            this.layoutItemButtonLess.Location = new System.Drawing.Point(342, 128);
            this.layoutItemButtonLess.Name = "layoutItemButtonLess";
            this.layoutItemButtonLess.NotDrawButtonOnNormalState = false;
            this.layoutItemButtonLess.NotDrawButtonState = DevExpress.Utils.Drawing.ObjectState.Disabled;
            this.layoutItemButtonLess.Size = new System.Drawing.Size(30, 30);
            this.layoutItemButtonLess.TabIndex = 0;
            // 
            // layoutItemButtonNotEqual
            // 
            this.layoutItemButtonNotEqual.ImageIndex = 10;
            this.layoutItemButtonNotEqual.Location = new System.Drawing.Point(306, 128);
            this.layoutItemButtonNotEqual.Name = "layoutItemButtonNotEqual";
            this.layoutItemButtonNotEqual.NotDrawButtonOnNormalState = false;
            this.layoutItemButtonNotEqual.NotDrawButtonState = DevExpress.Utils.Drawing.ObjectState.Disabled;
            this.layoutItemButtonNotEqual.Size = new System.Drawing.Size(30, 30);
            this.layoutItemButtonNotEqual.TabIndex = 0;
            // 
            // layoutItemButtonEqual
            // 
            this.layoutItemButtonEqual.ImageIndex = 10;
            this.layoutItemButtonEqual.Location = new System.Drawing.Point(270, 128);
            this.layoutItemButtonEqual.Name = "layoutItemButtonEqual";
            this.layoutItemButtonEqual.NotDrawButtonOnNormalState = false;
            this.layoutItemButtonEqual.NotDrawButtonState = DevExpress.Utils.Drawing.ObjectState.Disabled;
            this.layoutItemButtonEqual.Size = new System.Drawing.Size(30, 30);
            this.layoutItemButtonEqual.TabIndex = 0;
            // 
            // layoutItemButtonParanthesis
            // 
            this.layoutItemButtonParanthesis.ImageIndex = 10;
            this.layoutItemButtonParanthesis.Location = new System.Drawing.Point(216, 128);
            this.layoutItemButtonParanthesis.Name = "layoutItemButtonParanthesis";
            this.layoutItemButtonParanthesis.NotDrawButtonOnNormalState = false;
            this.layoutItemButtonParanthesis.NotDrawButtonState = DevExpress.Utils.Drawing.ObjectState.Disabled;
            this.layoutItemButtonParanthesis.Size = new System.Drawing.Size(30, 30);
            this.layoutItemButtonParanthesis.TabIndex = 0;
            // 
            // layoutItemButtonPercent
            // 
            this.layoutItemButtonPercent.ImageIndex = 10;
            this.layoutItemButtonPercent.Location = new System.Drawing.Point(163, 128);
            this.layoutItemButtonPercent.Name = "layoutItemButtonPercent";
            this.layoutItemButtonPercent.NotDrawButtonOnNormalState = false;
            this.layoutItemButtonPercent.NotDrawButtonState = DevExpress.Utils.Drawing.ObjectState.Disabled;
            this.layoutItemButtonPercent.Size = new System.Drawing.Size(30, 30);
            this.layoutItemButtonPercent.TabIndex = 0;
            // 
            // layoutItemButtonDivide
            // 
            this.layoutItemButtonDivide.ImageIndex = 10;
            this.layoutItemButtonDivide.Location = new System.Drawing.Point(127, 128);
            this.layoutItemButtonDivide.Name = "layoutItemButtonDivide";
            this.layoutItemButtonDivide.NotDrawButtonOnNormalState = false;
            this.layoutItemButtonDivide.NotDrawButtonState = DevExpress.Utils.Drawing.ObjectState.Disabled;
            this.layoutItemButtonDivide.Size = new System.Drawing.Size(30, 30);
            this.layoutItemButtonDivide.TabIndex = 0;
            // 
            // layoutItemButtonMultiply
            // 
            this.layoutItemButtonMultiply.ImageIndex = 10;
            this.layoutItemButtonMultiply.Location = new System.Drawing.Point(91, 128);
            this.layoutItemButtonMultiply.Name = "layoutItemButtonMultiply";
            this.layoutItemButtonMultiply.NotDrawButtonOnNormalState = false;
            this.layoutItemButtonMultiply.NotDrawButtonState = DevExpress.Utils.Drawing.ObjectState.Disabled;
            this.layoutItemButtonMultiply.Size = new System.Drawing.Size(30, 30);
            this.layoutItemButtonMultiply.TabIndex = 0;
            // 
            // layoutItemButtonSubtract
            // 
            this.layoutItemButtonSubtract.ImageIndex = 10;
            this.layoutItemButtonSubtract.Location = new System.Drawing.Point(55, 128);
            this.layoutItemButtonSubtract.Name = "layoutItemButtonSubtract";
            this.layoutItemButtonSubtract.NotDrawButtonOnNormalState = false;
            this.layoutItemButtonSubtract.NotDrawButtonState = DevExpress.Utils.Drawing.ObjectState.Disabled;
            this.layoutItemButtonSubtract.Size = new System.Drawing.Size(30, 30);
            this.layoutItemButtonSubtract.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.datasourceTree);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(631, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Padding = new System.Windows.Forms.Padding(5);
            this.panelControl2.Size = new System.Drawing.Size(219, 377);
            this.panelControl2.TabIndex = 3;
            // 
            // datasourceTree
            // 
            this.datasourceTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datasourceTree.DraggedNode = null;
            this.datasourceTree.Location = new System.Drawing.Point(5, 5);
            this.datasourceTree.Name = "datasourceTree";
            this.datasourceTree.OptionsBehavior.Editable = false;
            this.datasourceTree.OptionsPrint.PrintHorzLines = false;
            this.datasourceTree.OptionsPrint.PrintVertLines = false;
            this.datasourceTree.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.datasourceTree.OptionsView.ShowColumns = false;
            this.datasourceTree.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.datasourceTree.OptionsView.ShowHorzLines = false;
            this.datasourceTree.OptionsView.ShowIndicator = false;
            this.datasourceTree.OptionsView.ShowVertLines = false;
            this.datasourceTree.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowAlways;
            this.datasourceTree.ShowParametersNode = true;
            this.datasourceTree.ShowReferencedObjectLists = true;
            this.datasourceTree.Size = new System.Drawing.Size(209, 367);
            this.datasourceTree.SourceControl = null;
            this.datasourceTree.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.simpleButtonCancel);
            this.panelControl3.Controls.Add(this.simpleButtonOk);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 377);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Padding = new System.Windows.Forms.Padding(5);
            this.panelControl3.Size = new System.Drawing.Size(850, 38);
            this.panelControl3.TabIndex = 4;
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(753, 8);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(89, 23);
            this.simpleButtonCancel.TabIndex = 0;
            this.simpleButtonCancel.Text = "&Abbrechen";
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonOk.Location = new System.Drawing.Point(658, 8);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(89, 23);
            this.simpleButtonOk.TabIndex = 0;
            this.simpleButtonOk.Text = "&Ok";
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitterControl1.Location = new System.Drawing.Point(626, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(5, 377);
            this.splitterControl1.TabIndex = 5;
            this.splitterControl1.TabStop = false;
            // 
            // FormExpressionEditor
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.ClientSize = new System.Drawing.Size(850, 415);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormExpressionEditor";
            this.Text = "Expression Editor";
            ((System.ComponentModel.ISupportInitialize)(this.images)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditExpression.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.functionsTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descriptionControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listOfInputParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listOfInputTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datasourceTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.ImageCollection images;
        private DevExpress.XtraReports.Native.LayoutItemButton layoutItemButtonAdd;
        private DevExpress.XtraEditors.MemoEdit memoEditExpression;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraReports.Native.LayoutItemButton layoutItemButtonNot;
        private DevExpress.XtraReports.Native.LayoutItemButton layoutItemButtonOr;
        private DevExpress.XtraReports.Native.LayoutItemButton layoutItemButtonAnd;
        private DevExpress.XtraReports.Native.LayoutItemButton layoutItemButtonGreatorOrEqual;
        private DevExpress.XtraReports.Native.LayoutItemButton layoutItemButtonGreator;
        private DevExpress.XtraReports.Native.LayoutItemButton layoutItemButtonLessOrEqual;
        private DevExpress.XtraReports.Native.LayoutItemButton layoutItemButtonLess;
        private DevExpress.XtraReports.Native.LayoutItemButton layoutItemButtonNotEqual;
        private DevExpress.XtraReports.Native.LayoutItemButton layoutItemButtonEqual;
        private DevExpress.XtraReports.Native.LayoutItemButton layoutItemButtonParanthesis;
        private DevExpress.XtraReports.Native.LayoutItemButton layoutItemButtonPercent;
        private DevExpress.XtraReports.Native.LayoutItemButton layoutItemButtonDivide;
        private DevExpress.XtraReports.Native.LayoutItemButton layoutItemButtonMultiply;
        private DevExpress.XtraReports.Native.LayoutItemButton layoutItemButtonSubtract;
        private DevExpress.XtraEditors.ListBoxControl listOfInputTypes;
        private DevExpress.XtraEditors.ListBoxControl listOfInputParameters;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.MemoEdit descriptionControl;
        private Lorsanix.Framework.Windows.Forms.FilterControlBase.FilterControlDataSourceTreeList datasourceTree;
        internal DevExpress.XtraEditors.ComboBoxEdit functionsTypes;
    }
}
