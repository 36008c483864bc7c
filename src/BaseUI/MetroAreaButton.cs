/*
 * Draws one fixed-size area tile: blue when the area has a task, grey otherwise, with its wave
 * flag above its task count. On a click it passes that flag, that count and the tile itself to
 * ElementSelected subscribers through MetroAreaEvent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace lanvevio.BaseUI
{
    /// <summary>
    /// One picking area's button: shows its wave flag and task count, greyed when it has no task.
    /// A click raises ElementSelected.
    /// </summary>
    public class MetroAreaButton : System.Windows.Forms.Control
    {
        private readonly int taskCount;
        private readonly string waveFlag;

        public event EventHandler<MetroUIMenu.MetroAreaEvent> ElementSelected;

        public MetroAreaButton(bool hasTask, int taskCount, string waveFlag)
        {
            this.taskCount = taskCount;
            this.waveFlag = waveFlag;
            Size = new Size(70, 45);
            // Only the colour shows hasTask. A grey tile stays enabled and still raises the event
            // when clicked.
            BackColor = hasTask ? Color.FromArgb(0, 120, 215) : Color.Gray;
            ForeColor = Color.White;
            // The newline puts the flag on the first line and the count on the second; for
            // example, flag A with 3 tasks shows A above 3.
            Text = waveFlag + "\n" + taskCount;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Self carries the clicked tile, so one handler shared by many tiles can tell which
            // was tapped.
            if (ElementSelected != null)
                ElementSelected(this, new MetroUIMenu.MetroAreaEvent { TaskCount = taskCount, WaveFlag = waveFlag, Self = this });
        }
    }

    public class MetroUIMenu
    {
        public class MetroAreaEvent : EventArgs
        {
            public int TaskCount { get; set; }
            public string WaveFlag { get; set; }
            public System.Windows.Forms.Control Self { get; set; }
        }
    }
}
