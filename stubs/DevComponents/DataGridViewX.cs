// Stand-in for DevComponents DotNetBar (its DataGridViewX grid), which no package registry serves.
// A DataGridView plus the grid properties that the program's designer code sets on MyDataGridView:
// row height, current row index, grid lines and striped rows.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewX : DataGridView
    {
        // Appearance switches the designer turns off; the plain grid has neither effect.
        public bool PaintEnhancedSelection { get; set; }
        public bool HighlightSelectedColumnHeaders { get; set; }

        public int RowHeight
        {
            get { return RowTemplate.Height; }
            set
            {
                RowTemplate.Height = value;
                foreach (DataGridViewRow row in Rows)
                    row.Height = value;
            }
        }

        /// <summary>Index of the current row, -1 for none; setting it moves the current cell there.</summary>
        public int SelectedIndex
        {
            get { return CurrentRow == null ? -1 : CurrentRow.Index; }
            set
            {
                if (value < 0 || value >= Rows.Count)
                {
                    ClearSelection();
                    return;
                }
                foreach (DataGridViewCell cell in Rows[value].Cells)
                {
                    if (cell.Visible)
                    {
                        CurrentCell = cell;
                        return;
                    }
                }
            }
        }

        public bool ShowGridLine
        {
            get { return CellBorderStyle != DataGridViewCellBorderStyle.None; }
            set { CellBorderStyle = value ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.None; }
        }

        // A frame around the current row; the designer code always leaves it off.
        public bool ShowRect { get; set; }
        public Color RectColor { get; set; } = Color.Black;

        // Back colours of the 1st, 3rd ... rows and of the 2nd, 4th ... rows; Empty leaves the cell style.
        private Color stripeOddColor = Color.Empty;
        public Color StripeOddColor
        {
            get { return stripeOddColor; }
            set { stripeOddColor = value; Invalidate(); }
        }

        private Color stripeEvenColor = Color.Empty;
        public Color StripeEvenColor
        {
            get { return stripeEvenColor; }
            set { stripeEvenColor = value; Invalidate(); }
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                Color stripe = e.RowIndex % 2 == 0 ? stripeOddColor : stripeEvenColor;
                if (!stripe.IsEmpty)
                    e.CellStyle.BackColor = stripe;
            }
            base.OnCellFormatting(e);
        }

        // Under Mono the grid raises CellLeave for a row that a filter of its bound view has just taken
        // away, and then loses all its rows; the grid it stands in for does not.
        protected override void OnCellLeave(DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < Rows.Count)
                base.OnCellLeave(e);
        }

        // Under Mono, Rows.RemoveAt on a bound grid leaves the bound row in its list; here it deletes it,
        // as the grid it stands in for does.
        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new BoundRows(this);
        }

        private class BoundRows : DataGridViewRowCollection
        {
            public BoundRows(DataGridView grid) : base(grid)
            {
            }

            public override void RemoveAt(int index)
            {
                System.Data.DataRowView view = DataGridView.DataSource == null ? null : this[index].DataBoundItem as System.Data.DataRowView;
                if (view != null)
                    view.Delete();
                else
                    base.RemoveAt(index);
            }
        }
    }
}
