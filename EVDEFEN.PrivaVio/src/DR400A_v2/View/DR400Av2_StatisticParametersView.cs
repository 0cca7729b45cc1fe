/*
 * Edits a SetStatisticParameters object in place. The controls start from its values, and on
 * closing with OK they are copied back into it, which the caller then reads through the property.
 * Cancel leaves the object as it was. The date picker is enabled only while the update box is
 * checked.
 */
using System;
using System.Windows.Forms;
using static EVDEFEN.RadioModem.DR400Av2;
using static EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_ViewLayout;

namespace EVDEFEN.PrivaVio.DR400A_v2.View
{
    /// <summary>
    /// Statistics settings: collecting on/off, period length, erase, and (only when asked) a new
    /// statistics clock. OK writes the controls into the object SetStatisticParameters returns.
    /// </summary>
    public class DR400Av2_StatisticParametersView : Form
    {
        private readonly SetStatisticParameters setStatisticParameters;
        private CheckBox checkBoxActive, checkBoxErase, checkBoxUpdateDateTime;
        private NumericUpDown numericUpDownPeriode;
        private DateTimePicker dateTimePicker;

        public DR400Av2_StatisticParametersView(SetStatisticParameters setStatisticParameters)
        {
            this.setStatisticParameters = setStatisticParameters;
            TableLayoutPanel table = Dialog(this, "Statistic parameters");
            this.checkBoxActive = Row(table, null, new CheckBox { Text = "Statistics active", AutoSize = true, Checked = setStatisticParameters.Active });
            // The 0..255 range fits the byte the value is written back as.
            this.numericUpDownPeriode = Row(table, "Period length [h]", Number(0, 255, setStatisticParameters.Periode));
            Value(table, "Statistics date and time", string.Format("{0:0000}-{1:00}-{2:00} {3:00}:{4:00}:{5:00}", setStatisticParameters.Year, setStatisticParameters.Month, setStatisticParameters.Day, setStatisticParameters.Hour, setStatisticParameters.Minute, setStatisticParameters.Second));
            this.checkBoxUpdateDateTime = Row(table, null, new CheckBox { Text = "Set the statistics date and time", AutoSize = true, Checked = setStatisticParameters.UpdateDateTime });
            // Min and max are set before Value in the initializer, so DateTime.Now must lie
            // between them.
            this.dateTimePicker = Row(table, "New date and time", new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm:ss", ShowUpDown = true, Width = 160, MinDate = new DateTime(2000, 1, 1), MaxDate = new DateTime(2255, 12, 31, 23, 59, 59), Value = DateTime.Now });
            this.dateTimePicker.Enabled = this.checkBoxUpdateDateTime.Checked;
            // Keeps the picker in step with the box; the initial state is set on the line above.
            this.checkBoxUpdateDateTime.CheckedChanged += (s, e) => this.dateTimePicker.Enabled = this.checkBoxUpdateDateTime.Checked;
            this.checkBoxErase = Row(table, null, new CheckBox { Text = "Erase the collected statistics", AutoSize = true, Checked = setStatisticParameters.Erase });
            Buttons(this, table, true);
            this.FormClosing += (s, e) =>
            {
                if (this.DialogResult != DialogResult.OK) return;
                SetStatisticParameters p = this.setStatisticParameters;
                p.Active = this.checkBoxActive.Checked;
                // The decimal value is truncated to a byte, and the control's range keeps it
                // within 0..255.
                p.Periode = (byte)this.numericUpDownPeriode.Value;
                p.Erase = this.checkBoxErase.Checked;
                p.UpdateDateTime = this.checkBoxUpdateDateTime.Checked;
                // Without the update box, the date fields keep the values the object came with;
                // otherwise only these six fields are replaced from the picker.
                if (p.UpdateDateTime)
                {
                    DateTime value = this.dateTimePicker.Value;
                    p.Year = value.Year; p.Month = value.Month; p.Day = value.Day;
                    p.Hour = value.Hour; p.Minute = value.Minute; p.Second = value.Second;
                }
            };
        }

        public SetStatisticParameters SetStatisticParameters
        {
            // This is the same instance the constructor received, so a reference the caller kept
            // sees the changes too.
            get { return this.setStatisticParameters; }
        }
    }
}
