using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Lorsanix.Framework.UI.WinForms.Controllers
{
    /// <summary>
    /// Sets the tab order of the controls in a container, and in its nested containers, from where
    /// the controls lie. Call it after the controls are laid out.
    /// </summary>
    public class TabOrderController
    {
        /// <summary>How the order follows the layout.</summary>
        public enum TabScheme
        {
            /// <summary>Row by row, left to right in a row.</summary>
            AcrossFirst,
            AcrossThenDown,
            LeftRightTopBottom,
            LeftToRightThenTopToBottom,
            TopLeftToBottomRight,
            RightThenDown,
            SpreadsheetStyle,
            /// <summary>Column by column, top to bottom in a column.</summary>
            DownFirst,
            Down,
            TopDown,
            ColumnAndRow,
            /// <summary>Row by row, the direction changing from row to row; a row holds the controls of the same top.</summary>
            TopDownZigZag,
            /// <summary>As TopDownZigZag; a row holds the controls that overlap in height.</summary>
            TopDownZigZagSameHeightRows,
            /// <summary>Across first; only edit fields keep a tab stop.</summary>
            EditFieldsOnly,
            DataEntryOnly,
            /// <summary>Across first; nested containers come before the single controls.</summary>
            DataGroupsFirst,
            /// <summary>Across first; navigator controls lose their tab stop.</summary>
            SkipNavigation,
            /// <summary>In z-order (front first); only edit fields keep a tab stop.</summary>
            ZOrderWithSkip,
        }

        private readonly Control container;

        public TabOrderController(Control container)
        {
            this.container = container ?? throw new ArgumentNullException(nameof(container));
        }

        public void SetTabOrder(TabScheme scheme)
        {
            Apply(container, scheme);
        }

        private static void Apply(Control parent, TabScheme scheme)
        {
            List<Control> children = parent.Controls.Cast<Control>().ToList();
            int tabIndex = 0;
            foreach (Control control in Order(children, scheme))
            {
                control.TabIndex = tabIndex++;

                if (scheme == TabScheme.EditFieldsOnly || scheme == TabScheme.DataEntryOnly || scheme == TabScheme.ZOrderWithSkip)
                {
                    if (control.Controls.Count == 0 && !IsEditField(control))
                    {
                        control.TabStop = false;
                    }
                }
                else if (scheme == TabScheme.SkipNavigation && IsNavigator(control))
                {
                    control.TabStop = false;
                }

                if (control.Controls.Count > 0 && !IsEditField(control))
                {
                    Apply(control, scheme);
                }
            }
        }

        private static IEnumerable<Control> Order(List<Control> controls, TabScheme scheme)
        {
            switch (scheme)
            {
                case TabScheme.DownFirst:
                case TabScheme.Down:
                case TabScheme.TopDown:
                case TabScheme.ColumnAndRow:
                    return Lines(controls, c => c.Left, c => c.Width, false)
                        .SelectMany(column => column.OrderBy(c => c.Top));
                case TabScheme.TopDownZigZag:
                    return ZigZag(Lines(controls, c => c.Top, c => 1, false));
                case TabScheme.TopDownZigZagSameHeightRows:
                    return ZigZag(Lines(controls, c => c.Top, c => c.Height, true));
                case TabScheme.ZOrderWithSkip:
                    return controls;
                case TabScheme.DataGroupsFirst:
                    return Across(controls.Where(c => c.Controls.Count > 0 && !IsEditField(c)).ToList())
                        .Concat(Across(controls.Where(c => c.Controls.Count == 0 || IsEditField(c)).ToList()));
                default:
                    return Across(controls);
            }
        }

        private static IEnumerable<Control> Across(List<Control> controls)
        {
            return Lines(controls, c => c.Top, c => c.Height, false).SelectMany(row => row.OrderBy(c => c.Left));
        }

        private static IEnumerable<Control> ZigZag(IEnumerable<List<Control>> rows)
        {
            bool leftToRight = true;
            foreach (List<Control> row in rows)
            {
                foreach (Control control in leftToRight ? row.OrderBy(c => c.Left) : row.OrderByDescending(c => c.Left))
                {
                    yield return control;
                }
                leftToRight = !leftToRight;
            }
        }

        /// <summary>
        /// Groups controls into rows (or columns) along one axis. Without overlap a control starts a
        /// new line once it begins past half the first control's extent; with overlap it joins the
        /// line while it begins before the line's far edge.
        /// </summary>
        private static IEnumerable<List<Control>> Lines(List<Control> controls, Func<Control, int> start, Func<Control, int> extent, bool overlap)
        {
            var lines = new List<List<Control>>();
            List<Control> line = null;
            int lineEnd = 0;
            foreach (Control control in controls.OrderBy(start))
            {
                if (line != null && start(control) < lineEnd)
                {
                    line.Add(control);
                    if (overlap)
                    {
                        lineEnd = Math.Max(lineEnd, start(control) + extent(control));
                    }
                    continue;
                }

                line = new List<Control> { control };
                lines.Add(line);
                lineEnd = start(control) + (overlap ? extent(control) : Math.Max(1, extent(control) / 2));
            }
            return lines;
        }

        private static bool IsEditField(Control control)
        {
            return control is DevExpress.XtraEditors.BaseEdit
                || control is TextBoxBase
                || control is ListControl
                || control is ButtonBase && !(control is Button)
                || control is DateTimePicker
                || control is UpDownBase;
        }

        private static bool IsNavigator(Control control)
        {
            return control.GetType().Name.IndexOf("Navigator", StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
