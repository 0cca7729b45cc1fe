using System;
using System.Windows.Forms;

namespace EVDEFEN.PrivaVio.DR400A_v0.Tools
{
    /// <summary>
    /// The DR400 designers place their controls in table cells only (their resources carry texts,
    /// not positions), so this sizes every table to the cells used: a caption column and a value
    /// column, each control filling its cell. A table that shares its parent with a tab control docks
    /// on top; a lone table or tab control fills its parent.
    /// </summary>
    internal static class DR400Layout
    {
        internal static void Arrange(Control root)
        {
            root.SuspendLayout();
            foreach (Control c in root.Controls)
            {
                TableLayoutPanel t = c as TableLayoutPanel;
                if (t != null)
                {
                    int rows = 0, cols = 0;
                    foreach (Control x in t.Controls)
                    {
                        TableLayoutPanelCellPosition p = t.GetCellPosition(x);
                        rows = Math.Max(rows, p.Row + 1);
                        cols = Math.Max(cols, p.Column + 1);
                        x.Dock = DockStyle.Fill;
                        x.Margin = new Padding(2);
                    }
                    t.ColumnCount = cols;
                    t.RowCount = rows;
                    t.ColumnStyles.Clear();
                    t.RowStyles.Clear();
                    for (int i = 0; i < cols; i++) t.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / cols));
                    for (int i = 0; i < rows; i++) t.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                    t.AutoSize = true;
                    t.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                    t.Dock = root.Controls.Count > 1 ? DockStyle.Top : DockStyle.Fill;
                }
                else if (c is TabControl)
                {
                    c.Dock = DockStyle.Fill;
                }
                Arrange(c);
            }
            root.ResumeLayout(true);
        }
    }
}
