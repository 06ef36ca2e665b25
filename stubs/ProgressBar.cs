// Stand-in for the gradient ProgressBar control, which no registry serves. It fills Value/MaxValue
// of its width with a gradient from StartColor to EndColor and shows label1's text over the bar.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

public class ProgressBar : UserControl
{
    public Label label1;
    int value;

    public ProgressBar()
    {
        SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        StartColor = Color.Green;
        EndColor = Color.Blue;
        MaxValue = 100;
        label1 = new Label();
        label1.Dock = DockStyle.Fill;
        label1.BackColor = Color.Transparent;
        label1.TextAlign = ContentAlignment.MiddleCenter;
        Controls.Add(label1);
    }

    public Color StartColor { get; set; }
    public Color EndColor { get; set; }
    public int MaxValue { get; set; }
    public int Value
    {
        get { return value; }
        set
        {
            this.value = value;
            Invalidate(true);
        }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        int filled = MaxValue <= 0 ? 0 : (int)((long)Width * Math.Min(Math.Max(value, 0), MaxValue) / MaxValue);
        if (filled <= 0 || Height <= 0)
            return;
        using (Brush fill = new LinearGradientBrush(new Rectangle(0, 0, Width, Height), StartColor, EndColor, LinearGradientMode.Horizontal))
            e.Graphics.FillRectangle(fill, 0, 0, filled, Height);
    }
}
