/*
 * Draws a simple bar chart into an off-screen bitmap and copies it to the screen when painting.
 * Callers add values with AddPoint, keyed by their x label. CalculateChart turns those points into
 * Bar layouts scaled to the largest positive value, and CreateGraph paints the background, the two
 * axes and then each bar through DrawBars and DrawLabel. OnPaint builds the bitmap only when none
 * exists, so after Clear drops the bitmap and the bars, the next paint rebuilds the chart from
 * whatever points were added since. The bitmap and the bars list carry the state between these
 * steps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PelbeRia.UserControls
{
    public partial class BarChartControl : UserControl
    {
        /// <summary>
        /// Gap in pixels left on each side of a bar inside its slot, so neighbouring bars end up 2
        /// × Hspacing apart.
        /// </summary>
        private const int Hspacing = 2;
        /// <summary>
        /// Height of the strip under the x axis that holds the x labels; the axis is drawn this far
        /// above the bottom edge, and bars stand on it.
        /// </summary>
        private const int LabelHeight = 22;
        private Random random = new Random(1);
        /// <summary>
        /// Cached picture of the whole chart; OnPaint copies from it and calls CreateGraph whenever
        /// it is null.
        /// </summary>
        private Bitmap chartbmp = null;
        /// <summary>
        /// Values keyed by x label text; a repeated label replaces the earlier value instead of
        /// adding another bar.
        /// </summary>
        private Dictionary<string, decimal> points = new Dictionary<string, decimal>();
        /// <summary>
        /// Layout of one bar as set by CalculateChart: X is the left edge of its slot, Width the
        /// filled width after spacing is removed, Height the pixels above the axis.
        /// </summary>
        private struct Bar
        {
            public int Height, Width, X;
            public string Caption;
            public string LabelX;
            public Color BarColor;
        }
        /// <summary>
        /// Stays null until CalculateChart runs with at least one point; DrawBars draws nothing
        /// while it is null.
        /// </summary>
        private List<Bar> bars = null;

        private TypeOfBrush typeOfBrush = TypeOfBrush.Gradient;
        
        private Font labelFont = new Font("Tahoma", 10, FontStyle.Regular);
        private Color[] colors = new Color[] {Color.FromArgb(200,255,255),   
                                         Color.FromArgb(150,200,255),                                         
                                         Color.FromArgb(100,100,200),
                                         Color.FromArgb(255,60,130), 
                                         Color.FromArgb(250,200,255),
                                         Color.FromArgb(255,255,0), 
                                         Color.FromArgb(255,155,55), 
                                         Color.FromArgb(150,200,155), 
                                         Color.FromArgb(255,255,200), 
                                         Color.FromArgb(100,150,200), 
                                         Color.FromArgb(130,235,250), 
                                         Color.FromArgb(150,240,80)}; //colors
        //***************************************************************************
        public BarChartControl()
        {
            InitializeComponent();
        }//ctor
        //***************************************************************************
        public Font LabelFont
        {
            get { return labelFont; }
            set { labelFont = value; }
        }//LabelFont
        //***************************************************************************
        public TypeOfBrush TypeOfBrush
        {
            get { return typeOfBrush; }
            set { typeOfBrush = value; }
        }//TypeOfBrush
        //***************************************************************************
        public void Clear()
        {
            // Disposes the old bitmap before dropping it; the null bitmap makes the next OnPaint
            // call CreateGraph again.
            if (chartbmp != null)
                chartbmp.Dispose();
            chartbmp = null;
            points.Clear();
            bars = null;
            random = new Random(DateTime.Now.Millisecond);
        }//Clear
        //***************************************************************************
        public void AddPoint(object x, object y)
        {
            // A y that Convert.ToDecimal cannot handle, such as non-numeric text, leaves val at 0,
            // so the point still gets a label and a zero-height bar.
            decimal val = 0;
            try
            {
                val = Convert.ToDecimal(y);                
            }
            catch
            {
            }
            // The key is x.ToString(), so x must not be null, and an existing key is overwritten.
            points[x.ToString()] = val;        
        }//AddPoint
        //***************************************************************************
        public void CreateGraph()
        {
            if (chartbmp != null)
                chartbmp.Dispose();
            
            // Layout is worked out before drawing because it reads the current ClientRectangle;
            // with no points it returns early, and since Clear empties points and nulls bars
            // together, only the axes are drawn.
            CalculateChart();                                    
                
            chartbmp = new Bitmap(ClientSize.Width, ClientSize.Height+5);
            Graphics gr = Graphics.FromImage(chartbmp);
            try
            {
                Brush brush = new SolidBrush(this.BackColor);
                // Filling with BackColor here takes the place of the background painting that
                // OnPaintBackground leaves out.
                gr.FillRectangle(brush, ClientRectangle);                                
                brush.Dispose();

                //Draw axis
                Pen pen = new Pen(Color.Blue);
                //y
                gr.DrawLine(pen, ClientRectangle.Left, ClientRectangle.Top,
                                 ClientRectangle.Left, ClientRectangle.Bottom - LabelHeight); 
                //x
                 gr.DrawLine(pen, ClientRectangle.Left, ClientRectangle.Bottom - LabelHeight,
                                 ClientRectangle.Right, ClientRectangle.Bottom - LabelHeight);
                pen.Dispose();


                // Bars and labels are drawn after the background and axes so they paint over them.
                DrawBars(gr);    
            }            
            finally
            {
                // The Graphics is disposed even if drawing throws; chartbmp stays assigned either
                // way.
                if (gr != null)
                    gr.Dispose();
            }            
        }//CreateGraph
        //***************************************************************************
        protected override void OnPaint(PaintEventArgs e)
        {
            if (chartbmp == null)
                CreateGraph();

            // Copies only the invalidated region, using the same rectangle as source and
            // destination because the bitmap is laid out in client coordinates.
            if (chartbmp != null)
                e.Graphics.DrawImage(chartbmp, e.ClipRectangle, e.ClipRectangle, GraphicsUnit.Pixel);
        }//OnPaint
        //***************************************************************************
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }//OnPaintBackground
        //***************************************************************************
        private void DrawBars(Graphics gr)
        {
            // Null when CalculateChart found no points, in which case no bars are drawn.
            if (bars != null)
            {
                for (int i = 0; i < bars.Count; i++)
                {
                    Bar bar = bars[i];
                    
                    // Offset by Hspacing into its slot, with the bottom on the x axis; the top is
                    // Bottom - Height - LabelHeight, e.g. a 77-pixel-high control and a 14-pixel
                    // bar give a top of 77 - 14 - 22 = 41.
                    Rectangle rect = new Rectangle(bar.X + Hspacing, 
                        ClientRectangle.Bottom - bar.Height - LabelHeight, 
                        bar.Width,
                        bar.Height);
                    
                    //fill
                    SolidBrush brush = new SolidBrush(bar.BarColor);
                    gr.FillRectangle(brush, rect);
                    brush.Dispose();

                    //draw border
                    Color col = GetDarkerColor(bar.BarColor, 100);

                    // Border colour is the fill darkened by 100 per channel, e.g. Color.Yellow
                    // (255,255,0) gives (155,155,100).
                    using (Pen border = new Pen(col, 1))
                        gr.DrawRectangle(border, rect);

                    //Draw label                    
                    DrawLabel(gr, bar);
                }
            }
        }//DrawBars
        //***************************************************************************
        private void DrawLabel(Graphics gr, Bar bar)
        {
            // One StringFormat serves both labels: centred both ways, with no wrapping and no
            // clipping, so long text spills past its rectangle instead of being cut.
            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;
            sf.Alignment = StringAlignment.Center;
            sf.FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip;

            //Draw value
            Rectangle rect = new Rectangle(bar.X, 
                                    ClientRectangle.Bottom - bar.Height - 44, 
                                    bar.Width + Hspacing + Hspacing,
                                    LabelHeight);
            // The value rectangle above starts 44 pixels (two LabelHeights) above Bottom minus the
            // bar height, which is one label row directly above the bar top; both rectangles span
            // the whole slot, the bar width plus spacing on each side.
            SolidBrush textBrush = new SolidBrush(ForeColor);
            gr.DrawString(bar.Caption,
                          labelFont,
                          textBrush,
                          rect,
                          sf);
            //Draw x label
            rect = new Rectangle(bar.X, ClientRectangle.Bottom - LabelHeight, bar.Width + Hspacing + Hspacing, LabelHeight);
            // The x label sits in the LabelHeight strip under the axis, in the same slot-wide
            // rectangle.
            gr.DrawString(bar.LabelX,
                          labelFont,
                          textBrush,
                          rect,
                          sf);
            textBrush.Dispose();
            sf.Dispose();
                        
        }//DrawLabel
        //***************************************************************************
        private void CalculateChart()
        {
            // The early return leaves bars as it was.
            if (points.Count == 0)
                return;//no points to draw

            // Starting at 0 means only positive values can raise the maximum; if none is positive,
            // maxValue stays 0, and the Value > 0 test below keeps every height at 0 without
            // dividing by it.
            decimal maxValue = 0;
            decimal divisor = 1;

            foreach (KeyValuePair<string,decimal> point in points)
            {
                if (point.Value > maxValue)
                {
                     maxValue = point.Value;                                        
                }
            }

            bars = new List<Bar>();
            // Each point gets an equal slot of floor((Width - 1) / Count) pixels; e.g. width 239
            // with 4 points gives floor(238 / 4) = 59, so bars are 55 wide and slots start at x =
            // 0, 59, 118 and 177.
            int width = (int)Math.Floor((float)(ClientRectangle.Width - 1) / (float)points.Count);
            int barWidth = width - Hspacing - Hspacing;

            // Vertical room for bars is the client height less 5, and less 44 for the x label row
            // and the caption row above the tallest bar; a height of 77 gives 28.
            int maxBarHeight = ClientRectangle.Height - 5 - 44;

            int x = 0;
            bool oddBar = false;
            foreach (KeyValuePair<string,decimal> point in points)
            {
                Bar bar = new Bar();

                // Height is proportional to the largest value and rounded, so with maxBarHeight
                // 28, a value of 50 against a maximum of 100 gives 14 pixels; zero and negative
                // values get no bar.
                if (point.Value > 0)                
                    bar.Height = (int)Math.Round((point.Value / maxValue * maxBarHeight), 0);                                       
                else
                    bar.Height = 0;

                bar.X = x;
                // The caption is the value rounded to a whole number by the "##0" format, e.g.
                // 12.6 becomes "13".
                if (divisor == 1)                                    
                    bar.Caption = point.Value.ToString("##0");                    
                else
                {
                    decimal val = point.Value / divisor;
                    bar.Caption = val.ToString("##0.0");
                }
                bar.LabelX = point.Key;
                // Bars alternate LightYellow and Yellow, starting with LightYellow, in the
                // dictionary's enumeration order.
                bar.BarColor = oddBar == true ? Color.Yellow : Color.LightYellow;

                bar.Width = width - Hspacing - Hspacing;
                                
                bars.Add(bar);

                oddBar = !oddBar;
                x += width;
            }            
        }//CalculateChart
        //***************************************************************************
        private Rectangle GetRectGlow(Bar bar)
        {
            // Gives the left half of the rectangle DrawBars fills for this bar, with the same top
            // and height.
            int x = bar.X + Hspacing;
            int y = ClientRectangle.Bottom - LabelHeight - bar.Height;
            Rectangle rc = new Rectangle(x, y, bar.Width / 2, bar.Height);

            return rc;
        }//GetRectGlow
        //***************************************************************************
        private Color GetDarkerColor(Color color, byte intensity)
        {
            // Subtracts intensity from each channel; a channel that drops below 0 is negated
            // instead of clamped, so 0 - 100 gives 100, not 0.
            int r = color.R - intensity;
            int g = color.G - intensity;
            int b = color.B - intensity;

            if (r > 255 || r < 0)
                r *= -1;
            if (g > 255 || g < 0)
                g *= -1;
            if (b > 255 || b < 0)
                b *= -1;
            return Color.FromArgb((byte)r, (byte)g, (byte)b);
        }//GetDarkerColor
        //***************************************************************************
    }//BarChartControl
}//namespace
