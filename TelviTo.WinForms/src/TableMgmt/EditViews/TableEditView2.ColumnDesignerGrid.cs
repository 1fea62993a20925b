/*
 * Edits the printed page header and footer of the column designer grid, and keeps column data in
 * step when columns are dragged, resized or sorted. The header and footer are kept as text in
 * ListLayout.HeaderFooterText. That text is loaded into a print link over the designer grid and
 * edited in a dialog. It is written back as UTF-8 text only when the dialog returns OK. Drops and
 * sorting call UpdateColumnInfo, and width changes go to the TableColumn held in each grid
 * column's Tag.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.Xpo;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraGrid.Columns;
using Lorsanix.Framework.Utilities;
using Lorsanix.Framework.UI.WinForms.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Dragging;

using Lorsanix.Business;
using Lorsanix.Business.Entities;
using Lorsanix.Business.Contracts;
using Lorsanix.Data;
using Lorsanix.Data.Contracts;
using TelviTo.Contracts;
using Lorsanix.Business.Entities.TableMgmt;
using TelviTo.Reports;

namespace TelviTo.WinForms.TableMgmt.EditViews
{
	public partial class TableEditView2 : FormXpoRibbonBase
	{
		private void btnEditPageHeaderAndFooter_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				var viewLink = new PrintableComponentLink()
				{
					Component = gridControlColumnDesigner // Assign the target GridControl.
				};

				//Restore footer and header text from ListLayout
				if (!string.IsNullOrEmpty(ListLayout.HeaderFooterText))
				{
					using (var stream = new MemoryStream())
					{
						using (var streamWriter = new StreamWriter(stream, Encoding.UTF8))
						{
							streamWriter.Write(ListLayout.HeaderFooterText);
							streamWriter.Flush();
							// Rewinds after writing so the restore reads the saved text from the
							// start; without it the position sits at the end and nothing is read.
							stream.Seek(0, SeekOrigin.Begin);
							viewLink.RestorePageHeaderFooterFromStream(stream);
						}
					}
				}

				using (var headerAndFooterEditor = new DevExpress.XtraPrinting.Native.WinControls.HeaderFooterForm())
				{
					// The dialog starts from the restored settings, or from the link's defaults
					// when no text was saved.
					headerAndFooterEditor.EditValue = viewLink.PageHeaderFooter;
					if (headerAndFooterEditor.ShowDialog() == DialogResult.OK)
					{
						var headerFooter = headerAndFooterEditor.EditValue as PageHeaderFooter;
						viewLink.PageHeaderFooter = headerFooter;

						//Save footer and header text to ListLayout
						using (var stream = new MemoryStream())
						{
							using (var streamReader = new StreamReader(stream, Encoding.UTF8))
							{
								viewLink.SavePageHeaderFooterToStream(stream);
								stream.Flush();
								// Rewinds so ReadToEnd returns everything the link just wrote, not
								// an empty string.
								stream.Seek(0, SeekOrigin.Begin);
								ListLayout.HeaderFooterText = streamReader.ReadToEnd();
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Lorsanix.Framework.ExceptionDialog.ShowException(ex);
			}
			finally
			{
				// Runs after success, cancel or error, so the wait cursor is always reset.
				this.Cursor = Cursors.Default;
			}
		}

		#region Event handlers

		private void gridViewColumnDesigner_DragObjectDrop(object sender, DragObjectDropEventArgs e)
		{
			if (e.Canceled) return;
			GridColumn column = e.DragObject as GridColumn;
			ColumnPositionInfo hitInfo = e.DropInfo as ColumnPositionInfo;
			if (column == null || hitInfo == null) return;
			// Only a valid drop position rebuilds column info and refreshes the editor grid;
			// canceled drops and drags of anything other than a column were already turned away
			// above.
			if (hitInfo.Valid)
			{
				UpdateColumnInfo();
				gridControlColumnEditor.RefreshDataSource();
			}
		}

		private void gridViewColumnDesigner_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
		{
			TableColumn columnData = e.Column.Tag as TableColumn;
			if (columnData == null) return;

			// Stores the width as returned by PixelCalculator.ScaleToNormalDPI rather than the raw
			// pixel width; columns without a TableColumn tag are ignored above.
			columnData.Width = PixelCalculator.ScaleToNormalDPI(e.Column.Width);
		}

		private void gridViewColumnDesigner_EndSorting(object sender, EventArgs e)
		{
			// Rebuilds column info after each sort, as a valid drag drop does.
			UpdateColumnInfo();
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
