using Lorsanix.Framework.Reports;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;

/// <summary>
/// Helpers meant to be called from report scripts; a null band or table is ignored instead of
/// throwing.
/// </summary>
public static class XtraReportScriptExtensions
{
    /// <summary>
    /// Verhindert das Drucken einer Band auf der ersten Seite
    /// </summary>
    /// <param name="band"></param>
    public static void DisablePrintOnFirstPage(this Band band)
    {
        if (band == null)
        {
            return;
        }
        // The controller is not kept here, so the band constructor has to wire up whatever the
        // instance needs to stay in effect.
        new BandVisibilityController(band, BandVisibility.DisablePrintOnFirstPage);
    }

    /// <summary>
    /// Blendet die Zeile aus wenn der Wert in der Zelle leer ist
    /// </summary>
    /// <param name="table">Tabelle</param>
    /// <param name="columnIndex">index der Spalte</param>
    public static void HideRowIfColumnValueIsEmpty(this XRTable table, int columnIndex)
    {
        if (table == null)
        {
            return;
        }
        // As with the band, only the controller's constructor keeps the row hiding in effect,
        // since the result is not stored.
        new RowVisibilityController(table, columnIndex);
    }
    
    /// <summary>
    /// Prüft den Wert auf 0 falls ja wird null zurückgegeben
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static object NullIfValueIsZero(this object value)
    {
        object result = value;
        if (value != null)
        {
            if (value is decimal)
            {
                result = (decimal)value == 0 ? null : value;
            }
            else if (value is int)
            {
                result = (int)value == 0 ? null : value;
            }
            else if (value is long)
            {
                result = (long)value == 0 ? null : value;
            }
            else
            {
                if (decimal.TryParse(value.ToString(), out decimal d))
                {
                    // The original value, not the parsed decimal, is returned when it is non-zero,
                    // so the caller keeps its type.
                    result = d == 0 ? null : value;
                }
            }
        }
        return result;
    }
}
