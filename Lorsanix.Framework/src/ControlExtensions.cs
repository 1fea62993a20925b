/*
 * Provides WinForms helpers for centering a control, enabling or disabling its siblings, showing a
 * wait indicator and suspending the data change events of the enclosing form. The wait-indicator
 * methods share no field. Each time, they find the panel again as the first ProgressPanel among
 * the container's direct children, so ShowWaitIndicator must run before UpdateWaitIndicator,
 * HideWaitIndicator or IsBusy have anything to act on. Each of these methods calls itself again on
 * the UI thread when it is called from another thread. SuppressAnyChange and ResumeAnyChange reach
 * the DataManager of the FormXpoRibbonData that hosts the control and are meant to be used as a
 * pair.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Lorsanix.Framework
{
	/// <summary>
	/// Reihe von Erweiterungsmethoden für die Klasse <see cref="System.Windows.Forms.Control">Control</see>.
	/// </summary>
	public static class ControlExtensions
	{
		/// <summary>
		/// Zentriert das Control innerhalb des Elternobject.
		/// </summary>
		/// <param name="control">Das zu zentrierende Control.</param>
		public static void CenterInParent(this Control control)
		{
			// Without a parent there is no area to center in, so the call does nothing.
			if (control == null || control.Parent == null) return;

			// Integer division centers the control within the parent's size: a parent 600 high and
			// a control 80 high give Top = 260. A control larger than its parent gets a negative
			// offset.
			control.Top = (control.Parent.Height - control.Height) / 2;
			control.Left = (control.Parent.Width - control.Width) / 2;
		}

		/// <summary>
		/// Setzt den Status aller Controls des vom Control übergebenen Controls, mit
		/// Ausnahme des jeweilgen Controls selbst.
		/// </summary>
		/// <param name="control">Das Control, von dem das Elternobjekt ermittelt wird. Anschließend werden alle Controls innerhalb des Elternobjekts ermittelt. Ausnahme davon ist, dieses Control selbst.</param>
		public static void SetEnabledStateOfAllControlsExceptThis(this Control control, bool enabled)
		{
			if (control == null) return;

			// With a parent, the siblings are changed and the control itself keeps its state;
			// without one, its own children are taken instead. The query is lazy and only runs in
			// the loop below.
			IEnumerable<Control> controls = control.Parent != null
				? control.Parent.Controls.Cast<Control>().Where(c => c != control)
				: control.Controls.Cast<Control>().Where(c => c != control);

			// Layout is suspended on the same container whose children change, and the finally
			// block resumes it even if setting Enabled throws.
			try
			{
				(control.Parent ?? control).SuspendLayout();

				foreach (Control ctrl in controls)
				{
					ctrl.Enabled = enabled;
				}
			}
			finally
			{
				(control.Parent ?? control).ResumeLayout();
			}
		}

		/// <summary>
		/// Zeigt einen Fortschrittsbalken unter Verwendung des <see cref="DevExpress.XtraWaitForm.ProgressPanel">ProgressPanel</see>
		/// Controls, welcher aktiv bleibt, bis <see cref="HideWaitIndicator">HideWaitIndicator</see> aufgerufen wird.
		/// </summary>
		/// <param name="control">Das Control, in dem der Fortschrittsbalken angezeigt wird.</param>
		/// <param name="title">Die Überschrift, die im Fortschrittsbalken angezeigt wird.</param>
		/// <param name="text">Der Text, der im Fortschrittsbalken angezeigt wird.</param>
		/// <param name="width">Weite des Fortschrittsbalken-Controls.</param>
		/// <param name="height">Höhe des Fortschrittsbalken-Controls.</param>
		/// <param name="showBorder">Flag, welches festlegt, ob ein Rahmen um das Fortschrittsbalken-Control angezeigt werden soll.</param>
		public static void ShowWaitIndicator(this Control control,
			string title = "Bitte warten", string text = "Daten werden geladen...",
			int width = 220, int height = 80, bool showBorder = true)
		{
			if (control == null) return;

			// A call from a non-UI thread is passed synchronously to the control's thread by
			// calling this same method again with the same arguments.
			if (control.InvokeRequired)
			{
				control.Invoke(new System.Action<Control, string, string, int, int, bool>(ShowWaitIndicator), control, title, text, width, height, showBorder);
				return;
			}

			DevExpress.XtraWaitForm.ProgressPanel panelWaitIndicator = null;

			// Only direct children are searched, so a panel nested deeper is not found and a
			// second panel would be created here.
			var controls = control.Controls;

			// Versuchen, das Fortschrittsbalken-Panel zu finden.
			panelWaitIndicator = controls.OfType<DevExpress.XtraWaitForm.ProgressPanel>().FirstOrDefault();

			// Neu erstellen, falls eins noch nicht vorhanden ist.
			if (panelWaitIndicator == null)
			{
				// TabStop is off so that the indicator never takes keyboard focus.
				panelWaitIndicator = new DevExpress.XtraWaitForm.ProgressPanel { TabStop = false };
				controls.Add(panelWaitIndicator);

				panelWaitIndicator.ImageHorzOffset = 8;

				// Handler für das Anpassen der Position, wenn sich die Weite oder Höhe des darunterliegenden Containers ändert.
				control.SizeChanged += (sender, e) => { panelWaitIndicator.CenterInParent(); };
			}

			// Nun Inhalt anpassen...
			panelWaitIndicator.BorderStyle =
				showBorder
					? DevExpress.XtraEditors.Controls.BorderStyles.HotFlat
					: DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			// Caption and description are set on every call, so a reused panel shows the new
			// texts.
			panelWaitIndicator.Caption = title;
			panelWaitIndicator.Description = text;

			// ...und sichtbar machen.
			panelWaitIndicator.Width = Utilities.PixelCalculator.ScaleToCurrentDPI(width);
			panelWaitIndicator.Height = Utilities.PixelCalculator.ScaleToCurrentDPI(height);
			// Show, BringToFront and centering run after sizing, so centering uses the final size
			// and the panel is drawn above the other children.
			panelWaitIndicator.Show();
			panelWaitIndicator.BringToFront();
			panelWaitIndicator.CenterInParent();

			// DoEvents processes pending messages so that the panel paints at once, even when the
			// caller goes on to block the UI thread.
			System.Windows.Forms.Application.DoEvents();
		}

		/// <summary>
		/// Ändert den Inhalt des Fortschrittsbalkens.
		/// </summary>
		/// <param name="control">Das Control, in dem der Fortschrittsbalken angezeigt wird.</param>
		/// <param name="text">Der Text, der im Fortschrittsbalken angezeigt wird.</param>
		public static void UpdateWaitIndicator(this Control control, string text)
		{
			if (control == null) return;

			if (control.InvokeRequired)
			{
				control.Invoke(new System.Action<Control, string>(UpdateWaitIndicator), control, text);
				return;
			}

			DevExpress.XtraWaitForm.ProgressPanel panelWaitIndicator = null;
			panelWaitIndicator = control.Controls.OfType<DevExpress.XtraWaitForm.ProgressPanel>().FirstOrDefault();

			// Without a panel, that is before any ShowWaitIndicator on this container, the update
			// is ignored.
			if (panelWaitIndicator == null) return;

			// Inhalt anpassen...
			panelWaitIndicator.Description = text;
			// Processes pending messages so that the new text is painted immediately.
			System.Windows.Forms.Application.DoEvents();
		}

		/// <summary>
		/// Deaktiviert den Fortschrittsbalken wieder.
		/// </summary>
		/// <param name="control">Das Control, in dem der Fortschrittsbalken angezeigt wird.</param>
		public static void HideWaitIndicator(this Control control)
		{
			if (control == null) return;

			if (control.InvokeRequired)
			{
				control.Invoke(new System.Action<Control>(HideWaitIndicator), control);
				return;
			}

			DevExpress.XtraWaitForm.ProgressPanel panelWaitIndicator = null;
			panelWaitIndicator = control.Controls.OfType<DevExpress.XtraWaitForm.ProgressPanel>().FirstOrDefault();

			if (panelWaitIndicator == null) return;

			// The panel is only hidden, not removed, so the next ShowWaitIndicator reuses it.
			panelWaitIndicator.Hide();
		}

		/// <summary>
		/// Prüft, ob die benutzerdefiniert angezeigte Fortschrittsanzeige derzeit angezeigt wird.
		/// </summary>
		/// <param name="control">Das Container-Control, in dem die Fortschrittsanzeige aufkotiert.</param>
		/// <returns>Gibt einen Wert zurück, der anzeigt, ob die Fortschrittsanzeige derzeit angezeigt wird (<see langword="true"/>) oder nicht.</returns>
		public static bool IsBusy(this Control control)
		{
			if (control == null) return false;

			if (control.InvokeRequired)
			{
				// Invoke returns the result as object, so it is unboxed to bool here.
				return (bool)control.Invoke(new System.Func<Control, bool>(IsBusy), control);
			}

			DevExpress.XtraWaitForm.ProgressPanel panelWaitIndicator = null;
			panelWaitIndicator = control.Controls.OfType<DevExpress.XtraWaitForm.ProgressPanel>().FirstOrDefault();

			if (panelWaitIndicator == null) return false;

			// A panel that was created and later hidden reports false.
			return panelWaitIndicator.Visible;
		}

		/// <summary>
		/// Gibt das FormXpoRibbonData-Element zurück, das ein Elternelement von diesem Control ist.
		/// </summary>
		/// <param name="control">Das Control, von dem die Suche nach dem übergeordneten FormXpoRibbonData Element ausgeht.</param>
		/// <returns>Gibt das gefundene Element zurück, sonst <see langword="null"/> falls nichts gefunden werden kann oder <paramref name="control"/> ist <see langword="null"/>.</returns>
		private static Lorsanix.Framework.UI.WinForms.Forms.FormXpoRibbonData GetFormXpoRibbonData(Control control)
		{
			if (control == null) return null;

			// Null when the control sits on no form or on a form of another type; both data-change
			// helpers then do nothing.
			return control.FindForm() as Lorsanix.Framework.UI.WinForms.Forms.FormXpoRibbonData;
		}

		/// <summary>
		/// Unterdrückt jegliche Xpo-Datenveränderungsereignisse (create, update, delete) wie zum Beispiel unter Verwendung von
		/// Xpo-Datenquellen 
		/// </summary>
		/// <param name="control">Das Control, auf Grundlage dessen die Suche nach dem <see cref="FormXpoRibbonData"/> Objekt stattfindet.</param>
		public static void SuppressAnyChange(this Control control)
		{
			var formXpoRibbonData = GetFormXpoRibbonData(control);
			// Nothing happens when no matching form or no DataManager is found.
			if (formXpoRibbonData == null || formXpoRibbonData.DataManager == null) return;

			formXpoRibbonData.DataManager.SuppressAnyChange();
		}

		/// <summary>
		/// Absetzt jegliche Xpo-Datenveränderungsereignisse (create, update, delete) wie zum Beispiel unter Verwendung von
		/// Xpo-Datenquellen 
		/// </summary>
		/// <param name="control">Das Control, auf Grundlage dessen die Suche nach dem <see cref="FormXpoRibbonData"/> Objekt stattfindet.</param>
		public static void ResumeAnyChange(this Control control)
		{
			var formXpoRibbonData = GetFormXpoRibbonData(control);
			if (formXpoRibbonData == null || formXpoRibbonData.DataManager == null) return;

			// Uses the same lookup as SuppressAnyChange, so it reaches the same DataManager when
			// called with a control on the same form.
			formXpoRibbonData.DataManager.ResumeAnyChange();
		}
	}
}
