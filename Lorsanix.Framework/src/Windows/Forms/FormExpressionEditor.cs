/*
 * Runs a modal editor in which the user builds an expression string in a memo box, by typing or by
 * inserting operators, functions, constants and data-member names. A category list picks a nested
 * helper object that supplies the insertable items, their descriptions and how far the caret steps
 * back after an insert; for functions, a combo box picks a narrower helper. Every insert goes
 * through InsertTextInExpressionMemo, which replaces the current selection and sets the caret. The
 * OK handler parses the text as a DevExpress criteria and, when the source is a non-empty
 * XPCollection, evaluates it against the first object, keeping the dialog open and showing a
 * message on any failure.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Controls;
using System.ComponentModel;
using DevExpress.LookAndFeel;
using DevExpress.Data.Utils;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraReports.Native;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList.Native;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Exceptions;
using DevExpress.XtraReports.Localization;
using DevExpress.Xpo;

namespace Lorsanix.Framework.Windows.Forms
{
    public partial class FormExpressionEditor : XtraForm
    {
        /// <summary>
        /// Every category name, function-group name and description is read from the resources of
        /// DevExpress's ExpressionEditorForm type through this one manager, so the texts placed in
        /// the lists and the texts the helper factories compare against come from the same source
        /// and match.
        /// </summary>
        internal readonly System.ComponentModel.ComponentResourceManager resources =
            new System.ComponentModel.ComponentResourceManager(typeof(DevExpress.XtraEditors.Design.ExpressionEditorForm));

        /// <summary>
        /// Maps each operator button control to the text it inserts; control_Click looks the text
        /// up by the sender, so the keys must be the button instances themselves.
        /// </summary>
        private Hashtable buttonStrings;
        /// <summary>
        /// Helper for the category last loaded by RefreshInputParameters; it stays null until then,
        /// and the parameter list is empty until then too, so the list handlers return early before
        /// they would use it.
        /// </summary>
        private ItemClickHelper itemClickHelper;
        /// <summary>
        /// Whatever object the caller supplies; it is handed to the data-source tree and tested for
        /// XPCollection when OK is pressed.
        /// </summary>
        private object sourceControl;

        /// <summary>
        /// Designer controls must exist before anything below touches them, so InitializeComponent
        /// runs first; event handlers are attached here rather than in the designer file.
        /// </summary>
        public FormExpressionEditor()
        {
            InitializeComponent();

            // Replaces the designer's image collection with a 24x24 strip loaded from the
            // DevExpress editors assembly; each button below takes one image by position.
            images = ImageHelper.CreateImageCollectionFromResources(
                "DevExpress.XtraEditors.Images.FormulaWizardIcons.png",
                typeof(DevExpress.XtraEditors.FilterControl).Assembly, new Size(24, 24));

            // Positions 0 to 14 follow the button order Add, Subtract, Multiply, Divide, Percent,
            // Parenthesis, Equal, NotEqual, Less, LessOrEqual, Greater, GreaterOrEqual, And, Or,
            // Not; reordering a line here swaps the icons shown.
            layoutItemButtonAdd.Image = images.Images[0];
            layoutItemButtonSubtract.Image = images.Images[1];
            layoutItemButtonMultiply.Image = images.Images[2];
            layoutItemButtonDivide.Image = images.Images[3];
            layoutItemButtonPercent.Image = images.Images[4];
            layoutItemButtonParanthesis.Image = images.Images[5];
            layoutItemButtonEqual.Image = images.Images[6];
            layoutItemButtonNotEqual.Image = images.Images[7];
            layoutItemButtonLess.Image = images.Images[8];
            layoutItemButtonLessOrEqual.Image = images.Images[9];
            layoutItemButtonGreator.Image = images.Images[10];
            layoutItemButtonGreatorOrEqual.Image = images.Images[11];
            layoutItemButtonAnd.Image = images.Images[12];
            layoutItemButtonOr.Image = images.Images[13];
            layoutItemButtonNot.Image = images.Images[14];

            // Wires the operator buttons; done after the designer has added them to panelControl1,
            // because InitializeButtons walks that panel's Controls.
            InitializeButtons();

            simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            listOfInputParameters.Click += new System.EventHandler(this.listOfInputParameters_Click);
            listOfInputParameters.DoubleClick += new System.EventHandler(this.listOfInputParameters_DoubleClick);
            listOfInputTypes.Click += new System.EventHandler(this.listOfInputTypes_Click);
            datasourceTree.MouseDoubleClick += new MouseEventHandler(this.datasourceTree_MouseDoubleClick);
            // These three texts are the category names; ItemClickHelper.Instance compares the
            // clicked text against the same resource keys, so adding a category needs both an
            // entry here and a branch there.
            listOfInputTypes.Items.AddRange(new object[] { resources.GetString("Functions.Text"),
                                                           resources.GetString("Operators.Text"),
                                                           resources.GetString("Constants.Text") });
            this.Icon = ResourceImageHelperCore.CreateIconFromResources("DevExpress.XtraEditors.Images.expression.ico", typeof(DevExpress.XtraEditors.Design.ExpressionEditorForm).Assembly);

            // Order is All, DateTime, Logical, Math, String. No item is selected at first, so
            // FunctionsClickHelper.Instance sees null and falls back to the full function list
            // until the user picks a group.
            functionsTypes.Properties.Items.AddRange(new object[] { resources.GetString("functionsTypes.Properties.AllItems"),
                                                                     resources.GetString("functionsTypes.Properties.DateTimeItems"),
                                                                     resources.GetString("functionsTypes.Properties.LogicalItems"),
                                                                     resources.GetString("functionsTypes.Properties.MathItems"),
                                                                     resources.GetString("functionsTypes.Properties.StringItems") });
            functionsTypes.SelectedIndexChanged += new EventHandler(functionsTypes_SelectedIndexChanged);
        }

        /// <summary>
        /// The memo text is the expression itself, with no copy kept elsewhere; setting it before
        /// the form loads lets OnLoad place the caret at its end.
        /// </summary>
        public string Expression
        {
            get { return memoEditExpression.Text; }
            set { memoEditExpression.Text = value; }
        }

        /// <summary>
        /// Passing the value on makes the tree show its members. Assigning the same reference again
        /// returns early, so the tree is not reloaded for a repeated assignment.
        /// </summary>
        public object SourceControl
        {
            get { return sourceControl; }
            set
            {
                if (sourceControl == value) return;
                sourceControl = value;
                datasourceTree.SourceControl = value;
            }
        }

        /// <summary>
        /// Builds the operator-to-text table and attaches click handlers. Every operator string
        /// carries spaces on both sides, so inserting " + " between "a" and "b" yields "a + b".
        /// </summary>
        private void InitializeButtons()
        {
            buttonStrings = new Hashtable()
            {
                {layoutItemButtonAdd, " + " },
                {layoutItemButtonSubtract, " - " },
                {layoutItemButtonMultiply, " * " },
                {layoutItemButtonDivide, " / " },
                {layoutItemButtonPercent, " % " },
                {layoutItemButtonEqual, " == " },
                {layoutItemButtonNotEqual, " != " },
                {layoutItemButtonLess, " < " },
                {layoutItemButtonLessOrEqual, " <= " },
                {layoutItemButtonGreatorOrEqual, " >= " },
                {layoutItemButtonGreator, " > " },
                {layoutItemButtonAnd, " And " },
                {layoutItemButtonOr, " Or " },
                {layoutItemButtonNot, " Not " }
            };

            // Any LayoutItemButton in panelControl1 other than the one named
            // layoutItemButtonParanthesis gets control_Click, so each such button must have a key
            // in buttonStrings. The exclusion is by Name, so renaming the parenthesis button would
            // attach both handlers to it.
            foreach (Control control in panelControl1.Controls)
                if (control is LayoutItemButton && control.Name != "layoutItemButtonParanthesis")
                    control.Click += new EventHandler(this.control_Click);

            // The parenthesis button wraps the selection instead of inserting fixed text, so it
            // has its own handler and no entry in buttonStrings.
            layoutItemButtonParanthesis.Click += new EventHandler(this.layoutItemButtonParanthesis_Click);
        }

        /// <summary>
        /// Replaces the current selection (or inserts at the caret when nothing is selected) with
        /// text, then focuses the memo and puts a collapsed caret right after the inserted text.
        /// Every insert path in the form goes through here.
        /// </summary>
        private void InsertTextInExpressionMemo(string text)
        {
            // Worked case: Text "a+b", SelectionStart 2, SelectionLength 1 (the "b"), text " * ".
            // The caret target is 2 + 3 = 5, and the new text is "a+" + " * " + "" = "a+ * ". The
            // target is worked out before Text is replaced, because it depends on the old
            // selection.
            int selectionStart = memoEditExpression.SelectionStart + text.Length;

            // Text before the selection start; the selected part is dropped.
            string expr = memoEditExpression.Text.Substring(0, memoEditExpression.SelectionStart);
            // Text after the selection end, kept unchanged after the inserted text.
            string left =  memoEditExpression.Text.Substring(memoEditExpression.SelectionStart + memoEditExpression.SelectionLength);

            memoEditExpression.Text = expr + text + left;
            // Focus comes before the selection is set, so the caret is visible and typing
            // continues at the insert point.
            memoEditExpression.Focus();
            memoEditExpression.SelectionStart = selectionStart;
            memoEditExpression.SelectionLength = 0;
        }

        /// <summary>
        /// Rebuilds the parameter list for the selected category and stores the helper that the
        /// click and double-click handlers use later.
        /// </summary>
        internal void RefreshInputParameters()
        {
            // Nothing is cleared when no category is selected, so the list and the stored helper
            // stay as they were.
            if (listOfInputTypes.SelectedItem == null)
                return;

            listOfInputParameters.Items.Clear();

            // The helper also decides whether the function-group combo is shown, because
            // FunctionsClickHelper.Instance calls ShowFunctionsTypes.
            itemClickHelper = ItemClickHelper.Instance(listOfInputTypes.SelectedItem.ToString(), this);
            // Sort order is set before the items are added. The base order is None, so the list
            // shows the items in GetItems order, which the index-based cursor offsets depend on.
            listOfInputParameters.SortOrder = itemClickHelper.ParametersSortOrder;
            listOfInputParameters.Items.AddRange(itemClickHelper.GetItems());
        }

        /// <summary>
        /// Shows the function-group combo above the parameter list. The Visible guard means the
        /// 25-pixel shift is applied only once per hide-to-show change, even if called repeatedly.
        /// </summary>
        internal void ShowFunctionsTypes()
        {
            if (functionsTypes.Visible)
                return;

            // The list moves down 25 and shrinks by 25, so its bottom edge stays put. From the
            // designer's Y 165 and height 202, this gives Y 190 and height 177, bottom 367 both
            // times.
            listOfInputParameters.Location = new Point(listOfInputParameters.Location.X, listOfInputParameters.Location.Y + 25);
            listOfInputParameters.Size = new Size(listOfInputParameters.Size.Width, listOfInputParameters.Size.Height - 25);

            functionsTypes.Visible = true;
        }

        /// <summary>
        /// Reverse of ShowFunctionsTypes, with the same guard, so the list moves up 25 and grows 25
        /// only when the combo is actually visible.
        /// </summary>
        internal void HideFunctionsTypes()
        {
            if (!functionsTypes.Visible)
                return;

            listOfInputParameters.Location = new Point(listOfInputParameters.Location.X, listOfInputParameters.Location.Y - 25);
            listOfInputParameters.Size = new Size(listOfInputParameters.Size.Width, listOfInputParameters.Size.Height + 25);

            functionsTypes.Visible = false;
        }

        /// <summary>
        /// Once the form is loaded, any expression set before showing is already in the memo.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Places the caret at the end of the existing text, so the first insert appends
            // instead of landing at position 0.
            memoEditExpression.SelectionStart = memoEditExpression.Text.Length;
            memoEditExpression.SelectionLength = 0;
        }

        #region #InputParameters
        /// <summary>
        /// Base helper for one category. It holds a table of insertable text mapped to its
        /// description; subclasses fill the table and supply caret offsets. The base itself has an
        /// empty table, so an unknown category shows an empty list.
        /// </summary>
        private class ItemClickHelper
        {
            /// <summary>
            /// None keeps the list in the order GetItems returns, so list indexes line up with each
            /// helper's IndexToOffset keys.
            /// </summary>
            public virtual System.Windows.Forms.SortOrder ParametersSortOrder { get { return System.Windows.Forms.SortOrder.None; } }
            protected System.ComponentModel.ComponentResourceManager resources;

            /// <summary>
            /// Keys are the exact texts inserted into the expression, and values are the
            /// descriptions. Dictionary.Add throws on a duplicate key, so each key in one fill must
            /// be unique; this is why overloads differ in their placeholder text, such as "Log()"
            /// and "Log(, )".
            /// </summary>
            private readonly Dictionary<string, string> itemsTable;

            /// <summary>
            /// resources is assigned before FillItemsTable runs, because the overrides read it.
            /// FillItemsTable is virtual and is called from this base constructor, so a subclass
            /// override runs before the subclass constructor body.
            /// </summary>
            public ItemClickHelper(FormExpressionEditor form)
            {
                this.resources = form.resources;
                this.itemsTable = new Dictionary<string, string>();
                FillItemsTable(itemsTable, form);
            }

            /// <summary>
            /// Picks the helper by comparing the clicked category text with the localized names.
            /// Functions goes through FunctionsClickHelper.Instance for the group choice; Operators
            /// and Constants get fixed helpers.
            /// </summary>
            public static ItemClickHelper Instance(string clickedText, FormExpressionEditor form)
            {
                { if (clickedText == form.resources.GetString("Functions.Text"))
                      return FunctionsClickHelper.Instance(form); }
                { if (clickedText == form.resources.GetString("Operators.Text"))
                      return new OperatorsClickHelper(form); }
                { if (clickedText == form.resources.GetString("Constants.Text"))
                      return new ConstantsClickHelper(form); }
                // Any text that matches no category yields a helper with an empty table, so the
                // parameter list ends up empty.
                return new ItemClickHelper(form);
            }

            /// <summary>
            /// Left empty in the base class so that a category without items is valid.
            /// </summary>
            protected virtual void FillItemsTable(Dictionary<string, string> itemsTable, FormExpressionEditor form) { }

            /// <summary>
            /// Returns the table keys in the dictionary's enumeration order, as plain objects for
            /// ListBoxControl.Items.AddRange.
            /// </summary>
            public object[] GetItems()
            {
                List<object> items = new List<object>();
                foreach (string key in this.itemsTable.Keys)
                    items.Add(key);
                return items.ToArray();
            }

            /// <summary>
            /// Base categories insert text whose caret should stay at its end, so the offset is 0
            /// for every index.
            /// </summary>
            public virtual int GetCursorOffset(int index)
            {
                return 0;
            }

            /// <summary>
            /// Looks up the description for an inserted text.
            /// </summary>
            public string GetDescription(string name)
            {
                string description = string.Empty;
                // On a miss, TryGetValue overwrites the initial empty string with null, so an
                // unknown name yields null rather than an empty string.
                itemsTable.TryGetValue(name, out description);
                return description;
            }

            /// <summary>
            /// The base returns the list text unchanged, so the text inserted is exactly the table
            /// key.
            /// </summary>
            public virtual string GetSpecificItem(string textItem) { return textItem; }
        }

        /// <summary>
        /// Function category. Besides the table, it keeps a map from list index to how many
        /// characters the caret steps back after the insert, so the caret lands in the first
        /// argument slot.
        /// </summary>
        private class FunctionsClickHelper : ItemClickHelper
        {
            protected Dictionary<int, int> IndexToOffset { get { return indexToOffset; } }
            /// <summary>
            /// The field initializer runs before the base constructor, so the dictionary exists by
            /// the time the constructor calls IntitializeIndexToOffset.
            /// </summary>
            private readonly Dictionary<int, int> indexToOffset = new Dictionary<int, int>();

            /// <summary>
            /// Chooses the function group from the combo and makes sure the combo is visible
            /// whenever the Functions category is active.
            /// </summary>
            public static FunctionsClickHelper Instance(FormExpressionEditor form)
            {
                // The "as string" cast gives null when nothing is selected, and null matches no
                // group, so the full list is used.
                string selectedItem = form.functionsTypes.SelectedItem as string;
                // Runs after listOfInputTypes_Click has hidden the combo, so clicking Functions
                // hides and then re-shows it, and the list shift stays consistent.
                form.ShowFunctionsTypes();

                { if (selectedItem == form.resources.GetString("functionsTypes.Properties.DateTimeItems"))
                      return new DateTimeFunctionsClickHelper(form); }
                { if (selectedItem == form.resources.GetString("functionsTypes.Properties.LogicalItems"))
                      return new LogicalFunctionsClickHelper(form); }
                { if (selectedItem == form.resources.GetString("functionsTypes.Properties.MathItems"))
                      return new MathFunctionsClickHelper(form); }
                { if (selectedItem == form.resources.GetString("functionsTypes.Properties.StringItems"))
                      return new StringFunctionsClickHelper(form); }
                // Covers both the All entry and no selection: all functions in one list.
                return new FunctionsClickHelper(form);
            }

            public FunctionsClickHelper(FormExpressionEditor form) : base(form)
            {
                // The call is virtual, so each group subclass builds its own index map for its own
                // shorter list instead of this 77-entry one.
                IntitializeIndexToOffset();
            }

            /// <summary>
            /// The full list. Insertion order here fixes each text's list index, which the offsets
            /// in IntitializeIndexToOffset are keyed on; adding or moving an entry shifts every
            /// later index.
            /// </summary>
            protected override void FillItemsTable(Dictionary<string, string> itemsTable, FormExpressionEditor form)
            {
                itemsTable.Add("Abs()", resources.GetString("Abs.Description"));
                itemsTable.Add("Acos()", resources.GetString("Acos.Description"));
                itemsTable.Add("AddDays(, )", resources.GetString("AddDays.Description"));
                itemsTable.Add("AddHours(, )", resources.GetString("AddHours.Description"));
                itemsTable.Add("AddMilliSeconds(, )", resources.GetString("AddMilliSeconds.Description"));
                itemsTable.Add("AddMinutes(, )", resources.GetString("AddMinutes.Description"));
                itemsTable.Add("AddMonths(, )", resources.GetString("AddMonths.Description"));
                itemsTable.Add("AddSeconds(, )", resources.GetString("AddSeconds.Description"));
                itemsTable.Add("AddTicks(, )", resources.GetString("AddTicks.Description"));
                itemsTable.Add("AddTimeSpan(, )", resources.GetString("AddTimeSpan.Description"));
                itemsTable.Add("AddYears(, )", resources.GetString("AddYears.Description"));
                itemsTable.Add("Ascii('')", resources.GetString("Ascii.Description"));
                itemsTable.Add("Asin()", resources.GetString("Asin.Description"));
                itemsTable.Add("Atn()", resources.GetString("Atn.Description"));
                itemsTable.Add("Atn2(, )", resources.GetString("Atn2.Description"));
                itemsTable.Add("BigMul(, )", resources.GetString("BigMul.Description"));
                itemsTable.Add("Ceiling()", resources.GetString("Ceiling.Description"));
                itemsTable.Add("Char()", resources.GetString("Char.Description"));
                itemsTable.Add("CharIndex('', '')", resources.GetString("CharIndex.Description"));
                itemsTable.Add("CharIndex('', '', )", resources.GetString("CharIndex3Param.Description"));
                itemsTable.Add("Concat(, )", resources.GetString("Concat.Description"));
                itemsTable.Add("Cos()", resources.GetString("Cos.Description"));
                itemsTable.Add("Cosh()", resources.GetString("Cosh.Description"));
                itemsTable.Add("DateDiffDay(, )", resources.GetString("DateDiffDay.Description"));
                itemsTable.Add("DateDiffHour(, )", resources.GetString("DateDiffHour.Description"));
                itemsTable.Add("DateDiffMilliSecond(, )", resources.GetString("DateDiffMilliSecond.Description"));
                itemsTable.Add("DateDiffMinute(, )", resources.GetString("DateDiffMinute.Description"));
                itemsTable.Add("DateDiffMonth(, )", resources.GetString("DateDiffMonth.Description"));
                itemsTable.Add("DateDiffSecond(, )", resources.GetString("DateDiffSecond.Description"));
                itemsTable.Add("DateDiffTick(, )", resources.GetString("DateDiffTick.Description"));
                itemsTable.Add("DateDiffYear(, )", resources.GetString("DateDiffYear.Description"));
                itemsTable.Add("Exp()", resources.GetString("Exp.Description"));
                itemsTable.Add("Floor()", resources.GetString("Floor.Description"));
                itemsTable.Add("GetDate()", resources.GetString("GetDate.Description"));
                itemsTable.Add("GetDay()", resources.GetString("GetDay.Description"));
                itemsTable.Add("GetDayOfWeek()", resources.GetString("GetDayOfWeek.Description"));
                itemsTable.Add("GetDayOfYear()", resources.GetString("GetDayOfYear.Description"));
                itemsTable.Add("GetHour()", resources.GetString("GetHour.Description"));
                itemsTable.Add("GetMilliSecond()", resources.GetString("GetMilliSecond.Description"));
                itemsTable.Add("GetMinute()", resources.GetString("GetMinute.Description"));
                itemsTable.Add("GetMonth()", resources.GetString("GetMonth.Description"));
                itemsTable.Add("GetSecond()", resources.GetString("GetSecond.Description"));
                itemsTable.Add("GetTimeOfDay()", resources.GetString("GetTimeOfDay.Description"));
                itemsTable.Add("GetYear()", resources.GetString("GetYear.Description"));
                itemsTable.Add("Iif(,  , )", resources.GetString("Iif.Description"));
                itemsTable.Add("Insert('', , '')", resources.GetString("Insert.Description"));
                itemsTable.Add("IsNull()", resources.GetString("IsNull.Description"));
                itemsTable.Add("IsNullOrEmpty()", resources.GetString("IsNullOrEmpty.Description"));
                itemsTable.Add("Len()", resources.GetString("Len.Description"));
                itemsTable.Add("Log()", resources.GetString("Log.Description"));
                itemsTable.Add("Log(, )", resources.GetString("Log2Param.Description"));
                itemsTable.Add("Log10()", resources.GetString("Log10.Description"));
                itemsTable.Add("Lower()", resources.GetString("Lower.Description"));
                itemsTable.Add("Now()", resources.GetString("Now.Description"));
                itemsTable.Add("PadLeft(, )", resources.GetString("PadLeft.Description"));
                itemsTable.Add("PadLeft(, , '')", resources.GetString("PadLeft3Param.Description"));
                itemsTable.Add("PadRight(, )", resources.GetString("PadRight.Description"));
                itemsTable.Add("PadRight(, , '')", resources.GetString("PadRight3Param.Description"));
                itemsTable.Add("Power(, )", resources.GetString("Power.Description"));
                itemsTable.Add("Remove('', , )", resources.GetString("Remove.Description"));
                itemsTable.Add("Replace('', '', '')", resources.GetString("Replace.Description"));
                itemsTable.Add("Reverse('')", resources.GetString("Reverse.Description"));
                itemsTable.Add("Rnd()", resources.GetString("Rnd.Description"));
                itemsTable.Add("Round()", resources.GetString("Round.Description"));
                itemsTable.Add("Sign()", resources.GetString("Sign.Description"));
                itemsTable.Add("Sin()", resources.GetString("Sin.Description"));
                itemsTable.Add("Sinh()", resources.GetString("Sinh.Description"));
                itemsTable.Add("Sqr()", resources.GetString("Sqr.Description"));
                itemsTable.Add("Substring('',  , )", resources.GetString("Substring3param.Description"));
                itemsTable.Add("Substring('', )", resources.GetString("Substring2param.Description"));
                itemsTable.Add("Tan()", resources.GetString("Tan.Description"));
                itemsTable.Add("Tanh()", resources.GetString("Tanh.Description"));
                itemsTable.Add("Today()", resources.GetString("Today.Description"));
                itemsTable.Add("ToStr()", resources.GetString("ToStr.Description"));
                itemsTable.Add("Trim()", resources.GetString("Trim.Description"));
                itemsTable.Add("Upper()", resources.GetString("Upper.Description"));
                itemsTable.Add("UtcNow()", resources.GetString("UtcNow.Description"));
            }

            /// <summary>
            /// Unknown indexes give 0, leaving the caret after the inserted text.
            /// </summary>
            public override int GetCursorOffset(int index)
            {
                int result;
                if (IndexToOffset.TryGetValue(index, out result))
                    return result;
                return 0;
            }

            /// <summary>
            /// Offset equals the number of characters from the first argument slot to the end of
            /// the template. "AddDays(, )" is 11 characters long with offset 3, so the caret lands
            /// just after "(". "Ascii('')" has offset 2, which puts the caret between the quotes.
            /// </summary>
            protected virtual void IntitializeIndexToOffset()
            {
                // Indexes 0 and 1 are Abs() and Acos(): one step back puts the caret before ")".
                IndexToOffset.Add(0, 1);
                IndexToOffset.Add(1, 1);
                // Indexes 2 to 10 are the nine Add... functions, each ending in ", )".
                for (int i = 2; i < 11; i++)
                    IndexToOffset.Add(i, 3);
                // Index 11 is Ascii(''), whose first slot lies inside the quotes.
                IndexToOffset.Add(11, 2);
                IndexToOffset.Add(12, 1);
                IndexToOffset.Add(13, 1);
                IndexToOffset.Add(14, 3);
                IndexToOffset.Add(15, 3);
                IndexToOffset.Add(16, 1);
                IndexToOffset.Add(17, 1);
                // Index 18 is "CharIndex('', '')": the tail "', '')" is 6 characters. Index 19
                // adds a third argument, giving a tail of 8.
                IndexToOffset.Add(18, 6);
                IndexToOffset.Add(19, 8);
                IndexToOffset.Add(20, 3);
                IndexToOffset.Add(21, 1);
                IndexToOffset.Add(22, 1);
                // Indexes 23 to 30 are the eight DateDiff... functions with two arguments.
                for (int i = 23; i < 31; i++)
                    IndexToOffset.Add(i, 3);
                // Indexes 31 to 43 run from Exp() and Floor() through the Get... functions, each
                // with a single empty slot.
                for (int i = 31; i < 44; i++)
                    IndexToOffset.Add(i, 1);
                // Index 44 is "Iif(,  , )": the tail ",  , )" has two spaces, so it is 6
                // characters. Index 45 is "Insert('', , '')" with a tail of 8.
                IndexToOffset.Add(44, 6);
                IndexToOffset.Add(45, 8);
                for (int i = 46; i < 50; i++)
                    IndexToOffset.Add(i, 1);
                IndexToOffset.Add(50, 3);
                IndexToOffset.Add(51, 1);
                IndexToOffset.Add(52, 1);
                // Index 53 is Now(), which takes no argument, so the caret stays after ")". The
                // same holds for Rnd at 62, Today at 72 and UtcNow at 76.
                IndexToOffset.Add(53, 0);
                IndexToOffset.Add(54, 3);
                // Index 55 is "PadLeft(, , '')", whose tail ", , '')" is 7 characters. PadRight's
                // three-argument form at 57 has the same shape.
                IndexToOffset.Add(55, 7);
                IndexToOffset.Add(56, 3);
                IndexToOffset.Add(57, 7);
                IndexToOffset.Add(58, 3);
                IndexToOffset.Add(59, 6);
                // Index 60 is "Replace('', '', '')", whose tail "', '', '')" is 10 characters.
                IndexToOffset.Add(60, 10);
                IndexToOffset.Add(61, 2);
                IndexToOffset.Add(62, 0);
                for (int i = 63; i < 68; i++)
                    IndexToOffset.Add(i, 1);
                // Index 68 is "Substring('',  , )" with a tail of 7, and 69 is "Substring('', )"
                // with a tail of 4.
                IndexToOffset.Add(68, 7);
                IndexToOffset.Add(69, 4);
                IndexToOffset.Add(70, 1);
                IndexToOffset.Add(71, 1);
                IndexToOffset.Add(72, 0);
                IndexToOffset.Add(73, 1);
                IndexToOffset.Add(74, 1);
                IndexToOffset.Add(75, 1);
                IndexToOffset.Add(76, 0);
            }
        }

        /// <summary>
        /// Date and time subgroup. It inherits offset lookup and replaces both the table and the
        /// index map.
        /// </summary>
        private class DateTimeFunctionsClickHelper : FunctionsClickHelper
        {
            public DateTimeFunctionsClickHelper(FormExpressionEditor form) : base(form) { }

            /// <summary>
            /// The entries follow the same relative order as in the full list, but are renumbered
            /// from 0; the index map below is keyed on this order.
            /// </summary>
            protected override void FillItemsTable(Dictionary<string, string> itemsTable, FormExpressionEditor form)
            {
                itemsTable.Add("AddDays(, )", resources.GetString("AddDays.Description"));
                itemsTable.Add("AddHours(, )", resources.GetString("AddHours.Description"));
                itemsTable.Add("AddMilliSeconds(, )", resources.GetString("AddMilliSeconds.Description"));
                itemsTable.Add("AddMinutes(, )", resources.GetString("AddMinutes.Description"));
                itemsTable.Add("AddMonths(, )", resources.GetString("AddMonths.Description"));
                itemsTable.Add("AddSeconds(, )", resources.GetString("AddSeconds.Description"));
                itemsTable.Add("AddTicks(, )", resources.GetString("AddTicks.Description"));
                itemsTable.Add("AddTimeSpan(, )", resources.GetString("AddTimeSpan.Description"));
                itemsTable.Add("AddYears(, )", resources.GetString("AddYears.Description"));
                itemsTable.Add("DateDiffDay(, )", resources.GetString("DateDiffDay.Description"));
                itemsTable.Add("DateDiffHour(, )", resources.GetString("DateDiffHour.Description"));
                itemsTable.Add("DateDiffMilliSecond(, )", resources.GetString("DateDiffMilliSecond.Description"));
                itemsTable.Add("DateDiffMinute(, )", resources.GetString("DateDiffMinute.Description"));
                itemsTable.Add("DateDiffMonth(, )", resources.GetString("DateDiffMonth.Description"));
                itemsTable.Add("DateDiffSecond(, )", resources.GetString("DateDiffSecond.Description"));
                itemsTable.Add("DateDiffTick(, )", resources.GetString("DateDiffTick.Description"));
                itemsTable.Add("DateDiffYear(, )", resources.GetString("DateDiffYear.Description"));
                itemsTable.Add("GetDate()", resources.GetString("GetDate.Description"));
                itemsTable.Add("GetDay()", resources.GetString("GetDay.Description"));
                itemsTable.Add("GetDayOfWeek()", resources.GetString("GetDayOfWeek.Description"));
                itemsTable.Add("GetDayOfYear()", resources.GetString("GetDayOfYear.Description"));
                itemsTable.Add("GetHour()", resources.GetString("GetHour.Description"));
                itemsTable.Add("GetMilliSecond()", resources.GetString("GetMilliSecond.Description"));
                itemsTable.Add("GetMinute()", resources.GetString("GetMinute.Description"));
                itemsTable.Add("GetMonth()", resources.GetString("GetMonth.Description"));
                itemsTable.Add("GetSecond()", resources.GetString("GetSecond.Description"));
                itemsTable.Add("GetTimeOfDay()", resources.GetString("GetTimeOfDay.Description"));
                itemsTable.Add("GetYear()", resources.GetString("GetYear.Description"));
                itemsTable.Add("Now()", resources.GetString("Now.Description"));
                itemsTable.Add("Today()", resources.GetString("Today.Description"));
                itemsTable.Add("UtcNow()", resources.GetString("UtcNow.Description"));
            }

            /// <summary>
            /// Keyed on the order of this class's own FillItemsTable, not the full list. Index 0 is
            /// "AddDays(, )" with offset 3, and indexes 28 to 30 are Now, Today and UtcNow with
            /// offset 0.
            /// </summary>
            protected override void IntitializeIndexToOffset()
            {
                for (int i = 0; i < 17; i++)
                    IndexToOffset.Add(i, 3);
                for (int i = 17; i < 28; i++)
                    IndexToOffset.Add(i, 1);
                for (int i = 28; i < 31; i++)
                    IndexToOffset.Add(i, 0);
            }
        }

        /// <summary>
        /// Logical subgroup with three entries.
        /// </summary>
        private class LogicalFunctionsClickHelper : FunctionsClickHelper
		{
            public LogicalFunctionsClickHelper(FormExpressionEditor form) : base(form) { }

            protected override void FillItemsTable(Dictionary<string, string> itemsTable, FormExpressionEditor form)
			{
				itemsTable.Add("Iif(,  , )", resources.GetString("Iif.Description"));
				itemsTable.Add("IsNull()", resources.GetString("IsNull.Description"));
				itemsTable.Add("IsNullOrEmpty()", resources.GetString("IsNullOrEmpty.Description"));
			}

            /// <summary>
            /// Index 0 is "Iif(,  , )" with a 6-character tail; IsNull() and IsNullOrEmpty() step
            /// back 1.
            /// </summary>
            protected override void IntitializeIndexToOffset()
            {
                IndexToOffset.Add(0, 6);
                IndexToOffset.Add(1, 1);
                IndexToOffset.Add(2, 1);
            }
        }

        /// <summary>
        /// Math subgroup with 23 entries.
        /// </summary>
        private class MathFunctionsClickHelper : FunctionsClickHelper
        {
            public MathFunctionsClickHelper(FormExpressionEditor form) : base(form) { }

            protected override void FillItemsTable(Dictionary<string, string> itemsTable, FormExpressionEditor form)
			{
				itemsTable.Add("Abs()", resources.GetString("Abs.Description"));
				itemsTable.Add("Acos()", resources.GetString("Acos.Description"));
				itemsTable.Add("Asin()", resources.GetString("Asin.Description"));
				itemsTable.Add("Atn()", resources.GetString("Atn.Description"));
				itemsTable.Add("Atn2(, )", resources.GetString("Atn2.Description"));
				itemsTable.Add("BigMul(, )", resources.GetString("BigMul.Description"));
				itemsTable.Add("Ceiling()", resources.GetString("Ceiling.Description"));
				itemsTable.Add("Cos()", resources.GetString("Cos.Description"));
				itemsTable.Add("Cosh()", resources.GetString("Cosh.Description"));
				itemsTable.Add("Exp()", resources.GetString("Exp.Description"));
				itemsTable.Add("Floor()", resources.GetString("Floor.Description"));
				itemsTable.Add("Log()", resources.GetString("Log.Description"));
				itemsTable.Add("Log(, )", resources.GetString("Log2Param.Description"));
				itemsTable.Add("Log10()", resources.GetString("Log10.Description"));
				itemsTable.Add("Power(, )", resources.GetString("Power.Description"));
				itemsTable.Add("Rnd()", resources.GetString("Rnd.Description"));
				itemsTable.Add("Round()", resources.GetString("Round.Description"));
				itemsTable.Add("Sign()", resources.GetString("Sign.Description"));
				itemsTable.Add("Sin()", resources.GetString("Sin.Description"));
				itemsTable.Add("Sinh()", resources.GetString("Sinh.Description"));
				itemsTable.Add("Sqr()", resources.GetString("Sqr.Description"));
				itemsTable.Add("Tan()", resources.GetString("Tan.Description"));
				itemsTable.Add("Tanh()", resources.GetString("Tanh.Description"));
			}

            /// <summary>
            /// Index map for the math list order: 0 to 3 are Abs to Atn, and 4 and 5 are Atn2 and
            /// BigMul with two arguments.
            /// </summary>
            protected override void IntitializeIndexToOffset()
            {
                for (int i = 0; i < 4; i++)
                    IndexToOffset.Add(i, 1);
                IndexToOffset.Add(4, 3);
                IndexToOffset.Add(5, 3);
                for (int i = 6; i < 12; i++)
                    IndexToOffset.Add(i, 1);
                // Index 12 is "Log(, )" and 14 is "Power(, )": both step back 3 to just after "(".
                IndexToOffset.Add(12, 3);
                IndexToOffset.Add(13, 1);
                IndexToOffset.Add(14, 3);
                // Index 15 is Rnd(), which takes no argument, so it has no step back.
                IndexToOffset.Add(15, 0);
                for (int i = 16; i < 23; i++)
                    IndexToOffset.Add(i, 1);
            }
        }
        
        /// <summary>
        /// String subgroup with 20 entries. Most templates quote their first argument, so the caret
        /// often lands inside quotes.
        /// </summary>
        private class StringFunctionsClickHelper : FunctionsClickHelper 
        {
            public StringFunctionsClickHelper(FormExpressionEditor form) : base(form) { }
            protected override void FillItemsTable(Dictionary<string, string> itemsTable, FormExpressionEditor form)
			{
                itemsTable.Add("Ascii('')", resources.GetString("Ascii.Description"));
				itemsTable.Add("Char()", resources.GetString("Char.Description"));
				itemsTable.Add("CharIndex('', '')", resources.GetString("CharIndex.Description"));
				itemsTable.Add("CharIndex('', '', )", resources.GetString("CharIndex3Param.Description"));
				itemsTable.Add("Concat(, )", resources.GetString("Concat.Description"));
				itemsTable.Add("Insert('', , '')", resources.GetString("Insert.Description"));
				itemsTable.Add("Len()", resources.GetString("Len.Description"));
				itemsTable.Add("Lower()", resources.GetString("Lower.Description"));
				itemsTable.Add("PadLeft(, )", resources.GetString("PadLeft.Description"));
				itemsTable.Add("PadLeft(, , '')", resources.GetString("PadLeft3Param.Description"));
				itemsTable.Add("PadRight(, )", resources.GetString("PadRight.Description"));
				itemsTable.Add("PadRight(, , '')", resources.GetString("PadRight3Param.Description"));
				itemsTable.Add("Remove('', , )", resources.GetString("Remove.Description"));
				itemsTable.Add("Replace('', '', '')", resources.GetString("Replace.Description"));
				itemsTable.Add("Reverse('')", resources.GetString("Reverse.Description"));
				itemsTable.Add("Substring('',  , )", resources.GetString("Substring3param.Description"));
				itemsTable.Add("Substring('', )", resources.GetString("Substring2param.Description"));
				itemsTable.Add("ToStr()", resources.GetString("ToStr.Description"));
				itemsTable.Add("Trim()", resources.GetString("Trim.Description"));
				itemsTable.Add("Upper()", resources.GetString("Upper.Description"));
			}

            /// <summary>
            /// Keyed on this class's own order. Index 0 Ascii('') steps back 2, into the quotes.
            /// Index 5 Insert('', , '') steps back 8. Index 13 Replace steps back 10.
            /// </summary>
            protected override void IntitializeIndexToOffset()
            {
                IndexToOffset.Add(0, 2);
                IndexToOffset.Add(1, 1);
                IndexToOffset.Add(2, 6);
                IndexToOffset.Add(3, 8);
                IndexToOffset.Add(4, 3);
                IndexToOffset.Add(5, 8);
                IndexToOffset.Add(6, 1);
                IndexToOffset.Add(7, 1);
                IndexToOffset.Add(8, 3);
                IndexToOffset.Add(9, 7);
                IndexToOffset.Add(10, 3);
                IndexToOffset.Add(11, 7);
                IndexToOffset.Add(12, 6);
                IndexToOffset.Add(13, 10);
                IndexToOffset.Add(14, 2);
                IndexToOffset.Add(15, 7);
                IndexToOffset.Add(16, 4);
                IndexToOffset.Add(17, 1);
                IndexToOffset.Add(18, 1);
                IndexToOffset.Add(19, 1);
            }
        }

        /// <summary>
        /// Operators category. It uses the base GetCursorOffset of 0, so after inserting " + " the
        /// caret sits after the trailing space.
        /// </summary>
        private class OperatorsClickHelper : ItemClickHelper
		{
            public OperatorsClickHelper(FormExpressionEditor form) : base(form) { }

            /// <summary>
            /// Includes bitwise operators and In, Like and Between, which have no toolbar button.
            /// The texts that also have buttons match the buttonStrings values, so list and button
            /// give the same insert.
            /// </summary>
            protected override void FillItemsTable(Dictionary<string, string> itemsTable, FormExpressionEditor form)
			{
                itemsTable.Add(" + ", resources.GetString("Plus.Description"));
                itemsTable.Add(" - ", resources.GetString("Minus.Description"));
                itemsTable.Add(" * ", resources.GetString("Multiply.Description"));
                itemsTable.Add(" / ", resources.GetString("Divide.Description"));
                itemsTable.Add(" % ", resources.GetString("Modulo.Description"));
                itemsTable.Add(" | ", resources.GetString("BitwiseOr.Description"));
                itemsTable.Add(" & ", resources.GetString("BitwiseAnd.Description"));
                itemsTable.Add(" ^ ", resources.GetString("BitwiseXor.Description"));
                itemsTable.Add(" == ", resources.GetString("Equal.Description"));
                itemsTable.Add(" != ", resources.GetString("NotEqual.Description"));
                itemsTable.Add(" < ", resources.GetString("Less.Description"));
                itemsTable.Add(" <= ", resources.GetString("LessOrEqual.Description"));
                itemsTable.Add(" >= ", resources.GetString("GreaterOrEqual.Description"));
                itemsTable.Add(" > ", resources.GetString("Greater.Description"));
                itemsTable.Add(" In ", resources.GetString("In.Description"));
                itemsTable.Add(" Like ", resources.GetString("Like.Description"));
                itemsTable.Add(" Between ", resources.GetString("Between.Description"));
                itemsTable.Add(" And ", resources.GetString("And.Description"));
				itemsTable.Add(" Or ", resources.GetString("Or.Description"));
				itemsTable.Add(" Not ", resources.GetString("Not.Description"));
			}
		}

		/// <summary>
		/// Constants category, with offset 0 for each entry.
		/// </summary>
		private class ConstantsClickHelper : ItemClickHelper
		{
            public ConstantsClickHelper(FormExpressionEditor form) : base(form) { }

            protected override void FillItemsTable(Dictionary<string, string> itemsTable, FormExpressionEditor form)
			{
                itemsTable.Add("True", resources.GetString("True.Description"));
                itemsTable.Add("False", resources.GetString("False.Description"));
                // The inserted text for the null constant is "?", with its description read under
                // the Null key.
                itemsTable.Add("?", resources.GetString("Null.Description"));
			}
		}
        #endregion

        #region MainActions

        /// <summary>
        /// With an empty selection, inserts "()" and steps the caret back one, between the
        /// parentheses. With a selection such as "a+b", it inserts "(a+b)" and leaves the caret
        /// after ")".
        /// </summary>
        private void layoutItemButtonParanthesis_Click(object sender, EventArgs e)
        {
            // The flag is true when the selection is empty, which is the case that gets the step
            // back below.
            bool isTextSelected = string.IsNullOrEmpty(memoEditExpression.SelectedText) ? true : false;
            InsertTextInExpressionMemo("(" + memoEditExpression.SelectedText + ")");
            // InsertTextInExpressionMemo has already put the caret at the end of the insert, so
            // decrementing moves it before ")".
            if (isTextSelected)
                memoEditExpression.SelectionStart--;
        }

        /// <summary>
        /// Shared handler for the operator buttons; the text comes from buttonStrings by sender.
        /// </summary>
        private void control_Click(object sender, EventArgs e)
        {
            // The cast yields null for a sender with no entry, and InsertTextInExpressionMemo
            // reads text.Length, so each button wired to this handler needs an entry.
            InsertTextInExpressionMemo((string)buttonStrings[sender]);
        }

        /// <summary>
        /// Validates before closing. Any exception leaves the dialog open with the memo focused;
        /// only a clean run reaches the code that sets OK and closes.
        /// </summary>
        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            try
            {
                // No criteria parameters are passed. A null result skips the evaluation below and
                // still counts as success.
                CriteriaOperator criteria = CriteriaOperator.Parse(memoEditExpression.Text, null);
                if (!ReferenceEquals(criteria, null))
                {
                    // Evaluation is tried only when SourceControl is an XPCollection holding at
                    // least one object, so errors that show only at evaluation, such as an unknown
                    // property path, are found against real data. Any other source is checked by
                    // parsing alone.
                    XPCollection collection = SourceControl as XPCollection;
                    if (collection != null && collection.Count > 0)
                    {
                        // Only the first item is evaluated; its result is discarded and just the
                        // exceptions matter.
                        XPBaseObject obj = collection[0] as XPBaseObject;
                        if (obj != null)
                            obj.Evaluate(criteria);
                    }
                }
            }
            catch (CriteriaParserException parserEx)
            {
                // The message shows the parser's Line plus 1, so Line is treated as zero-based;
                // Column is passed through unchanged.
                XtraMessageBox.Show(LookAndFeel, this, string.Format(ReportLocalizer.GetString(ReportStringId.ExpressionEditor_CriteriaParserError), parserEx.Line + 1, parserEx.Column),
                                    ReportLocalizer.GetString(ReportStringId.ExpressionEditor_ErrorBoxCaption), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                int index = parserEx.Line * 2;// lines have two new symbols
                for (int i = 0; i < parserEx.Line; i++)
                {
                    index += memoEditExpression.Lines[i].Length;
                }
                // Selects the single character at the error position so the user sees where
                // parsing stopped.
                memoEditExpression.SelectionStart = index + parserEx.Column;
                memoEditExpression.SelectionLength = 1;
                memoEditExpression.Focus();
                return;
            }
            catch (InvalidPropertyPathException pathEx)
            {
                // Raised while parsing or evaluating a path that names no member. No position is
                // known, so "unknown" fills both placeholders, and a fixed note plus the exception
                // message are added.
                XtraMessageBox.Show(LookAndFeel, this, string.Format(ReportLocalizer.GetString(ReportStringId.ExpressionEditor_CriteriaParserError), "unknown", "unknown") +
                    "\n\nEine Feldname existiert nicht.\n\n" + pathEx.Message,
                                    ReportLocalizer.GetString(ReportStringId.ExpressionEditor_ErrorBoxCaption), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                memoEditExpression.Focus();
                return;
            }
            catch (Exception ex)
            {
                // Any other failure reports its message the same way and keeps the dialog open.
                XtraMessageBox.Show(LookAndFeel, this, string.Format(ReportLocalizer.GetString(ReportStringId.ExpressionEditor_CriteriaParserError), "unknown", "unknown") + "\n\n" + ex.Message,
                                    ReportLocalizer.GetString(ReportStringId.ExpressionEditor_ErrorBoxCaption), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                memoEditExpression.Focus();
                return;
            }

            // The Ok button has no DialogResult of its own, so the result is set here, and only
            // after validation passes.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// The combo is hidden first and re-shown only if the Functions helper asks for it, so it
        /// is visible only for that category.
        /// </summary>
        private void listOfInputTypes_Click(object sender, EventArgs e)
        {
            HideFunctionsTypes();
            RefreshInputParameters();
        }

        /// <summary>
        /// Double-click inserts the selected item and then moves the caret into its first argument
        /// slot.
        /// </summary>
        private void listOfInputParameters_DoubleClick(object sender, EventArgs e)
        {
            if (listOfInputParameters.SelectedItem == null)
                return;

            // The list was filled by the same itemClickHelper, so the helper and the list always
            // belong to the same category here.
            InsertTextInExpressionMemo(itemClickHelper.GetSpecificItem(listOfInputParameters.SelectedItem.ToString()));
            // The caret is at the end of the insert, so subtracting the offset lands it in the
            // slot. For example, "Power(, )" at math index 14 inserted at position 0 leaves the
            // caret at 9, and 9 minus 3 puts it at 6, just after "(".
            memoEditExpression.SelectionStart -= itemClickHelper.GetCursorOffset(listOfInputParameters.SelectedIndex);
        }

        /// <summary>
        /// A single click only shows the description; nothing is inserted.
        /// </summary>
        private void listOfInputParameters_Click(object sender, EventArgs e)
        {
            if (listOfInputParameters.SelectedItem == null)
                return;

            // For an item missing from the table, the description is null (see GetDescription).
            descriptionControl.Text = itemClickHelper.GetDescription(listOfInputParameters.SelectedItem.ToString());
        }

        /// <summary>
        /// Inserts the data member under the double-clicked tree node. Clicks that hit no
        /// DataMemberListNode do nothing.
        /// </summary>
        private void datasourceTree_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The hit test uses the mouse position of this event, so the inserted node is the one
            // under the pointer, not the focused one.
            DataMemberListNode dataMemberNode = datasourceTree.CalcHitInfo(e.Location).Node as DataMemberListNode;
            if (dataMemberNode != null)
            {
                string dataMember = dataMemberNode.DataMember;
                // A name made only of letters is inserted bare; one with any other character, such
                // as a dot, digit or space, is bracketed. "Order.Total" becomes "[Order.Total]",
                // while "Name" stays as it is. An empty string passes All and is inserted
                // unchanged.
                if (!dataMember.All(c => Char.IsLetter(c)))
                {
                    // Each bracket is added only if missing, so "[Order.Total" becomes
                    // "[Order.Total]" and the name never gets a doubled bracket.
                    if (!dataMember.StartsWith("["))
                        dataMember = "[" + dataMember;
                    if (!dataMember.EndsWith("]"))
                        dataMember = dataMember + "]";
                }
                InsertTextInExpressionMemo(dataMember);
            }
        }

        /// <summary>
        /// Changing the group rebuilds the list through the category selected in listOfInputTypes.
        /// While Functions is selected, this makes FunctionsClickHelper.Instance read the new
        /// group.
        /// </summary>
        private void functionsTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshInputParameters();
        }
        #endregion
    }
}
