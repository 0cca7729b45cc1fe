/*
 * Builds a tabbed editor for one modem model: a subclass calls AddPage for each ParamGrid page,
 * MyAddressRow and PasswordRows for the special rows and AddTables for the record tables, and the
 * call order fixes the tab order. Every grid and table reports edits to one Edited handler. That
 * handler reads the container's active modem, marks it Changed, recomputes routes when the own
 * address, connections or retranslations changed, and redraws. Refresh reloads the editors only
 * while a modem is active and Shows accepts its model. LanguageRefresh retitles the tabs from
 * pageKeys and retranslates each grid and table.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using EVDEFEN.RadioModem;
using EVDEFEN.Tools;
using EVDEFEN.PrivaVio.DR400A_v2.Dialogs;
using SP = EVDEFEN.RadioModem.DR400Av2.SParameters;

namespace EVDEFEN.PrivaVio.Tools
{
    /// <summary>
    /// Common frame of the DR400Av1 and DR400Av2 parameter panels: tab pages of ParamGrid rows and
    /// the four tables (connections, retranslations, serial and Ethernet NATs, the DR400Av2 classes
    /// both models use). Every edit marks the active modem Changed and redraws the map; changes of
    /// the own address or of the routing tables also update identities and routes.
    /// </summary>
    public abstract class ModemParamPanel : UserControl
    {
        /// <summary>
        /// Multiline lets many pages wrap onto several rows of tabs.
        /// </summary>
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill, Multiline = true };
        /// <summary>
        /// Untranslated tab keys, kept at the same index as their page in tabs.TabPages because
        /// AddPage adds both together; LanguageRefresh depends on that match.
        /// </summary>
        private readonly List<string> pageKeys = new List<string>();
        private readonly List<ParamGrid> grids = new List<ParamGrid>();
        /// <summary>
        /// Only AddTable fills this list, in AddTables order, so index 0 is Connections and index 1
        /// is Retranslations; Edited relies on those two indexes to decide when routes are
        /// recomputed.
        /// </summary>
        private readonly List<ParamTable> tables = new List<ParamTable>();
        /// <summary>
        /// Stays null until MyAddressRow runs; Edited and Refresh both allow for a panel without an
        /// own-address row.
        /// </summary>
        private AddressBox myAddress;

        internal static readonly string[] PowerNames = { "0.01 W", "0.05 W", "0.1 W", "0.25 W", "0.5 W", "1 W", "2 W", "3 W", "4 W", "5 W" };
        internal static readonly string[] SquelchNames = { "-118 dBm", "-115 dBm", "-112 dBm", "-110 dBm", "-108 dBm", "-106 dBm", "-104 dBm", "-102 dBm", "-100 dBm", "-98 dBm", "-96 dBm", "-94 dBm", "-92 dBm", "-90 dBm", "-88 dBm" };
        /// <summary>
        /// BaudRates and BaudRateValues are parallel: a Combo row shows the text at index i and
        /// stores the number at the same index, e.g. "9600" at index 4 stores 9600.
        /// </summary>
        internal static readonly string[] BaudRates = { "600", "1200", "2400", "4800", "9600", "14400", "19200", "38400", "57600", "115200" };
        internal static readonly long[] BaudRateValues = { 600, 1200, 2400, 4800, 9600, 14400, 19200, 38400, 57600, 115200 };
        /// <summary>
        /// Paired with ZeroOne for Combo rows: "Disabled" stores 0 and "Enabled" stores 1.
        /// </summary>
        internal static readonly string[] OnOff = { "Disabled", "Enabled" };
        internal static readonly long[] ZeroOne = { 0, 1 };

        protected ModemParamPanel()
        {
            Dock = DockStyle.Fill;
            Controls.Add(tabs);
        }

        /// <summary>True when the modem is of the model this panel edits.</summary>
        protected abstract bool Shows(IRadioModem radioModem);

        /// <summary>
        /// Returns every value from from to to, both ends included, e.g. Range(3, 6) gives {3, 4,
        /// 5, 6} and Range(5, 4) gives an empty array.
        /// </summary>
        internal static long[] Range(long from, long to)
        {
            long[] r = new long[to - from + 1];
            for (int i = 0; i < r.Length; i++) r[i] = from + i;
            return r;
        }

        /// <summary>
        /// The grid's Edited is routed to this panel's handler, and the grid joins the list that
        /// Refresh and LanguageRefresh walk.
        /// </summary>
        protected ParamGrid AddPage(string key)
        {
            ParamGrid g = new ParamGrid();
            g.Edited += Edited;
            grids.Add(g);
            AddPage(key, g);
            return g;
        }

        /// <summary>
        /// The page gets no title here; LanguageRefresh sets it from the key. AutoScroll lets long
        /// grids scroll inside the tab.
        /// </summary>
        private void AddPage(string key, Control content)
        {
            TabPage page = new TabPage { AutoScroll = true };
            page.Controls.Add(content);
            tabs.TabPages.Add(page);
            pageKeys.Add(key);
        }

        /// <summary>
        /// The own address: an address already used by another modem is marked and not applied;
        /// leaving the box with a new one lets Services follow references to the old address.
        /// </summary>
        protected void MyAddressRow(ParamGrid g, Func<long> get, Action<long> set)
        {
            // The setter reads myAddress.Used when the commit happens, so an address marked as
            // used is never written to the modem.
            myAddress = g.Address("My address", get, v => { if (!myAddress.Used) set(v); });
            // Services is told only while a modem is active, and receives both the address before
            // the edit and the new one.
            myAddress.LeaveWithNewAddress += (s, e) => { if (RadioModemContainer.RMC.Active != null) Services.AddressChanged(myAddress.OldAddress, myAddress.Address); };
        }

        /// <summary>
        /// "Password" is the one the program logs in with (OldPassword), "New password" the one the
        /// next write sets. While both are equal, editing the first moves the second with it, so a
        /// write does not change the password by accident.
        /// </summary>
        protected static void PasswordRows(ParamGrid g, Func<byte[]> old, Action<byte[]> setOld, Func<byte[]> nw, Action<byte[]> setNew)
        {
            // The setter ignores text of any length other than 4, so a partly typed password is
            // never written. The equality test runs before setOld because afterwards old() already
            // equals the new text. Example: both "abcd", typing "wxyz" sets both; with New
            // password "1234", only Password changes.
            g.TextRow("Password", 4, () => Encoding.ASCII.GetString(old()), v =>
            {
                if (v.Length != 4) return;
                bool same = Encoding.ASCII.GetString(nw()) == Encoding.ASCII.GetString(old());
                setOld(Encoding.ASCII.GetBytes(v));
                if (same) setNew(Encoding.ASCII.GetBytes(v));
            });
            // Like the row above, only a complete 4-character text is applied.
            g.TextRow("New password", 4, () => Encoding.ASCII.GetString(nw()), v => { if (v.Length == 4) setNew(Encoding.ASCII.GetBytes(v)); });
        }

        /// <summary>Adds the four table pages bound to the active modem's tables.</summary>
        protected void AddTables(Func<SP.SetConnections> c, Func<SP.SetRetranslations> r, Func<SP.SetSerialNats> s, Func<SP.SetEthernetNats> e)
        {
            // Each delegate calls c() again instead of keeping the table, so the page always works
            // on the table of whichever modem is active at that moment.
            ParamTable t = new ParamTable("Address", "Metrics");
            t.Count = () => c().Length;
            t.Item = i => new[] { Services.AddressToString(c()[i].Address, true), c()[i].Metrics.ToString() };
            // A new connection starts at address 0 and metrics 1, which match the minimums that
            // AskConnection passes to the dialog.
            t.AddRecord = () => AskConnection(c(), -1, new ushort[] { 0, 1 });
            t.EditRecord = i => AskConnection(c(), i, new[] { c()[i].Address, c()[i].Metrics });
            t.DeleteRecord = i => c().RemoveAt(i);
            AddTable("Connections", t);

            // A new retranslation starts at addresses 0 and 0 and metrics 1 and 1, in the field
            // order the dialog uses.
            t = new ParamTable("Address 1", "Address 2", "Metrics 1", "Metrics 2");
            t.Count = () => r().Length;
            t.Item = i => new[] { Services.AddressToString(r()[i].Address1, true), Services.AddressToString(r()[i].Address2, true), r()[i].Metrics1.ToString(), r()[i].Metrics2.ToString() };
            t.AddRecord = () => AskRetranslation(r(), -1, new ushort[] { 0, 0, 1, 1 });
            t.EditRecord = i => AskRetranslation(r(), i, new[] { r()[i].Address1, r()[i].Address2, r()[i].Metrics1, r()[i].Metrics2 });
            t.DeleteRecord = i => r().RemoveAt(i);
            AddTable("Retranslations", t);

            t = new ParamTable("Device", "Address");
            t.Count = () => s().Length;
            t.Item = i => new[] { s()[i].Device.ToString(), Services.AddressToString(s()[i].Address, true) };
            t.AddRecord = () => AskSerialNat(s(), -1);
            t.EditRecord = i => AskSerialNat(s(), i);
            t.DeleteRecord = i => s().RemoveAt(i);
            AddTable("Serial NAT", t);

            t = new ParamTable("IP address", "Address");
            t.Count = () => e().Length;
            // The IP column is formatted with IpAddressMSBToString, so the stored value is read
            // most significant byte first.
            t.Item = i => new[] { IpAddressBox.IpAddressMSBToString(e()[i].IpAddress, false), Services.AddressToString(e()[i].Address, true) };
            t.AddRecord = () => AskEthernetNat(e(), -1);
            t.EditRecord = i => AskEthernetNat(e(), i);
            t.DeleteRecord = i => e().RemoveAt(i);
            AddTable("Ethernet NAT", t);
        }

        /// <summary>
        /// Registers the table for refresh and retranslation; the order of these calls sets the
        /// indexes that Edited checks.
        /// </summary>
        private void AddTable(string key, ParamTable t)
        {
            t.Edited += Edited;
            tables.Add(t);
            AddPage(key, t);
        }

        /// <summary>
        /// An index of -1 means add and any other index edits that row. v holds the field values in
        /// dialog order, and false on cancel keeps ParamTable from reloading or raising Edited. The
        /// minimums are 0 for the address and 1 for the metrics.
        /// </summary>
        private static bool AskConnection(SP.SetConnections c, int index, ushort[] v)
        {
            v = ParamTable.Ask(index < 0 ? "Add connection" : "Edit connection", new[] { "Address", "Metrics" }, new[] { true, false }, new decimal[] { 0, 1 }, v);
            if (v == null) return false;
            if (index < 0) c.Add(v[0], v[1]);
            else c.Edit(index, v[0], v[1]);
            return true;
        }

        /// <summary>
        /// Works like AskConnection with four fields: two addresses with minimum 0, then two
        /// metrics with minimum 1.
        /// </summary>
        private static bool AskRetranslation(SP.SetRetranslations r, int index, ushort[] v)
        {
            v = ParamTable.Ask(index < 0 ? "Add retranslation" : "Edit retranslation", new[] { "Address 1", "Address 2", "Metrics 1", "Metrics 2" }, new[] { true, true, false, false }, new decimal[] { 0, 0, 1, 1 }, v);
            if (v == null) return false;
            if (index < 0) r.Add(v[0], v[1], v[2], v[3]);
            else r.Edit(index, v[0], v[1], v[2], v[3]);
            return true;
        }

        /// <summary>
        /// The dialog is prefilled only when editing an existing row, and it is disposed by the
        /// using block whichever way it closes.
        /// </summary>
        private static bool AskSerialNat(SP.SetSerialNats s, int index)
        {
            using (DialogSerialNat d = new DialogSerialNat(ParamGrid.T(index < 0 ? "Add" : "Edit")))
            {
                if (index >= 0)
                {
                    d.Device = s[index].Device;
                    d.Address = s[index].Address;
                }
                if (d.ShowDialog() != DialogResult.OK) return false;
                if (index < 0) s.Add(d.Device, d.Address);
                else s.Edit(index, d.Device, d.Address);
                return true;
            }
        }

        /// <summary>
        /// Works like AskSerialNat with an IP address in place of the device.
        /// </summary>
        private static bool AskEthernetNat(SP.SetEthernetNats e, int index)
        {
            using (DialogEthernetNat d = new DialogEthernetNat(ParamGrid.T(index < 0 ? "Add" : "Edit")))
            {
                if (index >= 0)
                {
                    d.IPaddress = e[index].IpAddress;
                    d.Address = e[index].Address;
                }
                if (d.ShowDialog() != DialogResult.OK) return false;
                if (index < 0) e.Add(d.IPaddress, d.Address);
                else e.Edit(index, d.IPaddress, d.Address);
                return true;
            }
        }

        /// <summary>
        /// The sender is either a grid's editor control or a ParamTable. Both raise Edited only
        /// while a modem is active, so active is not null here.
        /// </summary>
        private void Edited(object sender, EventArgs e)
        {
            RadioModemControl active = RadioModemContainer.RMC.Active;
            if (sender == myAddress)
            {
                // A used address was not written by its setter, so nothing is marked Changed and
                // the map is not redrawn.
                if (myAddress.Used) return;
                // The control's TabIndex is reset to the modem's RM_ID before the container is
                // told that the identity changed.
                active.TabIndex = active.RadioModem.RM_ID;
                RadioModemContainer.RMC.IdentityChange();
            }
            active.Changed = true;
            // When sender is not a ParamTable, the as-cast gives null and IndexOf returns -1, so
            // only the address box and the first two tables recompute routes.
            if (sender == myAddress || tables.IndexOf(sender as ParamTable) == 0 || tables.IndexOf(sender as ParamTable) == 1)
                RadioModemContainer.RMC.RefreshRoutes();
            RadioModemContainer.RMC.Refresh();
        }

        /// <summary>
        /// While no modem is active, or the active one is of another model, the editors are left as
        /// they were.
        /// </summary>
        public override void Refresh()
        {
            if (RadioModemContainer.RMC.Active != null && Shows(RadioModemContainer.RMC.Active.RadioModem))
            {
                if (myAddress != null)
                {
                    // An IndexOutOfRangeException from the lookup is caught and leaves the
                    // previous used flag in place.
                    try { myAddress.AlredyUsed = RadioModemContainer.RMC.AlredyUsed(RadioModemContainer.RMC.Active.RadioModem.RM_ID); }
                    catch (IndexOutOfRangeException) { }
                }
                foreach (ParamGrid g in grids) g.RefreshValues();
                foreach (ParamTable t in tables) t.RefreshValues();
            }
            base.Refresh();
        }

        /// <summary>
        /// Tab i gets the translation of pageKeys[i], which relies on the two lists staying in
        /// step.
        /// </summary>
        public void LanguageRefresh()
        {
            for (int i = 0; i < pageKeys.Count; i++) tabs.TabPages[i].Text = ParamGrid.T(pageKeys[i]);
            foreach (ParamGrid g in grids) g.LanguageRefresh();
            foreach (ParamTable t in tables) t.LanguageRefresh();
        }
    }
}
