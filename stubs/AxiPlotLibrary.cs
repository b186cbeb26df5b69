// Stand-in for the iPlot ActiveX chart (AxiPlotLibrary / iPlotLibrary), a renderer that can't be
// had here: it keeps each channel's points and paints every visible channel as a line in its colour.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using iPlotLibrary;

namespace iPlotLibrary
{
    public enum TxiPlotInterpolationStyle { iplInterpPCHIP }

    public class PlotChannel
    {
        internal readonly List<double> Points = new List<double>();
        internal Control Owner;
        private bool visible = true;

        public bool PopupEnabled { get; set; }
        public TxiPlotInterpolationStyle InterpolationStyle { get; set; }
        public string TitleText { get; set; }
        /// <summary>An OLE colour: 0x00BBGGRR.</summary>
        public uint Color { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Owner.Invalidate(); } }

        public void AddYNow(double y)
        {
            Points.Add(y);
            Owner.Invalidate();
        }
    }
}

namespace AxiPlotLibrary
{
    public class AxiPlotX : Control, ISupportInitialize
    {
        private readonly List<PlotChannel> channels = new List<PlotChannel>();

        public AxiPlotX()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            Click += delegate(object sender, EventArgs e) { if (OnClick != null) OnClick(this, e); };
        }

        /// <summary>
        /// Stored but never applied in this stub; AxHost applies a set OcxState to the ActiveX
        /// control.
        /// </summary>
        public AxHost.State OcxState { get; set; }
        public new event EventHandler OnClick;

        public void BeginInit() { }
        public void EndInit() { }

        public int AddChannel()
        {
            channels.Add(new PlotChannel { Owner = this });
            return channels.Count - 1;
        }

        public PlotChannel get_Channel(int index) { return channels[index]; }

        public void RemoveAllChannels()
        {
            channels.Clear();
            Invalidate();
        }

        public void ClearAllData()
        {
            foreach (PlotChannel channel in channels) channel.Points.Clear();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            double min = double.MaxValue, max = double.MinValue;
            int length = 0;
            foreach (PlotChannel channel in channels)
            {
                if (!channel.Visible) continue;
                foreach (double y in channel.Points) { min = Math.Min(min, y); max = Math.Max(max, y); }
                length = Math.Max(length, channel.Points.Count);
            }
            if (length == 0) return;
            if (max - min < 1) { min -= 0.5; max += 0.5; }
            Rectangle area = Rectangle.Inflate(ClientRectangle, -10, -10);
            foreach (PlotChannel channel in channels)
            {
                if (!channel.Visible || channel.Points.Count == 0) continue;
                PointF[] line = new PointF[Math.Max(channel.Points.Count, 2)];
                for (int i = 0; i < line.Length; i++)
                {
                    double y = channel.Points[Math.Min(i, channel.Points.Count - 1)];
                    line[i] = new PointF(area.Left + area.Width * i / (float)Math.Max(length - 1, 1),
                        (float)(area.Bottom - area.Height * (y - min) / (max - min)));
                }
                using (Pen pen = new Pen(ColorTranslator.FromOle((int)channel.Color), 2))
                    e.Graphics.DrawLines(pen, line);
            }
        }
    }
}
