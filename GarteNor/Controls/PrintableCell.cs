/*
 * Draws a clickable cell that toggles a selected state and repaints itself. A selected cell is
 * light blue with a check mark; an unselected one is white with a gray border.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarteNor.Controls
{
    /// <summary>
    /// One label cell of the PDF printout sheet: shows whether it is selected and flips Selected
    /// when clicked, before the Click handlers run.
    /// </summary>
    public class PrintableCell : Control
    {
        private bool selected;

        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public int Order { get; set; }

        public bool Selected
        {
            get { return selected; }
            set
            {
                selected = value;
                // Every assignment queues a repaint, even one that sets the same value, so the
                // cell's look follows the state.
                Invalidate();
            }
        }

        public PrintableCell()
        {
            // UserPaint with double buffering lets OnPaint draw the whole cell without flicker,
            // and ResizeRedraw repaints it after a resize.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Cursor = Cursors.Hand;
        }

        protected override void OnClick(EventArgs e)
        {
            // The state is flipped before base.OnClick, so Click handlers already read the new
            // value.
            Selected = !Selected;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.Clear(Selected ? Color.LightSteelBlue : Color.White);
            // Using Width - 1 and Height - 1 keeps the right and bottom edges of the outline
            // inside the control.
            e.Graphics.DrawRectangle(Selected ? Pens.SteelBlue : Pens.Gray, 0, 0, Width - 1, Height - 1);
            if (Selected)
                TextRenderer.DrawText(e.Graphics, "✓", Font, ClientRectangle, Color.SteelBlue, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
