/*
 * Edits the values of one text-block definition: a grid lists the definition's values sorted by
 * name, and below it one editor, picked by the definition's type, is bound to the focused value
 * through its own binding context. Setting TextbausteinDefinition rebuilds the grid column and the
 * visible tab page, and each focus change rebinds the editor through UpdateTextBrickValue. The
 * change handlers are detached while values are loaded, so loading raises no AnyChange; only real
 * edits in the grid or the bound editor are forwarded. Validate checks every value's name and text
 * and, for the single-line type with a length limit, each line.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.Xpo;
using TelviTo.WinForms.Commands;
namespace TelviTo.WinForms.MainDataMgmt.Views
{
	using Lorsanix.Business.Entities.MasterDataMgmt;
	using Lorsanix.Business.Entities.OrderMgmt;
	using Lorsanix.Data.Contracts.MasterDataMgmt;
	using Lorsanix.Framework.UI.WinForms.Controls;

	public partial class TextBrickSelectionViewEditControl : DevExpress.XtraEditors.XtraUserControl, IXpoEditable, IXpoDatabinding
	{
		private TextbausteinDefinition textbausteinDefinition;
		/// <summary>
		/// Each editor has its own context mapping its value property to the Text field;
		/// UpdateTextBrickValue gives a BusinessObject only to the context that matches the
		/// definition's type.
		/// </summary>
		private Lorsanix.Framework.UI.WinForms.BindingContext bindingContextSingleline = new Lorsanix.Framework.UI.WinForms.BindingContext();
		private Lorsanix.Framework.UI.WinForms.BindingContext bindingContextMultiline = new Lorsanix.Framework.UI.WinForms.BindingContext();
		private Lorsanix.Framework.UI.WinForms.BindingContext bindingContextMultilineRtf = new Lorsanix.Framework.UI.WinForms.BindingContext();
		/// <summary>
		/// Backing field for ReadOnly, which is combined with a null definition in UpdateEditState
		/// and with a missing focused row in UpdateTextBrickValue.
		/// </summary>
		private bool readOnly;

		public TextBrickSelectionViewEditControl()
		{
			InitializeComponent();
			// Init runs after InitializeComponent because it configures the controls the designer
			// code creates.
			Init();
		}

		/// <summary>
		/// Used to create values in DoAddTextBrickValue and to delete saved ones in
		/// DoDeleteTextBrickValue; neither method checks it for null, so it must be set before they
		/// are called.
		/// </summary>
		public ITextBrickValueRepository BusinessLogic { get; set; }

		/// <summary>Gets or sets the Textbaustein-Definition.</summary>
		public TextbausteinDefinition TextbausteinDefinition
		{
			get
			{
				return textbausteinDefinition;
			}
			set
			{
				textbausteinDefinition = value;
				// Every assignment rebuilds the grid and editors, even when the same definition is
				// assigned again.
				UpdateTextBrickDefinition();
			}
		}

		private void Init()
		{
			this.repositoryItemImageComboBoxRabattType.Items.AddEnum(typeof(RabattType));
			// With the tab headers hidden the user cannot switch pages; only the page made visible
			// in UpdateTextBrickDefinition is shown.
			this.xtraTabControlEditValues.ShowTabHeader = DefaultBoolean.False;
			this.bindingContextSingleline.Add(this.memoEditSinglelineEdit, "EditValue", TextbausteinWert.Fields.Text);
			this.bindingContextMultiline.Add(this.memoEditMultilineEdit, "EditValue", TextbausteinWert.Fields.Text);
			// The memo editors bind through "EditValue", the RTF editor through "Value".
			this.bindingContextMultilineRtf.Add(this.rtfEdit, "Value", TextbausteinWert.Fields.Text);

			this.pictureEditInformation.Image = SystemIcons.Information.ToBitmap();
		}

		/// <summary>Registriert die Events.</summary>
		private void RegisterEvents()
		{
			// CellValueChanging fires while a cell is still being edited, so AnyChange is raised
			// before the value is committed.
			this.gridViewTextBrickValue.CellValueChanging += gridViewTextBrickValue_CellValueChanging;
			this.memoEditMultilineEdit.AnyChange += OnAnyChange;
			this.memoEditSinglelineEdit.AnyChange += OnAnyChange;
			this.rtfEdit.AnyChange += OnAnyChange;
		}

		/// <summary>Revokes the events.</summary>
		private void UnregisterEvents()
		{
			this.gridViewTextBrickValue.CellValueChanging -= gridViewTextBrickValue_CellValueChanging;
			this.memoEditMultilineEdit.AnyChange -= OnAnyChange;
			this.memoEditSinglelineEdit.AnyChange -= OnAnyChange;
			this.rtfEdit.AnyChange -= OnAnyChange;
		}

		private void UpdateTextBrickDefinition()
		{
			try
			{
				// Detached so that clearing columns and swapping the data source do not call
				// UpdateTextBrickValue midway; the finally block reattaches it after one explicit
				// refresh.
				gridViewTextBrickValue.FocusedRowChanged -= gridViewTextBrickValue_FocusedRowChanged;

				// alle Definition-Editoren deaktivieren.
				// die erforderlichen Editoren müssen gesondert aktiviert werden.
				this.xtraTabControlEditValues.TabPages.ToList().ForEach(x => { x.PageVisible = false; });
				// The designer turns off AutoPopulateColumns, so the Bezeichnung column added
				// below is the only one the grid shows.
				this.gridViewTextBrickValue.Columns.Clear();

				// A missing or unsaved definition collapses the control to a disabled, empty grid;
				// the return still runs the finally block.
				if (this.TextbausteinDefinition == null || this.TextbausteinDefinition.State == BusinessEntityState.New)
				{
					this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
					this.gridControlTextBrickValue.Enabled = false;
					this.gridControlTextBrickValue.DataSource = null;

					return;
				}

				this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
				this.gridControlTextBrickValue.Enabled = true;
				this.gridControlTextBrickValue.DataSource = this.TextbausteinDefinition.TextbausteinWerte;

				var colBezeichnung = this.gridViewTextBrickValue.Columns.AddField(TextbausteinWert.Fields.Bezeichnung.PropertyName);

				colBezeichnung.VisibleIndex = 1;
				colBezeichnung.Width = 400;
				// Rows are shown sorted by name, so a new value may not land at the last row;
				// SetFocusedRow looks it up by reference.
				colBezeichnung.SortOrder = ColumnSortOrder.Ascending;

				// Other types leave every tab page hidden and the column caption unset.
				switch (TextbausteinDefinition.Typ)
				{
				case TextbausteinTyp.Einzeilig:
					this.xtraTabPageSingleLine.PageVisible = true;
					colBezeichnung.Caption = "Gruppierung";
					break;
				case TextbausteinTyp.Mehrzeilig:
					this.xtraTabPageMultiline.PageVisible = true;
					colBezeichnung.Caption = "Bezeichnung";
					break;
				case TextbausteinTyp.MehrzeiligRtf:
					this.xtraTabPageMultilineRtf.PageVisible = true;
					colBezeichnung.Caption = "Bezeichnung";
					break;
				}
			}
			finally
			{
				UpdateEditState();
				UpdateTextBrickValue();
				gridViewTextBrickValue.FocusedRowChanged += gridViewTextBrickValue_FocusedRowChanged;
			}
		}

		/// <summary>Aktualisiert die Textbaustein-Wert-Eingabefelder.</summary>
		private void UpdateTextBrickValue()
		{
			try
			{
				// Handlers are detached and RaiseAnyChangeEvent is turned off so that clearing and
				// loading the bindings raise no AnyChange; only the editor bound below gets it
				// back.
				UnregisterEvents();
				memoEditSinglelineEdit.RaiseAnyChangeEvent = false;
				memoEditMultilineEdit.RaiseAnyChangeEvent = false;
				this.rtfEdit.RaiseAnyChangeEvent = false;
				bindingContextMultiline.BusinessObject = null;
				bindingContextMultilineRtf.BusinessObject = null;
				bindingContextSingleline.BusinessObject = null;
				// With no definition every editor is read-only and nothing is bound.
				var isReadOnly = (null == TextbausteinDefinition);
				memoEditMultilineEdit.ReadOnly = isReadOnly;
				this.rtfEdit.ReadOnly = isReadOnly;
				this.memoEditSinglelineEdit.ReadOnly = isReadOnly;

				if (null == TextbausteinDefinition)
					return;

				var textbausteinWert = this.gridViewTextBrickValue.GetFocusedRow() as TextbausteinWert;

				// With a definition, the editors are editable only when a row is focused and the
				// control is not ReadOnly; an empty grid leaves them read-only.
				isReadOnly = (null == textbausteinWert) || this.ReadOnly;
				memoEditMultilineEdit.ReadOnly = isReadOnly;
				this.rtfEdit.ReadOnly = isReadOnly;
				this.memoEditSinglelineEdit.ReadOnly = isReadOnly;

				if (null == textbausteinWert)
					return;

				switch (TextbausteinDefinition.Typ)
				{
				case TextbausteinTyp.Einzeilig:
					bindingContextSingleline.BusinessObject = textbausteinWert;
					memoEditSinglelineEdit.RaiseAnyChangeEvent = true;
					break;
				case TextbausteinTyp.Mehrzeilig:
					bindingContextMultiline.BusinessObject = textbausteinWert;
					memoEditMultilineEdit.RaiseAnyChangeEvent = true;
					break;
				case TextbausteinTyp.MehrzeiligRtf:
					this.bindingContextMultilineRtf.BusinessObject = textbausteinWert;
					rtfEdit.RaiseAnyChangeEvent = true;
					break;
				}

			}
			catch (Exception) { }
            finally
            {
				// Runs on every exit, early returns included, so the handlers are always
				// reattached.
				RegisterEvents();
            }
		}

		private void SetFocusedRow(TextbausteinWert textBrickValue)
		{
			// Scans handles 0 to RowCount-1 and focuses the first row holding this exact instance;
			// if none matches, focus stays where it was.
			var count = this.gridViewTextBrickValue.RowCount;

			for (int i = 0; i < count; i++)
			{
				if (ReferenceEquals(this.gridViewTextBrickValue.GetRow(i) as TextbausteinWert, textBrickValue))
				{
					gridViewTextBrickValue.FocusedRowHandle = i;
					break;
				}
			}
		}

		/// <summary>Updates the edit state depending on the readonly flag.</summary>
		private void UpdateEditState()
		{
			// A null definition forces read-only whatever the flag says; the grid's Editable is
			// the inverse of the editors' state.
			var editorsReadOnly = this.TextbausteinDefinition == null ? true : this.ReadOnly;

			this.memoEditMultilineEdit.ReadOnly = editorsReadOnly;
			this.rtfEdit.ReadOnly = editorsReadOnly;
			this.memoEditSinglelineEdit.ReadOnly = editorsReadOnly;
			this.gridViewTextBrickValue.OptionsBehavior.Editable = !editorsReadOnly;
		}

		internal void DoAddTextBrickValue()
		{
			TextbausteinWert textbausteinWert = null;

			try
			{
				UnregisterEvents();
				gridViewTextBrickValue.FocusedRowChanged -= gridViewTextBrickValue_FocusedRowChanged;

				if (null == TextbausteinDefinition)
					return;

				// Handlers stay detached while the new value is filled in and added, so AnyChange
				// is raised once by hand below.
				textbausteinWert = this.BusinessLogic.Create();

				if (TextbausteinDefinition.Typ == TextbausteinTyp.Einzeilig)
				{
					// Example: a single-line definition with no values gets "Standard"; with 2
					// values the new one is "Gruppe 3". Its text is the ten lines "Wert 1" to
					// "Wert 10".
					if (TextbausteinDefinition.TextbausteinWerte.Count <= 0)
					{
						textbausteinWert.Bezeichnung = "Standard";
					}
					else
					{
						textbausteinWert.Bezeichnung = string.Format("Gruppe {0}", TextbausteinDefinition.TextbausteinWerte.Count + 1);
					}

					textbausteinWert.Text = string.Join(Environment.NewLine, Enumerable.Range(1, 10).Select(x => string.Format("Wert {0}", x)));
				}
				else
				{
					// Example: a multiline definition with 4 values gets "Textbaustein 5".
					textbausteinWert.Bezeichnung = string.Format("Textbaustein {0}", TextbausteinDefinition.TextbausteinWerte.Count + 1);
					textbausteinWert.Text = "Das ist ein mehrzeiliger \r\n\r\nTextbaustein!";
				}

				this.TextbausteinDefinition.TextbausteinWerte.Add(textbausteinWert);
				OnAnyChange(this, EventArgs.Empty);
			}
			finally
			{
				RegisterEvents();
				gridViewTextBrickValue.FocusedRowChanged += gridViewTextBrickValue_FocusedRowChanged;

				// When a value was added, it is focused and UpdateTextBrickValue then binds the
				// editor to it; without a definition nothing is focused, but the editors are still
				// refreshed.
				if (null != textbausteinWert)
				{
					SetFocusedRow(textbausteinWert);
				}
				UpdateTextBrickValue();
			}
		}

		internal void DoDeleteTextBrickValue()
		{
			try
			{
				var textbausteinWert = this.gridViewTextBrickValue.GetFocusedRow() as TextbausteinWert;

				if (null == textbausteinWert)
					return;

				// Unsaved values are removed through the entity itself; saved ones go through
				// BusinessLogic. Any error is shown in a dialog rather than thrown.
				if (textbausteinWert.State == BusinessEntityState.New)
					textbausteinWert.Delete();
				else
					this.BusinessLogic.Delete(textbausteinWert);
			}
			catch (Exception ex)
			{
				ExceptionDialog.ShowException(ex);
			}
		}

		public event AnyChangeHandler AnyChange;
		protected virtual void OnAnyChange(object sender, EventArgs e)
		{
			// The sender is passed on, but the original event args are replaced by
			// EventArgs.Empty.
			AnyChange?.Invoke(sender, EventArgs.Empty);
		}

		public event EventHandler ValueChanged;
		protected virtual void OnValueChanged()
		{
			ValueChanged?.Invoke(this, EventArgs.Empty);
		}

		private void gridViewTextBrickValue_CellValueChanging(object sender, CellValueChangedEventArgs e)
		{
			OnAnyChange(sender, e);
		}

		private void gridViewTextBrickValue_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			// Each focus change rebinds the editor to the newly focused value.
			UpdateTextBrickValue();
		}

		#region IXpoEditable Members

		public bool RaiseAnyChangeEvent { get; set; }

		public bool ReadOnly
		{
			get
			{
				return readOnly;
			}
			set
			{
				readOnly = value;
				// Applies the new flag to editors and grid at once without rebinding the editor.
				UpdateEditState();
			}
		}

		public bool IgnoreReadOnly { get; set; }

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public object Value
		{
			get
			{
				// The control is fed through TextbausteinDefinition, not through Value.
				throw new NotSupportedException();
			}
			set
			{
				throw new NotSupportedException();
			}
		}

		public bool IgnoreClearValue { get; set; }
		public Validation Validation { get { return null; } }
		public void ClearValue()
		{
			// Goes through the property setter, so the grid is emptied and the editors become
			// read-only.
			this.TextbausteinDefinition = null;
		}
		/// <summary>
		/// Adds an error to the summary for each failed check and returns false if any check
		/// failed.
		/// </summary>
		public bool Validate(ValidationSummaryEventArgs summary)
		{
			bool flag = true;

			if (null != TextbausteinDefinition)
			{
				foreach (var textbrick in TextbausteinDefinition.TextbausteinWerte)
				{
					if (string.IsNullOrWhiteSpace(textbrick.Bezeichnung))
					{
						summary.Errors.Add(this, string.Format("Die Bezeichnung eines Textbaustein-Wertes darf nicht leer sein."));
						flag = false;
					}

					if (string.IsNullOrWhiteSpace(textbrick.Text))
					{
						summary.Errors.Add(this, string.Format("Der Inhalt dest Textbausteins '{0}' darf nicht leer sein.", textbrick.Bezeichnung));
						flag = false;
					}

					// Once flag is false the loop stops here, so after a group with line errors
					// only the name and text checks of the next value still run.
					if (!flag)
						break;

					if (TextbausteinDefinition.Typ == TextbausteinTyp.Einzeilig)
					{
						// Zeilen überprüfen...

						if (TextbausteinDefinition.MaxTextLaenge.HasValue)
						{
							// validiere jede einzelne Zeile
							var lines = textbrick.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

							// i counts from 1 so the messages show human line numbers.
							for (int i = 1; i <= lines.Length; i++)
							{
								var line = lines[i - 1];
								var sourceLine = line;

								// Quellen-Text ermitteln (den ersten abtrennen)...
								if (!string.IsNullOrWhiteSpace(TextbausteinDefinition.Trennzeichen))
								{
									// Example: with separator ";" the line "A;Hello;World" splits
									// into three parts and "HelloWorld" (10 chars) is checked;
									// ";abc" yields only "abc", so the whole line ";abc" is
									// checked.
									var lineParts = line.Split(new string[] { TextbausteinDefinition.Trennzeichen }, StringSplitOptions.RemoveEmptyEntries);
									
									if (lineParts.Count() > 1)
									{
										sourceLine = string.Join(string.Empty, lineParts.Skip(1));
									}
								}

								if (string.IsNullOrWhiteSpace(sourceLine))
								{
									summary.Errors.Add(this, string.Format("Die Zeile {0} in der Gruppe {1} darf nicht leer sein.", i, textbrick.Bezeichnung));
									flag = false;
								}

								// Example: MaxTextLaenge 5 and sourceLine "HelloWorld" gives
								// length 10 and an error; the other lines are still checked.
								if (sourceLine.Length > TextbausteinDefinition.MaxTextLaenge.Value)
								{
									summary.Errors.Add(this, string.Format(
										"Die Zeile {0} in der Gruppe {1} ist zu lang. Aktuelle Länge = {2}, Erlaubt = {3}.\r\nWert: '{4}'",
										i, textbrick.Bezeichnung, sourceLine.Length, TextbausteinDefinition.MaxTextLaenge.Value, sourceLine));

									flag = false;
								}
							}
						}
					}



				}


			}

			return flag;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Lorsanix.Framework.UI.WinForms.Binding Binding
		{
			get
			{
				// Binding is not supported; the three internal binding contexts do the binding
				// instead.
				throw new NotSupportedException();
			}
			set
			{
				throw new NotSupportedException();
			}
		}

		#endregion IXpoEditable Members
	}

}
