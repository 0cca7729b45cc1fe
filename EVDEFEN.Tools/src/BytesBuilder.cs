/*
 * Implements the field logic of an up-down control that edits a fixed number of decimal byte
 * fields joined by one separator character. Sub maps the caret to a field, and the Sub helpers
 * turn that field into the selection start, length, caret offset or text that the key, mouse and
 * spin handlers use to keep a whole field selected. The setters keep the text in the form field,
 * separator, field, and ToBytes reads it back. The update flag lets writes made by code skip the
 * per-field normalisation in OnTextChanged.
 */
namespace EVDEFEN.Tools
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;

    [DefaultProperty("Text")]
    [DefaultEvent("TextChanged")]
    [ToolboxBitmap("D:\\\\projekts\\\\Visual\\\\Aktualne\\\\EVDEFEN\\\\EVDEFEN\\\\BytesBuilder.bmp")]
    public partial class BytesBuilder : System.Windows.Forms.UpDownBase
    {
        public override string Text
        {
            get
            {
                if (base.Text == String.Empty)
                {
                    String separators = "0";

                    for (Int32 i = 1; i < count; i++)
                    {
                        separators += separator + "0";
                    }

                    base.Text = separators;
                }

                return base.Text;
            }
            set
            {
                // Empty text, or text with a different number of fields, is ignored without error.
                if (value != String.Empty)
                {
                    String[] values = value.Split(separator);
                    if (values.Length == count)
                    {
                        Byte[] test = new Byte[count];

                        for (Int32 i = 0; i < count; i++)
                        {
                            Byte.TryParse(values[i], out test[i]);
                        }

                        String result = test[0].ToString();
                        for (Int32 i = 1; i < count; i++)
                        {
                            result += separator + test[i].ToString();
                        }

                        base.Text = result;
                    }
                }
            }
        }

        [Browsable(false)]
        [DesignOnly(true)]
        public Byte Count
        {
            get
            {
                return (Byte)count;
            }
            set
            {
                count = value;

                // Raises a count of 0 to 1, so there is always at least one field.
                if (count < 1)
                {
                    count = 1;
                }

                // Three digits per field plus one separator between fields: 4 fields give 4*3 + 3
                // = 15.
                textBox.MaxLength = (count * 3) + (count - 1);

                String separators = "0";
                for (Int32 i = 1; i < count; i++)
                {
                    separators += separator + "0";
                }

                base.Text = separators;
            }
        }

        [Browsable(false)]
        [DesignOnly(true)]
        public Char Separator
        {
            get
            {
                return separator;
            }
            set
            {
                // The null character is ignored, which leaves the old separator and text
                // unchanged.
                if (value != '\0')
                {
                    separator = value;

                    String separators = "0";

                    for (Int32 i = 1; i < count; i++)
                    {
                        separators += separator + "0";
                    }

                    base.Text = separators;
                }
            }
        }

        #region Private Methods

        /// <summary>
        /// Fills SeparatorPosition with the start index of each field, plus an end entry at Length
        /// + 1. It then returns the last field that starts at or before the caret. Example: text
        /// "12 5" with two fields gives {0, 3, 5}; a caret at 3 or 4 returns 1, and anything below
        /// 3 returns 0. Each search starts one past the previous field start, so every field must
        /// hold at least one character.
        /// </summary>
        Int32 Sub(out Int32[] SeparatorPosition)
        {
            SeparatorPosition = new Int32[count + 1];
            SeparatorPosition[0] = 0;

            for (Int32 i = 1; i < count; i++)
            {
                SeparatorPosition[i] = base.Text.IndexOf(separator, SeparatorPosition[i - 1] + 1) + 1;
            }

            SeparatorPosition[count] = base.Text.Length + 1;

            for (int Active = count - 1; Active >= 0; Active--)
            {
                if (textBox.SelectionStart >= SeparatorPosition[Active])
                {
                    return Active;
                }
            }

            return 0;
        }

        Int32 SubActive()
        {
            Int32[] SeparatorPosition;
            Int32 Active   = Sub(out SeparatorPosition);
            
            return Active;
        }

        Int32 SubLength()
        {
            Int32[] SeparatorPosition;
            Int32 Active   = Sub(out SeparatorPosition);
            // The minus one drops the separator, or for the last field the extra one in the end
            // entry: field 1 of "12 5" gives 5 - 3 - 1 = 1.
            Int32 Length   = SeparatorPosition[Active + 1] - SeparatorPosition[Active] - 1;

            return Length;
        }

        Int32 SubPosition()
        {
            Int32[] SeparatorPosition;
            Int32 Active   = Sub(out SeparatorPosition);
            // The caret's offset inside the field; a value of 3 means it sits after a third digit.
            Int32 Position = textBox.SelectionStart - SeparatorPosition[Active];

            return Position;
        }

        Int32 SubSelectionStart()
        {
            Int32[] SeparatorPosition;
            Int32 Active   = Sub(out SeparatorPosition);

            return SeparatorPosition[Active];
        }

        String SubString()
        {
            Int32[] SeparatorPosition;
            Int32 Active   = Sub(out SeparatorPosition);

            return base.Text.Substring(SeparatorPosition[Active], SeparatorPosition[Active + 1] - SeparatorPosition[Active] - 1);
        }

        Int32 SubValue()
        {
            Int32[] SeparatorPosition;
            Int32 Active   = Sub(out SeparatorPosition);

            return Int32.Parse(base.Text.Substring(SeparatorPosition[Active], SeparatorPosition[Active + 1] - SeparatorPosition[Active] - 1));
        }

        #endregion

        #region Public Method

        public Byte[] ToBytes()
        {
            Byte[] result = new Byte[count];

            Int32[] separatorPosition;
            Int32 Active = Sub(out separatorPosition);

            // Sub is called only for the field positions. The loop then reads every field from the
            // first, and Byte.Parse throws on any field outside 0 to 255.
            Active = 0;
            for (Int32 i = 0; i < count; i++)
            {
                result[Active] = Byte.Parse(base.Text.Substring(separatorPosition[Active], separatorPosition[Active + 1] - separatorPosition[Active] - 1));
                Active++;
            }

            return result;
        }

        public void PreviousButton()
        {
            // From a field start, stepping one left lands on the separator, which belongs to the
            // previous field, so the whole previous field is selected.
            textBox.SelectionStart = Math.Max((textBox.SelectionStart - 1), 0);
            textBox.SelectionStart = SubSelectionStart();
            textBox.SelectionLength = SubLength();
        }

        public void NextButton()
        {
            // A separator typed right after a field's third digit only confirms the move to the
            // next field that the digit already made.
            if (advanced)
            {
                advanced = false;
                return;
            }

            // Moving one past the end of the selection skips the separator into the next field.
            // Clamping to MaxLength keeps the last field selected when there is no field after it.
            textBox.SelectionStart = Math.Min((textBox.SelectionStart + textBox.SelectionLength + 1), textBox.MaxLength);
            textBox.SelectionStart = SubSelectionStart();
            textBox.SelectionLength = SubLength();
        }

        public override void UpButton()
        {
            if (textBox.SelectedText == String.Empty)
            {
                textBox.SelectionStart = SubSelectionStart();
                textBox.SelectionLength = SubLength();
            }

            // Clearing update makes OnTextChanged skip its normalisation for this write, and
            // base.OnTextChanged then raises TextChanged once. Values stop at 255, and Int32.Parse
            // throws if the selection is not a plain number.
            update = false;
            textBox.SelectedText = Math.Min((Int32.Parse(textBox.SelectedText.ToString()) + 1), 255).ToString();
            update = true;

            textBox.SelectionStart = SubSelectionStart();
            textBox.SelectionLength = SubLength();

            base.OnTextChanged(EventArgs.Empty);
        }

        public override void DownButton()
        {
            if (textBox.SelectedText == String.Empty)
            {
                textBox.SelectionStart = SubSelectionStart();
                textBox.SelectionLength = SubLength();
            }

            update = false;
            textBox.SelectedText = Math.Max((Int32.Parse(textBox.SelectedText.ToString()) - 1), 0).ToString();
            update = true;

            textBox.SelectionStart = SubSelectionStart();
            textBox.SelectionLength = SubLength();

            base.OnTextChanged(EventArgs.Empty);
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Left empty so that UpDownBase refreshes do not replace the field text.
        /// </summary>
        protected override void UpdateEditText()
        {
        }

        #endregion
    }
}
