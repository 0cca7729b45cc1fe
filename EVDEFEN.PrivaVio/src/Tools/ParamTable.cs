/*
 * Lists records through the owner's Count and Item delegates and runs the owner's add, edit and
 * delete delegates from three buttons or a double-click. Every action goes through Run, which does
 * nothing without an active modem. Ask builds its own modal dialog from a temporary ParamGrid
 * bound to a copy of the values.
 */
using System;
using System.Windows.Forms;

namespace EVDEFEN.PrivaVio.Tools
{
    /// <summary>
    /// A list of table records (connections, retranslations, NATs) of the active modem with Add,
    /// Edit and Delete buttons. The owner supplies the record count and texts and the three actions;
    /// Add and Edit return true when they changed the table, which reloads the list and raises Edited.
    /// </summary>
    public class ParamTable : UserControl
    {
        /// <summary>
        /// Single selection with HideSelection off keeps the selected row visible while the buttons
        /// have focus.
        /// </summary>
        private readonly ListView list = new ListView { View = System.Windows.Forms.View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false, Dock = DockStyle.Fill };
        private readonly Button add = new Button(), edit = new Button(), delete = new Button();
        /// <summary>
        /// Untranslated header keys; LanguageRefresh turns them into column titles.
        /// </summary>
        private readonly string[] columns;

        /// <summary>
        /// These five delegates must be assigned before the first RefreshValues or button click,
        /// because they are called without null checks.
        /// </summary>
        public Func<int> Count;
        public Func<int, string[]> Item;
        public Func<bool> AddRecord;
        public Func<int, bool> EditRecord;
        public Action<int> DeleteRecord;

        public event EventHandler Edited;

        public ParamTable(params string[] columns)
        {
            this.columns = columns;
            Dock = DockStyle.Fill;
            // Columns are created with empty titles; the LanguageRefresh call at the end of the
            // constructor fills them.
            foreach (string c in columns) list.Columns.Add("", 90);
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
            foreach (Button b in new[] { add, edit, delete })
            {
                b.AutoSize = true;
                bar.Controls.Add(b);
            }
            add.Click += (s, e) => Run(() => AddRecord());
            // With no selected row, the && stops before EditRecord is called, and nothing is
            // refreshed.
            edit.Click += (s, e) => Run(() => Selected >= 0 && EditRecord(Selected));
            // Deleting a selected row always counts as a change; nothing asks for confirmation.
            delete.Click += (s, e) => Run(() => { if (Selected < 0) return false; DeleteRecord(Selected); return true; });
            // A double-click goes through the Edit button, so it gets the same selection and
            // active-modem checks.
            list.DoubleClick += (s, e) => edit.PerformClick();
            Controls.Add(list);
            Controls.Add(bar);
            LanguageRefresh();
        }

        private int Selected
        {
            get { return list.SelectedIndices.Count > 0 ? list.SelectedIndices[0] : -1; }
        }

        private void Run(Func<bool> action)
        {
            // The action is not run at all while no modem is active.
            if (RadioModemContainer.RMC.Active == null || !action()) return;
            RefreshValues();
            if (Edited != null) Edited(this, EventArgs.Empty);
        }

        /// <summary>
        /// Clears and rebuilds the whole list, so any selection is lost. Count is read once per
        /// rebuild.
        /// </summary>
        public void RefreshValues()
        {
            list.BeginUpdate();
            list.Items.Clear();
            int n = Count();
            for (int i = 0; i < n; i++) list.Items.Add(new ListViewItem(Item(i)));
            list.EndUpdate();
        }

        public void LanguageRefresh()
        {
            for (int i = 0; i < columns.Length; i++) list.Columns[i].Text = ParamGrid.T(columns[i]);
            add.Text = ParamGrid.T("Add");
            edit.Text = ParamGrid.T("Edit");
            delete.Text = ParamGrid.T("Delete");
        }

        /// <summary>
        /// Asks for a record of 16-bit fields (addresses or numbers from min to 65535); null when
        /// cancelled.
        /// </summary>
        public static ushort[] Ask(string title, string[] keys, bool[] address, decimal[] min, ushort[] values)
        {
            // The dialog edits a copy, so the caller's array is unchanged on cancel.
            ushort[] v = (ushort[])values.Clone();
            using (Form f = new Form { Text = ParamGrid.T(title), FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, MinimizeBox = false, MaximizeBox = false })
            {
                ParamGrid g = new ParamGrid { Width = 260, AutoSize = true, Dock = DockStyle.None };
                for (int i = 0; i < keys.Length; i++)
                {
                    // k gives each closure its own index; closures capturing i would all see its
                    // value after the loop ends.
                    int k = i;
                    if (address[i]) g.Address(keys[i], () => v[k], x => v[k] = (ushort)x);
                    else g.Num(keys[i], min[i], 65535, () => v[k], x => v[k] = (ushort)x);
                }
                // Labels are translated before values are loaded. The grid's Commit writes to v
                // only while a modem is active, which holds when Ask is reached through Run.
                g.LanguageRefresh();
                g.RefreshValues();
                Button ok = new Button { Text = ParamGrid.T("OK"), DialogResult = DialogResult.OK, AutoSize = true };
                Button cancel = new Button { Text = ParamGrid.T("Cancel"), DialogResult = DialogResult.Cancel, AutoSize = true };
                FlowLayoutPanel p = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Dock = DockStyle.Fill };
                FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
                buttons.Controls.AddRange(new Control[] { ok, cancel });
                p.Controls.AddRange(new Control[] { g, buttons });
                f.Controls.Add(p);
                // Enter confirms and Escape cancels.
                f.AcceptButton = ok;
                f.CancelButton = cancel;
                return f.ShowDialog() == DialogResult.OK ? v : null;
            }
        }
    }
}
