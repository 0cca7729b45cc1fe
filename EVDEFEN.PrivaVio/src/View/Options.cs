/*
 * Shows a fixed dialog for the language, the dock side of the parameters panel and the update
 * check at start, filled from an OptionsParameters.
 */
using System;
using System.Windows.Forms;

namespace EVDEFEN.PrivaVio.View
{
    /// <summary>
    /// Program options: language, side of the parameters panel, update check at start.
    /// </summary>
    public class Options : Form
    {
        private ComboBox comboBoxLanguage, comboBoxDock;
        private CheckBox checkBoxUpdate;

        public Options(OptionsParameters optionsParameters)
        {
            this.InitializeComponent();
            // Any language other than "Slovak" is shown as English.
            this.comboBoxLanguage.SelectedItem = optionsParameters.Language == "Slovak" ? "Slovak" : "English";
            this.comboBoxDock.SelectedItem = optionsParameters.ParametersPanelDock;
            // A dock value that is not in the list, such as Fill, leaves nothing selected, so
            // Right is chosen; this also keeps the cast in the getter from failing on a null item.
            if (this.comboBoxDock.SelectedIndex < 0) this.comboBoxDock.SelectedItem = DockStyle.Right;
            this.checkBoxUpdate.Checked = optionsParameters.CheckForUpdate;
        }

        /// <summary>The options as edited.</summary>
        public OptionsParameters OptionsParameters
        {
            get
            {
                // Each read builds a new OptionsParameters from the controls, whether OK or Cancel
                // closed the dialog.
                OptionsParameters optionsParameters = new OptionsParameters();
                optionsParameters.Language = (string)this.comboBoxLanguage.SelectedItem;
                optionsParameters.ParametersPanelDock = (DockStyle)this.comboBoxDock.SelectedItem;
                optionsParameters.CheckForUpdate = this.checkBoxUpdate.Checked;
                return optionsParameters;
            }
        }

        private void InitializeComponent()
        {
            this.Text = "Options";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(10) };
            this.comboBoxLanguage = new ComboBox { Name = "comboBoxLanguage", DropDownStyle = ComboBoxStyle.DropDownList, Width = 140 };
            this.comboBoxLanguage.Items.AddRange(new object[] { "English", "Slovak" });
            this.comboBoxDock = new ComboBox { Name = "comboBoxDock", DropDownStyle = ComboBoxStyle.DropDownList, Width = 140 };
            this.comboBoxDock.Items.AddRange(new object[] { DockStyle.Left, DockStyle.Right, DockStyle.Top, DockStyle.Bottom });
            this.checkBoxUpdate = new CheckBox { Name = "checkBoxUpdate", Text = "Check for update at start", AutoSize = true };
            table.Controls.Add(new Label { Text = "Language", AutoSize = true }, 0, 0);
            table.Controls.Add(this.comboBoxLanguage, 1, 0);
            table.Controls.Add(new Label { Text = "Parameters panel", AutoSize = true }, 0, 1);
            table.Controls.Add(this.comboBoxDock, 1, 1);
            table.Controls.Add(this.checkBoxUpdate, 0, 2);
            table.SetColumnSpan(this.checkBoxUpdate, 2);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            table.Controls.Add(ok, 0, 3);
            table.Controls.Add(cancel, 1, 3);
            this.Controls.Add(table);
            this.AcceptButton = ok;
            this.CancelButton = cancel;
        }
    }
}
