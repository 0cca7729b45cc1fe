using System;
using System.Windows.Forms;
using static EVDEFEN.RadioModem.DR400Av2;
using static EVDEFEN.PrivaVio.DR400A_v2.View.DR400Av2_ViewLayout;

namespace EVDEFEN.PrivaVio.DR400A_v2.View
{
    /// <summary>
    /// Shows the modem clock and lets the user set it (by hand or to the computer's time); OK
    /// hands the edited value back in SetDateTime.
    /// </summary>
    public class DR400Av2_DateTimeView : Form
    {
        private readonly SetDateTime setDateTime;
        private DateTimePicker dateTimePicker;

        public DR400Av2_DateTimeView(SetDateTime setDateTime)
        {
            this.setDateTime = setDateTime;
            TableLayoutPanel table = Dialog(this, "Date and time");
            Value(table, "Modem date and time", string.Format("{0:0000}-{1:00}-{2:00} {3:00}:{4:00}:{5:00}", setDateTime.Year, setDateTime.Month, setDateTime.Day, setDateTime.Hour, setDateTime.Minute, setDateTime.Second));
            // The modem keeps the year as an offset from 2000 in one byte.
            this.dateTimePicker = Row(table, "New date and time", new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm:ss", ShowUpDown = true, Width = 160, MinDate = new DateTime(2000, 1, 1), MaxDate = new DateTime(2255, 12, 31, 23, 59, 59) });
            try
            {
                this.dateTimePicker.Value = new DateTime(setDateTime.Year, setDateTime.Month, setDateTime.Day, setDateTime.Hour, setDateTime.Minute, setDateTime.Second);
            }
            catch (ArgumentException)
            {
                // A clock that never was set (or holds an impossible date) starts from the computer's time.
                this.dateTimePicker.Value = DateTime.Now;
            }
            Button now = Row(table, null, new Button { Text = "Computer time", AutoSize = true, Anchor = AnchorStyles.Right });
            now.Click += (s, e) => this.dateTimePicker.Value = DateTime.Now;
            Buttons(this, table, true);
            this.FormClosing += (s, e) =>
            {
                if (this.DialogResult != DialogResult.OK) return;
                DateTime value = this.dateTimePicker.Value;
                this.setDateTime.Year = value.Year;
                this.setDateTime.Month = value.Month;
                this.setDateTime.Day = value.Day;
                this.setDateTime.Hour = value.Hour;
                this.setDateTime.Minute = value.Minute;
                this.setDateTime.Second = value.Second;
            };
        }

        /// <summary>The date and time as edited (the object given, changed only on OK).</summary>
        public SetDateTime SetDateTime
        {
            get { return this.setDateTime; }
        }
    }
}
