using DevExpress.XtraReports.Extensions;

namespace TelviTo.Reports.Extensions
{
    /// <summary>
    /// The report designer's gallery, registered for the whole program at start. Its items would
    /// come from the program's assembly resources; the program ships none, so the gallery starts
    /// empty and is not synchronized.
    /// </summary>
    public class AssemblyResourceGalleryStorage : ReportGalleryExtension
    {
    }
}
