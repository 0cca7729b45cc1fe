/*
 * Each builder method (Header, Num, Combo, TextRow, Address, Ip) appends a row that holds its key,
 * label, editor and bound delegates, and wires the editor's change event to Commit. Commit writes
 * through the setter only when the value differs from the getter, then reloads the other rows and
 * raises Edited with the editor as sender. The refreshing flag makes Commit a no-op while editors
 * are loaded or translated, so loading never writes back. One context menu is shared by every
 * label; its Opening handler finds the row and carries that row's actions in the menu items' Tag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using EVDEFEN.Tools;

namespace EVDEFEN.PrivaVio.Tools
{
    /// <summary>
    /// Two-column grid of (label, editor) rows, each bound to a getter and a setter. The parameter
    /// panels build their pages from it; RefreshValues loads the editors, an edit writes the value
    /// back and raises Edited. A row's label offers the row's "apply to all" actions on right-click.
    /// </summary>
    public class ParamGrid : TableLayoutPanel
    {
        /// <summary>
        /// Looks up the ParamGrid resources of the current UI culture.
        /// </summary>
        private static readonly ResourceManager texts = new ResourceManager(typeof(ParamGrid));

        /// <summary>Text for a key from ParamGrid.resx for the current UI culture; the key itself when missing.</summary>
        public static string T(string key)
        {
            string s = null;
            // Catching MissingManifestResourceException covers a missing resource set as well as a
            // missing key.
            try { s = texts.GetString(key); }
            catch (MissingManifestResourceException) { }
            return s ?? key;
        }

        /// <summary>
        /// Value rows use Get and Set; text rows use GetText and SetText instead. Items and Values
        /// are parallel for combos, and a header row has no editor. When All and AllTypes are both
        /// null, the label gets no menu.
        /// </summary>
        private class Row
        {
            public string Key;
            public Label Label;
            public Control Editor;
            public string[] Items;
            public long[] Values;
            public Func<long> Get;
            public Action<long> Set;
            public Func<string> GetText;
            public Action<string> SetText;
            public Func<bool> Visible;
            public Action All, AllTypes;
        }

        private class Number : NumericUpDown
        {
            // Mono can keep typed text it has not taken in (shown, not the Value); loading a value
            // drops it and shows the value, even when the Value itself does not change.
            public void Load(decimal v)
            {
                UserEdit = false;
                Value = v;
                UpdateEditText();
            }
        }

        /// <summary>
        /// List order is the layout order: a row's index here is its row in the table layout.
        /// </summary>
        private readonly List<Row> rows = new List<Row>();
        private readonly ContextMenuStrip menu = new ContextMenuStrip();
        private readonly ToolStripMenuItem allItem = new ToolStripMenuItem();
        private readonly ToolStripMenuItem allTypesItem = new ToolStripMenuItem();
        /// <summary>
        /// Saved and restored rather than cleared, so a nested refresh does not switch it off
        /// before the outer one finishes.
        /// </summary>
        private bool refreshing;

        /// <summary>Raised after an edit has been written through a row's setter.</summary>
        public event EventHandler Edited;

        public ParamGrid()
        {
            ColumnCount = 2;
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Dock = DockStyle.Top;
            menu.Items.AddRange(new ToolStripItem[] { allItem, allTypesItem });
            // The menu opens only for a row's label when that row has at least one action and a
            // modem is active; otherwise the opening is cancelled.
            menu.Opening += (s, e) =>
            {
                Row r = rows.Find(x => x.Label == menu.SourceControl);
                e.Cancel = r == null || (r.All == null && r.AllTypes == null) || RadioModemContainer.RMC.Active == null;
                if (e.Cancel) return;
                allItem.Visible = r.All != null;
                allTypesItem.Visible = r.AllTypes != null;
                // The Click handlers run the Action stored in Tag, which is the row the menu last
                // opened on.
                allItem.Tag = r.All;
                allTypesItem.Tag = r.AllTypes;
            };
            allItem.Click += (s, e) => ((Action)allItem.Tag)();
            allTypesItem.Click += (s, e) => ((Action)allTypesItem.Tag)();
            // Sets the menu texts; no rows exist yet.
            LanguageRefresh();
        }

        public void Header(string key)
        {
            // A header has no editor, so Add spans its bold label over both columns.
            Label l = new Label { AutoSize = true, Font = new Font(Font, FontStyle.Bold), Margin = new Padding(3, 8, 3, 2) };
            Add(new Row { Key = key, Label = l }, null);
        }

        public NumericUpDown Num(string key, decimal min, decimal max, Func<long> get, Action<long> set, Action all = null, Action allTypes = null, Func<bool> visible = null)
        {
            // Digit grouping is turned on only when the maximum is above 99999, e.g. for 65535 it
            // is off and for 100000 it is on.
            NumericUpDown n = new Number { Minimum = min, Maximum = max, ThousandsSeparator = max > 99999 };
            n.ValueChanged += (s, e) => Commit(n);
            // Mono takes typed text into Value only on Enter or validation: a valid number is committed as typed.
            n.TextChanged += (s, e) =>
            {
                decimal d;
                // Parsed with the current culture. Text that does not parse or is out of range,
                // such as "300" when the maximum is 255, is not committed. A valid number is
                // committed as d while Value still holds the old number.
                if (decimal.TryParse(n.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out d) && d >= n.Minimum && d <= n.Maximum) Commit(n, d);
            };
            Add(new Row { Key = key, Get = get, Set = set, All = all, AllTypes = allTypes, Visible = visible }, n);
            return n;
        }

        public ComboBox Combo(string key, string[] items, long[] values, Func<long> get, Action<long> set, Action all = null, Action allTypes = null, Func<bool> visible = null)
        {
            // DropDownList allows only the listed items, so a selected index always maps into
            // Values.
            ComboBox c = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            c.SelectedIndexChanged += (s, e) => Commit(c);
            Add(new Row { Key = key, Items = items, Values = values, Get = get, Set = set, All = all, AllTypes = allTypes, Visible = visible }, c);
            return c;
        }

        public TextBox TextRow(string key, int maxLength, Func<string> get, Action<string> set, Func<bool> visible = null)
        {
            TextBox t = new TextBox { MaxLength = maxLength };
            t.TextChanged += (s, e) => Commit(t);
            Add(new Row { Key = key, GetText = get, SetText = set, Visible = visible }, t);
            return t;
        }

        public AddressBox Address(string key, Func<long> get, Action<long> set, Action all = null, Func<bool> visible = null)
        {
            AddressBox a = new AddressBox();
            a.TextChanged += (s, e) => Commit(a);
            Add(new Row { Key = key, Get = get, Set = set, All = all, Visible = visible }, a);
            return a;
        }

        public IpAddressBox Ip(string key, Func<long> get, Action<long> set, Action all = null, Func<bool> visible = null)
        {
            IpAddressBox b = new IpAddressBox();
            b.TextChanged += (s, e) => Commit(b);
            Add(new Row { Key = key, Get = get, Set = set, All = all, Visible = visible }, b);
            return b;
        }

        /// <summary>
        /// A header row arrives with its own bold label; any other row gets a plain left-anchored
        /// label. The new row goes at the last table row.
        /// </summary>
        private void Add(Row r, Control editor)
        {
            r.Editor = editor;
            if (r.Label == null)
                r.Label = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
            if (r.All != null || r.AllTypes != null)
                r.Label.ContextMenuStrip = menu;
            rows.Add(r);
            RowCount = rows.Count;
            RowStyles.Add(new RowStyle(SizeType.AutoSize));
            Controls.Add(r.Label, 0, rows.Count - 1);
            if (editor == null)
                SetColumnSpan(r.Label, 2);
            else
            {
                editor.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                Controls.Add(editor, 1, rows.Count - 1);
            }
        }

        /// <summary>Loads every editor from its getter and shows only the rows whose predicate holds.</summary>
        public void RefreshValues()
        {
            RefreshValues(null);
        }

        /// <summary>
        /// The except editor is skipped so the text being typed is not replaced. Hidden rows are
        /// not loaded, so their getters are not called. Visible is evaluated again on every
        /// refresh.
        /// </summary>
        private void RefreshValues(Control except)
        {
            bool old = refreshing;
            refreshing = true;
            try
            {
                SuspendLayout();
                foreach (Row r in rows)
                {
                    bool visible = r.Visible == null || r.Visible();
                    r.Label.Visible = visible;
                    if (r.Editor == null) continue;
                    r.Editor.Visible = visible;
                    if (visible && r.Editor != except) Load(r);
                }
            }
            finally
            {
                ResumeLayout();
                refreshing = old;
            }
        }

        /// <summary>
        /// Runs only while refreshing is set, so the change events it fires reach Commit and return
        /// without writing.
        /// </summary>
        private void Load(Row r)
        {
            if (r.Editor is TextBox)
            {
                // A null text from the getter shows as an empty box.
                r.Editor.Text = r.GetText() ?? "";
                return;
            }
            long v = r.Get();
            if (r.Editor is NumericUpDown)
            {
                NumericUpDown n = (NumericUpDown)r.Editor;
                ((Number)n).Load(Math.Max(n.Minimum, Math.Min(n.Maximum, v)));
            }
            else if (r.Editor is ComboBox)
                ((ComboBox)r.Editor).SelectedIndex = Array.IndexOf(r.Values, v);
            else if (r.Editor is AddressBox)
                ((AddressBox)r.Editor).Address = (ushort)v;
            else if (r.Editor is IpAddressBox)
                ((IpAddressBox)r.Editor).IpAddress = (uint)v;
        }

        /// <summary>
        /// typed carries a number parsed from the text before Value has taken it. The row is found
        /// by its editor reference.
        /// </summary>
        private void Commit(Control editor, decimal? typed = null)
        {
            if (refreshing || RadioModemContainer.RMC.Active == null) return;
            Row r = rows.Find(x => x.Editor == editor);
            try
            {
                if (editor is TextBox)
                {
                    if (editor.Text == r.GetText()) return;
                    r.SetText(editor.Text);
                }
                else
                {
                    long v;
                    // The cast to long drops any fraction of the decimal value.
                    if (editor is NumericUpDown) v = (long)(typed ?? ((NumericUpDown)editor).Value);
                    else if (editor is ComboBox)
                    {
                        int i = ((ComboBox)editor).SelectedIndex;
                        if (i < 0) return;
                        v = r.Values[i];
                    }
                    else if (editor is AddressBox) v = ((AddressBox)editor).Address;
                    else v = ((IpAddressBox)editor).IpAddress;
                    // An unchanged value writes nothing and raises nothing, which also stops loops
                    // between editor events and setters.
                    if (v == r.Get()) return;
                    r.Set(v);
                }
            }
            catch (FormatException) { return; }
            catch (IndexOutOfRangeException) { return; }
            catch (OverflowException) { return; }
            // Setters may coerce the value or depend on each other, so the other rows are reloaded;
            // the edited one keeps what the user is typing.
            RefreshValues(editor);
            // The sender is the editor itself, so a listener can tell which row changed by
            // comparing it with the control a builder method returned.
            if (Edited != null) Edited(editor, EventArgs.Empty);
        }

        /// <summary>
        /// Retitles the menu items and labels and refills combo items from their keys. refreshing
        /// is set so that clearing and reselecting items does not commit, and the previous selected
        /// index is selected again afterwards.
        /// </summary>
        public void LanguageRefresh()
        {
            allItem.Text = T("Apply to all modems of this type");
            allTypesItem.Text = T("Apply to all modems");
            bool old = refreshing;
            refreshing = true;
            foreach (Row r in rows)
            {
                r.Label.Text = T(r.Key);
                ComboBox c = r.Editor as ComboBox;
                if (c == null || r.Items == null) continue;
                int i = c.SelectedIndex;
                c.Items.Clear();
                foreach (string item in r.Items) c.Items.Add(T(item));
                c.SelectedIndex = i;
            }
            refreshing = old;
        }
    }
}
