/*
 * Routes report designer commands to methods of the designer form. Each nested handler claims one
 * ReportCommand in CanHandleCommand, then acts on it in HandleCommand through its Form property.
 * The only state a handler holds is that form reference, so it must be set before any command
 * arrives. The class also keeps a static list of designer commands.
 */
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Forms;
using TelviTo.Reports;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Menu;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Extensions;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using ICommandHandler = DevExpress.XtraReports.UserDesigner.ICommandHandler;
using DevExpress.XtraTreeList.Nodes.Operations;
using System.IO.Compression;
using System.Windows.Forms;

namespace TelviTo.WinForms.ReportMgmt.Views
{
	internal partial class ReportDesignerView2 : FormXpoRibbonBase
	{
        /// <summary>
        /// The explicit size 17 must equal the number of entries in the initializer, or the code
        /// does not compile, so adding or removing a command means changing both.
        /// </summary>
        private static readonly ReportCommand[] hiddenReportCommands = new ReportCommand[17]
        {
            ReportCommand.DefineBindings,
            ReportCommand.NewReport,
            ReportCommand.MoveElementsTo,
            ReportCommand.InsertBand,
            ReportCommand.InsertMasterReportUsing,
            ReportCommand.PreviewRepository,
            ReportCommand.InsertSubreportUsing,
            ReportCommand.PublishReportUsing,
            ReportCommand.ScriptingNewEventHandler,
            ReportCommand.ScriptingAddNewGroupHeaderEventHandler,
            ReportCommand.ScriptingAddNewGroupFooterEventHandler,
            ReportCommand.ScriptingAddNewReportHeaderEventHandler,
            ReportCommand.ScriptingAddNewReportFooterEventHandler,
            ReportCommand.ScriptingAddNewPageHeaderEventHandler,
            ReportCommand.ScriptingAddNewPageFooterEventHandler,
            ReportCommand.ScriptingOpenAllCodeEditors,
            ReportCommand.PublishEditorOpen,
        };

        private class SaveCommandHandler : ICommandHandler
		{
			/// <summary>
			/// Set through the internal setter; HandleCommand dereferences it, so an unset Form
			/// throws NullReferenceException.
			/// </summary>
			public ReportDesignerView2 Form { get; internal set; }

			bool ICommandHandler.CanHandleCommand(ReportCommand command, ref bool useNextHandler)
			{
				// useNextHandler is not assigned here, so it keeps whatever value the caller
				// passed in, for any command.
				return command == ReportCommand.SaveFile;
			}

			void ICommandHandler.HandleCommand(ReportCommand command, object[] args)
			{
				Form.Save();
			}
		}

		private class SaveAsCommandHandler : ICommandHandler
		{
			public ReportDesignerView2 Form { get; internal set; }

			bool ICommandHandler.CanHandleCommand(ReportCommand command, ref bool useNextHandler)
			{
				// For SaveFileAs this sets useNextHandler to false, so no later handler should
				// run; for any other command it sets it to true and returns false.
				useNextHandler = command != ReportCommand.SaveFileAs;
				return command == ReportCommand.SaveFileAs;
			}

			void ICommandHandler.HandleCommand(ReportCommand command, object[] args)
			{
				Form.SaveAs();
			}
		}

        private class DeleteCommandHandler : ICommandHandler
        {
            public ReportDesignerView2 Form { get; internal set; }

            bool ICommandHandler.CanHandleCommand(ReportCommand command, ref bool useNextHandler)
            {
                // Claims only Delete, and leaves useNextHandler as the caller passed it.
                return command == ReportCommand.Delete;
            }

            void ICommandHandler.HandleCommand(ReportCommand command, object[] args)
            {
                var components = Form.reportDesigner1.ActiveDesignPanel.GetSelectedComponents();
            }
        }

        private class OpenReportFileCommandHandler : ICommandHandler
		{
			public ReportDesignerView2 Form { get; internal set; }

			bool ICommandHandler.CanHandleCommand(ReportCommand command, ref bool useNextHandler)
			{
				// Same pattern as the Save As handler: OpenFile sets useNextHandler to false and
				// returns true, and any other command sets it to true.
				useNextHandler = command != ReportCommand.OpenFile;
				return command == ReportCommand.OpenFile;
			}

			void ICommandHandler.HandleCommand(ReportCommand command, object[] args)
			{
				// An OpenFile command goes to the form's Import method.
				Form.Import();
			}
		}
	}
}
