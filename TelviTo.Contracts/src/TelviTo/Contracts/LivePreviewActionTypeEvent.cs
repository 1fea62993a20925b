/*
 * Event kinds carried by the optional observable given to IPrintReportPageGroupExtender.Connect.
 */
namespace TelviTo.Contracts
{
    public enum LivePreviewActionTypeEvent
    {
        CurrentObjectChanged,
		Saved,
		Deleted,
		AnyChange,
        Loaded,
		ReportChanged,
	}
}
