namespace EVDEFEN.Tools
{
    using System;
    using System.Windows.Forms;
    
    
    public partial class BytesBuilder : System.Windows.Forms.UpDownBase
    {
        private System.Windows.Forms.TextBox textBox;
        
        private bool update = true;
        private bool advanced = false;
        private char separator = ' ';
        private int count = 1;
        
        public BytesBuilder()
        {
            this.textBox = ((System.Windows.Forms.TextBox)(this.Controls[1]));
            this.textBox.ContextMenuStrip = new ContextMenuStrip();
            this.textBox.MaxLength = (this.count * 3) + (this.count - 1);
            this.textBox.MouseMove += new MouseEventHandler(textBox_MouseMove);
        }
        
        private void textBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                textBox.SelectionStart = SubSelectionStart();
                textBox.SelectionLength = SubLength();
            }
        }
        
        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            this.textBox.ContextMenuStrip = this.ContextMenuStrip;
            base.OnContextMenuStripChanged(e);
        }
        
        protected override void OnMouseDown(MouseEventArgs e)
        {
            textBox.SelectionStart = SubSelectionStart();
            textBox.SelectionLength = SubLength();
            base.OnMouseDown(e);
        }
        
        protected override void OnEnter(EventArgs e)
        {
            textBox.SelectionStart = SubSelectionStart();
            textBox.SelectionLength = SubLength();
            base.OnEnter(e);
        }
        
        protected override void OnKeyDown(KeyEventArgs e)
        {
            this.advanced = false;

            switch (e.KeyCode)
            {
                #region Backspace
                case Keys.Back:
                    {
                        if (textBox.SelectedText == string.Empty)
                        {
                            textBox.SelectionStart = SubSelectionStart();
                            textBox.SelectionLength = SubLength();
                        }

                        this.update = false;
                        textBox.SelectedText = "0";
                        this.update = true;

                        textBox.SelectionStart = Math.Max((textBox.SelectionStart - 2), 0);
                        textBox.SelectionStart = SubSelectionStart();
                        textBox.SelectionLength = SubLength();

                        e.SuppressKeyPress = true;

                        base.OnTextChanged(e);
                    }
                    break;
                #endregion

                #region Delete
                case Keys.Delete:
                    {
                        if (textBox.SelectedText == string.Empty)
                        {
                            textBox.SelectionStart = SubSelectionStart();
                            textBox.SelectionLength = SubLength();
                        }

                        this.update = false;
                        textBox.SelectedText = "0";
                        this.update = true;

                        textBox.SelectionStart = SubSelectionStart();
                        textBox.SelectionLength = SubLength();

                        e.SuppressKeyPress = true;

                        base.OnTextChanged(e);
                    }
                    break;
                #endregion

                #region Right
                case Keys.Right:
                    {
                        textBox.SelectionStart = Math.Min((textBox.SelectionStart + textBox.SelectionLength + 1), textBox.MaxLength);
                        textBox.SelectionStart = SubSelectionStart();
                        textBox.SelectionLength = SubLength();

                        e.SuppressKeyPress = true;
                    }
                    break;
                #endregion

                #region Left
                case Keys.Left:
                    {
                        textBox.SelectionStart = Math.Max((textBox.SelectionStart - 1), 0);
                        textBox.SelectionStart = SubSelectionStart();
                        textBox.SelectionLength = SubLength();
                        
                        e.SuppressKeyPress = true;
                    }
                    break;
                #endregion

                #region Home
                case Keys.Home:
                    {
                        textBox.SelectionStart = 0;
                        textBox.SelectionStart = SubSelectionStart();
                        textBox.SelectionLength = SubLength();
                        
                        e.SuppressKeyPress = true;
                    }
                    break;
                #endregion

                #region End
                case Keys.End:
                    {
                        textBox.SelectionStart = textBox.MaxLength;
                        textBox.SelectionStart = SubSelectionStart();
                        textBox.SelectionLength = SubLength();

                        e.SuppressKeyPress = true;
                    }
                    break;
                #endregion
                
                #region Default
                default:
                    {
                        if (!((e.KeyCode >= Keys.D0) && (e.KeyCode <= Keys.D9)) &&
                            !((e.KeyCode >= Keys.NumPad0) && (e.KeyCode <= Keys.NumPad9)))
                        {
                            e.SuppressKeyPress = true;
                        }
                        else if (textBox.SelectedText.IndexOf(separator) >= 0)
                        {
                            // A digit typed over several fields replaces only the field the selection starts in.
                            textBox.SelectionStart = SubSelectionStart();
                            textBox.SelectionLength = SubLength();
                        }

                        base.OnKeyDown(e);
                    }
                    break;
                #endregion
            }
        }
        
        protected override void OnTextChanged(System.EventArgs e)
        {
            if (this.update == true)
            {
                this.update = false;
                
                int result = 0;
                int position = textBox.SelectionStart;
                string text = SubString();

                bool parsed;
                while (!(parsed = int.TryParse(text, out result)) && (text.Length > 1))
                {
                    text = text.Remove(text.Length - 1);
                }

                if (parsed)
                {
                    text = result.ToString();
                }
                else
                {
                    text = "0";
                    result = 0;
                }

                position -= (SubString().Length - text.Length);

                textBox.SelectionStart = SubSelectionStart();
                textBox.SelectionLength = SubLength();
                textBox.SelectedText = Math.Min(result, 255).ToString();

                // Mono's SelectionStart setter reapplies the last SelectionLength set (the whole
                // field), which would select the separator after the caret; clear it first.
                textBox.SelectionLength = 0;
                textBox.SelectionStart = position;
                if ((SubActive() != (this.count - 1)) &&
                    (SubPosition() == 3))
                {
                    textBox.SelectionStart += 1;
                    textBox.SelectionStart = SubSelectionStart();
                    textBox.SelectionLength = SubLength();
                    this.advanced = true;
                }

                this.update = true;

                base.OnTextChanged(e);
            }
        }
    }
}
