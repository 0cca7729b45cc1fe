using System;
using System.Diagnostics;
using System.Windows.Forms;
using EVDEFEN.RadioModem;
using EVDEFEN.PrivaVio.Tools;
using static EVDEFEN.RadioModem.DR400Av2.Service;

namespace EVDEFEN.PrivaVio.DR400A_v2.View
{
    /// <summary>
    /// Plain layout pieces shared by the DR400Av2 dialogs (built in code, no designer), and the
    /// local/remote read the self-driven dialogs use.
    /// </summary>
    internal static class DR400Av2_ViewLayout
    {
        /// <summary>
        /// Sets the usual fixed-dialog look and returns the one-column table that holds the rows:
        /// captioned rows go into two-column grids, other controls take a whole row (no column
        /// spans, which not every layout engine sizes).
        /// </summary>
        public static TableLayoutPanel Dialog(Form form, string text)
        {
            form.Text = text;
            FixedDialog(form);
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 1, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Padding = new Padding(10) };
            form.Controls.Add(table);
            return table;
        }

        /// <summary>The fixed-dialog look of the modem views: no resizing, no taskbar entry, centred on the main form, sized to its content.</summary>
        public static void FixedDialog(Form form)
        {
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.MaximizeBox = form.MinimizeBox = false;
            form.ShowInTaskbar = false;
            form.StartPosition = FormStartPosition.CenterParent;
            form.AutoSize = true;
            form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        }

        /// <summary>The two-column grid at the end of the table, started anew after a whole-row control.</summary>
        public static TableLayoutPanel Grid(TableLayoutPanel table)
        {
            TableLayoutPanel grid = table.Controls.Count > 0 ? table.Controls[table.Controls.Count - 1] as TableLayoutPanel : null;
            if (grid != null && "grid".Equals(grid.Tag)) return grid;
            grid = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Margin = Padding.Empty, Tag = "grid" };
            table.Controls.Add(grid, 0, table.RowCount++);
            return grid;
        }

        /// <summary>Adds a caption and a control on a new grid row; a null caption gives the control a whole row.</summary>
        public static T Row<T>(TableLayoutPanel table, string caption, T control) where T : Control
        {
            if (caption == null)
            {
                table.Controls.Add(control, 0, table.RowCount++);
                return control;
            }
            TableLayoutPanel grid = Grid(table);
            int row = grid.RowCount++;
            grid.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left }, 0, row);
            grid.Controls.Add(control, 1, row);
            return control;
        }

        /// <summary>A read-only value row.</summary>
        public static Label Value(TableLayoutPanel table, string caption, object value)
        {
            return Row(table, caption, new Label { Text = Convert.ToString(value), AutoSize = true, MinimumSize = new System.Drawing.Size(80, 20), Anchor = AnchorStyles.Left, BorderStyle = BorderStyle.Fixed3D });
        }

        /// <summary>A number box whose start value is kept inside its range.</summary>
        public static NumericUpDown Number(decimal minimum, decimal maximum, decimal value, int decimals = 0)
        {
            return new NumericUpDown { Minimum = minimum, Maximum = maximum, DecimalPlaces = decimals, Value = Math.Max(minimum, Math.Min(maximum, value)), Width = 120 };
        }

        /// <summary>A details list with the given column captions.</summary>
        public static ListView List(int width, int height, params string[] columns)
        {
            ListView list = new ListView { View = System.Windows.Forms.View.Details, FullRowSelect = true, GridLines = true, MultiSelect = false, HideSelection = false, Width = width, Height = height };
            foreach (string column in columns) list.Columns.Add(column, -2);
            return list;
        }

        /// <summary>Sizes every column to its contents after the items are in.</summary>
        public static void Fit(ListView list)
        {
            foreach (ColumnHeader column in list.Columns) column.Width = -2;
        }

        /// <summary>OK (and Cancel when the caller writes back) on the last row; Escape closes.</summary>
        public static void Buttons(Form form, TableLayoutPanel table, bool withCancel)
        {
            FlowLayoutPanel flow = new FlowLayoutPanel { AutoSize = true, Anchor = AnchorStyles.Right, WrapContents = false };
            Button ok = new Button { Text = withCancel ? "OK" : "Close", DialogResult = withCancel ? DialogResult.OK : DialogResult.Cancel };
            flow.Controls.Add(ok);
            form.AcceptButton = ok;
            form.CancelButton = ok;
            if (withCancel)
            {
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                flow.Controls.Add(cancel);
                form.CancelButton = cancel;
            }
            Row(table, null, flow);
        }

        /// <summary>
        /// Reads from the modem the main form works on: the active modem through the connected one
        /// when they differ (remote), otherwise the connected modem itself (local); serial or
        /// Ethernet as chosen for the service. Null on a refused step or an exception. Commands
        /// that exist only locally pass null for the remote readers.
        /// </summary>
        public static byte[] Read(string what, Func<EthernetLocal, byte[]> ethernetLocal, Func<SerialLocal, byte[]> serialLocal,
                                  Func<EthernetRemote, byte[]> ethernetRemote, Func<SerialRemote, byte[]> serialRemote)
        {
            bool remote = ethernetRemote != null && Services.CheckState() == Services.ServiceState.Remote;
            Trace.Write(Environment.NewLine + DateTime.Now.ToLongTimeString() + ": " + (remote ? "Remote read " : "Local read ") + what + ": ");
            try
            {
                byte[] read;
                if (remote)
                {
                    IRadioModem active = RadioModemContainer.RMC.Active.RadioModem;
                    if (Services.ServiceName == "ETH")
                        read = ethernetRemote(new EthernetRemote(Services.ServiceIpAddress, Services.ServicePort, Services.GetMetricConToAct(), active.RemoteInfo(), active.RM_ServiceDataStructureVersion));
                    else
                        read = serialRemote(new SerialRemote(Services.ServiceName, Services.GetMetricConToAct(), active.RemoteInfo(), active.RM_ServiceDataStructureVersion));
                }
                else if (Services.ServiceName == "ETH")
                    read = ethernetLocal(new EthernetLocal(Services.ServiceIpAddress, Services.ServicePort));
                else
                    read = serialLocal(new SerialLocal(Services.ServiceName));
                Trace.Write(read != null ? "OK" : "Err");
                return read;
            }
            catch (Exception ex)
            {
                Trace.Write("Err" + Environment.NewLine + ex.Message);
                return null;
            }
        }

        /// <summary>Formats a modem date (year offset from 2000) as text.</summary>
        public static string Date(DR400Av2.DRDateTime dateTime)
        {
            return string.Format("{0:0000}-{1:00}-{2:00} {3:00}:{4:00}:{5:00}", dateTime.Year + 2000, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second);
        }
    }
}
