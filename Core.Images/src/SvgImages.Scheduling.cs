/*
 * Exposes a set of named SVG images as static read-only properties; each one looks up a single
 * resource key through ResourceManager.GetObject with resourceCulture and casts the result to
 * SvgImage. The properties hold no state of their own beyond those two shared members, and they
 * need no call order, so any property can be read at any time. Each read runs its own lookup. The
 * keys span several dotted prefixes (RichEdit, Save, Scheduling, Send, Setup and Snap). Entries
 * are listed in case-insensitive alphabetical order of key, with each group following the last.
 */
using System;
using DevExpress.Utils.Svg;

namespace Core.Images
{
    public partial class SvgImages
    {
        /// <summary>
        /// Every property below follows this pattern. The key passed to GetObject is the property
        /// name with its first two underscores turned into dots, so
        /// DevExpress_RichEdit_TextWrapTight reads "DevExpress.RichEdit.TextWrapTight". The string
        /// literal decides which resource loads, not the property name. Renaming the property
        /// leaves the lookup unchanged but breaks callers, while editing the literal changes the
        /// lookup.
        /// </summary>
        public static SvgImage DevExpress_RichEdit_TextWrapTight { get { return (SvgImage)ResourceManager.GetObject("DevExpress.RichEdit.TextWrapTight", resourceCulture); } }
        /// <summary>
        /// If GetObject returns null, the explicit cast yields null and the caller receives a null
        /// image. If it returns an object that is not an SvgImage, the cast throws
        /// InvalidCastException at the moment the property is read, not when the class is loaded.
        /// </summary>
        public static SvgImage DevExpress_RichEdit_TextWrapTopAndBottom { get { return (SvgImage)ResourceManager.GetObject("DevExpress.RichEdit.TextWrapTopAndBottom", resourceCulture); } }
        /// <summary>
        /// The underscore after Thai stays in the key ("DevExpress.RichEdit.Thai_Distributed").
        /// Only the separators after DevExpress and after RichEdit become dots, so a rule that
        /// swapped every underscore for a dot would build a key that differs from this literal.
        /// </summary>
        public static SvgImage DevExpress_RichEdit_Thai_Distributed { get { return (SvgImage)ResourceManager.GetObject("DevExpress.RichEdit.Thai_Distributed", resourceCulture); } }
        public static SvgImage DevExpress_RichEdit_ToggleFieldCodes { get { return (SvgImage)ResourceManager.GetObject("DevExpress.RichEdit.ToggleFieldCodes", resourceCulture); } }
        /// <summary>
        /// The TrackingChanges entries also keep their inner underscore in the key. For example,
        /// TrackingChanges_Accept reads "DevExpress.RichEdit.TrackingChanges_Accept", not
        /// "DevExpress.RichEdit.TrackingChanges.Accept".
        /// </summary>
        public static SvgImage DevExpress_RichEdit_TrackingChanges_Accept { get { return (SvgImage)ResourceManager.GetObject("DevExpress.RichEdit.TrackingChanges_Accept", resourceCulture); } }
        public static SvgImage DevExpress_RichEdit_TrackingChanges_AllMarkup { get { return (SvgImage)ResourceManager.GetObject("DevExpress.RichEdit.TrackingChanges_AllMarkup", resourceCulture); } }
        public static SvgImage DevExpress_RichEdit_TrackingChanges_LockTracking { get { return (SvgImage)ResourceManager.GetObject("DevExpress.RichEdit.TrackingChanges_LockTracking", resourceCulture); } }
        public static SvgImage DevExpress_RichEdit_TrackingChanges_Next { get { return (SvgImage)ResourceManager.GetObject("DevExpress.RichEdit.TrackingChanges_Next", resourceCulture); } }
        public static SvgImage DevExpress_RichEdit_TrackingChanges_Previous { get { return (SvgImage)ResourceManager.GetObject("DevExpress.RichEdit.TrackingChanges_Previous", resourceCulture); } }
        public static SvgImage DevExpress_RichEdit_TrackingChanges_Reject { get { return (SvgImage)ResourceManager.GetObject("DevExpress.RichEdit.TrackingChanges_Reject", resourceCulture); } }
        public static SvgImage DevExpress_RichEdit_TrackingChanges_ShowMarkup { get { return (SvgImage)ResourceManager.GetObject("DevExpress.RichEdit.TrackingChanges_ShowMarkup", resourceCulture); } }
        public static SvgImage DevExpress_RichEdit_TrackingChanges_TrackChanges { get { return (SvgImage)ResourceManager.GetObject("DevExpress.RichEdit.TrackingChanges_TrackChanges", resourceCulture); } }
        public static SvgImage DevExpress_RichEdit_UnderlineDouble { get { return (SvgImage)ResourceManager.GetObject("DevExpress.RichEdit.UnderlineDouble", resourceCulture); } }
        /// <summary>
        /// Undo sits after UnderlineDouble because keys compare letter by letter. After the shared
        /// "Und", e comes before o, so "Unde" precedes "Undo".
        /// </summary>
        public static SvgImage DevExpress_RichEdit_Undo { get { return (SvgImage)ResourceManager.GetObject("DevExpress.RichEdit.Undo", resourceCulture); } }
        public static SvgImage DevExpress_RichEdit_UnprotectDocument { get { return (SvgImage)ResourceManager.GetObject("DevExpress.RichEdit.UnprotectDocument", resourceCulture); } }
        public static SvgImage DevExpress_RichEdit_UpdateField { get { return (SvgImage)ResourceManager.GetObject("DevExpress.RichEdit.UpdateField", resourceCulture); } }
        public static SvgImage DevExpress_RichEdit_UpdateTableOfContents { get { return (SvgImage)ResourceManager.GetObject("DevExpress.RichEdit.UpdateTableOfContents", resourceCulture); } }
        /// <summary>
        /// The 2 suffix makes this a separate key. Nothing in this getter ties it to
        /// UpdateTableOfContents; each property returns whatever object is stored under its own
        /// literal.
        /// </summary>
        public static SvgImage DevExpress_RichEdit_UpdateTableOfContents2 { get { return (SvgImage)ResourceManager.GetObject("DevExpress.RichEdit.UpdateTableOfContents2", resourceCulture); } }
        public static SvgImage DevExpress_RichEdit_ViewMergedData { get { return (SvgImage)ResourceManager.GetObject("DevExpress.RichEdit.ViewMergedData", resourceCulture); } }
        public static SvgImage DevExpress_RichEdit_ViewTableGridlines { get { return (SvgImage)ResourceManager.GetObject("DevExpress.RichEdit.ViewTableGridlines", resourceCulture); } }
        public static SvgImage DevExpress_RichEdit_ZoomOut { get { return (SvgImage)ResourceManager.GetObject("DevExpress.RichEdit.ZoomOut", resourceCulture); } }
        /// <summary>
        /// Each read calls GetObject again, because the getter stores no SvgImage between calls.
        /// Two reads of the same property make two lookups, and whether they return the same
        /// instance depends on GetObject, not on this code.
        /// </summary>
        public static SvgImage DevExpress_Save_Save { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Save.Save", resourceCulture); } }
        public static SvgImage DevExpress_Save_SaveAll { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Save.SaveAll", resourceCulture); } }
        public static SvgImage DevExpress_Save_SaveAndClose { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Save.SaveAndClose", resourceCulture); } }
        /// <summary>
        /// SaveAndClose2 sorts before SaveAndNew because, after the shared "SaveAnd", C is compared
        /// with N and C comes first. It sorts after SaveAndClose because a shorter key that is a
        /// prefix of a longer one comes first.
        /// </summary>
        public static SvgImage DevExpress_Save_SaveAndClose2 { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Save.SaveAndClose2", resourceCulture); } }
        public static SvgImage DevExpress_Save_SaveAndNew { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Save.SaveAndNew", resourceCulture); } }
        public static SvgImage DevExpress_Save_SaveAs { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Save.SaveAs", resourceCulture); } }
        public static SvgImage DevExpress_Save_SaveDialog { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Save.SaveDialog", resourceCulture); } }
        /// <summary>
        /// resourceCulture is read on every call, not captured once. If its value changes between
        /// two reads, the later read looks up the same key under the new culture.
        /// </summary>
        public static SvgImage DevExpress_Scheduling_AgendaView { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.AgendaView", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_Appointment { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.Appointment", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_AppointmentChangedOccurrence { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.AppointmentChangedOccurrence", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_AppointmentDayClock { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.AppointmentDayClock", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_AppointmentEndContinueArrow { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.AppointmentEndContinueArrow", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_AppointmentNightClock { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.AppointmentNightClock", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_AppointmentOccurrence { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.AppointmentOccurrence", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_AppointmentReminder { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.AppointmentReminder", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_AppointmentStartContinueArrow { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.AppointmentStartContinueArrow", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_Backward { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.Backward", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_Calendar { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.Calendar", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_Categorize { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.Categorize", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_CellsAutoHeight { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.CellsAutoHeight", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_ChangeLabel { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.ChangeLabel", resourceCulture); } }
        /// <summary>
        /// ChangeLabel2 is a key distinct from ChangeLabel; the two are loaded independently. The
        /// same holds for ChangeStatus2 and ChangeStatus.
        /// </summary>
        public static SvgImage DevExpress_Scheduling_ChangeLabel2 { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.ChangeLabel2", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_ChangeStatus { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.ChangeStatus", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_ChangeStatus2 { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.ChangeStatus2", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_CompressWeekend { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.CompressWeekend", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_DayView { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.DayView", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_Delete { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.Delete", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_Forward { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.Forward", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_FullWeekView { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.FullWeekView", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_GanttView { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.GanttView", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_GoToDate { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.GoToDate", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_GoToToday { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.GoToToday", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_GroupByDate { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.GroupByDate", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_GroupByNone { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.GroupByNone", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_GroupByResource { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.GroupByResource", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_HighImportance { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.HighImportance", resourceCulture); } }
        /// <summary>
        /// The lowercase i is kept in both the property name and the key literal. Because ordering
        /// ignores case, iCalendarExport falls after HighImportance (i follows h) and before Import
        /// ("ic" precedes "im").
        /// </summary>
        public static SvgImage DevExpress_Scheduling_iCalendarExport { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.iCalendarExport", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_iCalendarImport { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.iCalendarImport", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_Import { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.Import", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_ListView { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.ListView", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_ListViewAppointment { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.ListViewAppointment", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_ListViewAppointmentChangedOccurrence { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.ListViewAppointmentChangedOccurrence", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_ListViewAppointmentDeletedOccurrence { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.ListViewAppointmentDeletedOccurrence", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_ListViewAppointmentPattern { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.ListViewAppointmentPattern", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_LowImportance { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.LowImportance", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_MonthView { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.MonthView", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_NewAppointment { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.NewAppointment", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_NewRecurringAppointment { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.NewRecurringAppointment", resourceCulture); } }
        /// <summary>
        /// The digit 7 is part of the key. The identifier stays legal because it does not begin
        /// with a digit. Next7Days follows NewRecurringAppointment because, after "Ne", x comes
        /// after w.
        /// </summary>
        public static SvgImage DevExpress_Scheduling_Next7Days { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.Next7Days", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_Open { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.Open", resourceCulture); } }
        /// <summary>
        /// Open2 precedes OpenCalendar because the digit 2 sorts before any letter, and it follows
        /// Open because Open is a prefix of it.
        /// </summary>
        public static SvgImage DevExpress_Scheduling_Open2 { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.Open2", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_OpenCalendar { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.OpenCalendar", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_OutlookExport { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.OutlookExport", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_OutlookImport { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.OutlookImport", resourceCulture); } }
        /// <summary>
        /// "DevExpress.Scheduling.PageSetup" is a different key from "DevExpress.Setup.PageSetup"
        /// further down. Both properties exist side by side and load independently, so editing one
        /// literal leaves the other lookup untouched.
        /// </summary>
        public static SvgImage DevExpress_Scheduling_PageSetup { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.PageSetup", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_Print { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.Print", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_Private { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.Private", resourceCulture); } }
        /// <summary>
        /// Scheduling_Properties and Setup_Properties differ only in the middle segment of the key.
        /// Each reads its own resource.
        /// </summary>
        public static SvgImage DevExpress_Scheduling_Properties { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.Properties", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_Recurrence { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.Recurrence", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_RecurringAppointment { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.RecurringAppointment", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_Reminder { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.Reminder", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_RemindersWindow { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.RemindersWindow", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_ResetView { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.ResetView", resourceCulture); } }
        /// <summary>
        /// DevExpress_Scheduling_SaveAndClose and DevExpress_Save_SaveAndClose share a final
        /// segment but have different prefixes. They are separate keys, and either can be changed
        /// without affecting the other.
        /// </summary>
        public static SvgImage DevExpress_Scheduling_SaveAndClose { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.SaveAndClose", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_ShowWorkTimeOnly { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.ShowWorkTimeOnly", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_SnapToCells { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.SnapToCells", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_SplitAppointment { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.SplitAppointment", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_SwitchTimeScalesTo { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.SwitchTimeScalesTo", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_Time { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.Time", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_TimelineView { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.TimelineView", resourceCulture); } }
        /// <summary>
        /// TimeZones follows TimelineView only under case-insensitive comparison, since "timel"
        /// precedes "timez". An ordinal comparison would put uppercase Z (code 90) before lowercase
        /// l (code 108) and reverse the two.
        /// </summary>
        public static SvgImage DevExpress_Scheduling_TimeZones { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.TimeZones", resourceCulture); } }
        /// <summary>
        /// Today follows TimeZones because, after the shared "T", o comes after i.
        /// </summary>
        public static SvgImage DevExpress_Scheduling_Today { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.Today", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_ViewSettings { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.ViewSettings", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_WeekView { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.WeekView", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_WorkingHours { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.WorkingHours", resourceCulture); } }
        public static SvgImage DevExpress_Scheduling_WorkWeekView { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Scheduling.WorkWeekView", resourceCulture); } }
        /// <summary>
        /// The Send group starts a new key prefix. The property name prefix DevExpress_Send_ maps
        /// to "DevExpress.Send." in the same way as the earlier groups. Send follows Scheduling in
        /// the ordering because, after the shared "S", e comes after c.
        /// </summary>
        public static SvgImage DevExpress_Send_SendBehindText { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Send.SendBehindText", resourceCulture); } }
        public static SvgImage DevExpress_Send_SendCSV { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Send.SendCSV", resourceCulture); } }
        public static SvgImage DevExpress_Send_SendIMG { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Send.SendIMG", resourceCulture); } }
        public static SvgImage DevExpress_Send_SendMHT { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Send.SendMHT", resourceCulture); } }
        public static SvgImage DevExpress_Send_SendPDF { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Send.SendPDF", resourceCulture); } }
        public static SvgImage DevExpress_Send_SendRTF { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Send.SendRTF", resourceCulture); } }
        public static SvgImage DevExpress_Send_SendTXT { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Send.SendTXT", resourceCulture); } }
        public static SvgImage DevExpress_Send_SendXLS { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Send.SendXLS", resourceCulture); } }
        /// <summary>
        /// SendXLSX follows SendXLS because SendXLS is its prefix, and the shorter key sorts first.
        /// </summary>
        public static SvgImage DevExpress_Send_SendXLSX { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Send.SendXLSX", resourceCulture); } }
        /// <summary>
        /// The Setup group follows Send because, after "Se", t comes after n. It holds only
        /// PageSetup and Properties.
        /// </summary>
        public static SvgImage DevExpress_Setup_PageSetup { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Setup.PageSetup", resourceCulture); } }
        public static SvgImage DevExpress_Setup_Properties { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Setup.Properties", resourceCulture); } }
        /// <summary>
        /// The Snap group comes last, since "Sn" follows "Se". Its entries map keys the same way as
        /// the others, for example DevExpress_Snap_AddNewDataSource to
        /// "DevExpress.Snap.AddNewDataSource".
        /// </summary>
        public static SvgImage DevExpress_Snap_AddNewDataSource { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Snap.AddNewDataSource", resourceCulture); } }
        public static SvgImage DevExpress_Snap_ArrangeGroups { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Snap.ArrangeGroups", resourceCulture); } }
        /// <summary>
        /// Array follows ArrangeGroups because, after the shared "Arra", y comes after n.
        /// </summary>
        public static SvgImage DevExpress_Snap_Array { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Snap.Array", resourceCulture); } }
        public static SvgImage DevExpress_Snap_Barcode { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Snap.Barcode", resourceCulture); } }
        public static SvgImage DevExpress_Snap_Bool { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Snap.Bool", resourceCulture); } }
        public static SvgImage DevExpress_Snap_CalcBool { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Snap.CalcBool", resourceCulture); } }
        /// <summary>
        /// To add an entry, add a getter of the same shape with its key literal. Placing it by
        /// case-insensitive key keeps the listing ordered. The resource stored under the new key
        /// must be an SvgImage, or reading the property throws on the cast.
        /// </summary>
        public static SvgImage DevExpress_Snap_CalcDate { get { return (SvgImage)ResourceManager.GetObject("DevExpress.Snap.CalcDate", resourceCulture); } }
    }
}
