/*
 * Panel that paints a horizontal bar filled to Value percent of its width, either in a colour
 * chosen by value band over white or in orange over blue. A marquee mode instead bounces a
 * 40-pixel orange block around the centre. A Windows Forms Timer ticking every 25 ms steps
 * MarqueePosition between -21 and 21 and invalidates the control, so OnPaint redraws the block at
 * its new place. StartMarquee and StopMarquee switch the mode and the timer together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvvaNix
{
    public class SecurityIndicator : Panel
    {
        private int _value;
        /// <summary>
        /// Last value that caused a repaint; Value compares against it to skip redundant
        /// invalidation.
        /// </summary>
        private int _oldvalue;
        /// <summary>
        /// Points at the shared Brushes.White. Dispose releases only the brush and pen objects this
        /// control creates.
        /// </summary>
        private Brush BGBrush;
        private Brush OrangeBrush = new SolidBrush(Color.FromArgb(255, 250, 180, 20));
        private Brush BlueBrush = new SolidBrush(Color.FromArgb(255, 83,110,150));
        private Pen OrangePen = new Pen(Color.FromArgb(255, 250, 180, 20));
        private bool _changecolor = true;
        private bool _marquee;
        private int _marqueeposition;
        private Timer MarqueeTimer = new Timer();
        /// <summary>
        /// Direction of the marquee sweep. The MarqueePosition setter flips it at the bounds, and
        /// each tick steps the position by one.
        /// </summary>
        private bool _marqueeascending = true;

        public SecurityIndicator()
        {
            // Opaque turns off background erasing, which works because every OnPaint branch fills
            // the whole client rectangle first; double buffering avoids flicker while the marquee
            // repaints every tick.
            SetStyle(ControlStyles.Opaque, true);
            DoubleBuffered = true;

            
            // One position step per 25 ms tick, so a sweep from -21 to 21 takes 42 ticks, about a
            // second.
            MarqueeTimer.Interval = 25;
            MarqueeTimer.Enabled = false;
            MarqueeTimer.Tick += new EventHandler(OnMarqueeTimerTick);

            BGBrush = Brushes.White;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Marquee)
            {
                e.Graphics.FillRectangle(BlueBrush, ClientRectangle);
                e.Graphics.DrawRectangle(OrangePen, 0, 0, (this.Width - 2), (this.Height - 3));

                // Block left edge = Width/2 - 20 + Width/100 * position. Example: Width 200 at
                // position 21 gives 100 - 20 + 42 = 122, so the block spans 122 to 162.
                e.Graphics.FillRectangle(OrangeBrush, (float)((this.Width / 2) - 20 + (this.Width / 100.0 * MarqueePosition)), 0, 40, (this.Height - 3));

            }
            else
            {
                float xl = 0;
                float yb = 0;
                // Filled width as a percentage of the control width: Value 45 on a 200-pixel
                // control fills 90 pixels.
                float w = ((Value) * (this.Width)) / 100.0f;
                float h = this.Height - 3;

                if (ChangeColor)
                {

                    e.Graphics.FillRectangle(BGBrush, ClientRectangle);

                    // Bands in 20-point steps: under 20 red, then dark orange, orange, dark green
                    // and lime green, and 100 or more light green. Each branch returns after one
                    // fill.
                    if (Value < 20)
                    {
                        e.Graphics.FillRectangle(Brushes.Red, xl, yb, w, h);
                        return;
                    }
                    if (Value < 40)
                    {
                        e.Graphics.FillRectangle(Brushes.DarkOrange, xl, yb, w, h);
                        return;
                    }
                    if (Value < 60)
                    {
                        e.Graphics.FillRectangle(Brushes.Orange, xl, yb, w, h);
                        return;
                    }
                    if (Value < 80)
                    {
                        e.Graphics.FillRectangle(Brushes.DarkGreen, xl, yb, w, h);
                        return;
                    }
                    if (Value < 100)
                    {
                        e.Graphics.FillRectangle(Brushes.LimeGreen, xl, yb, w, h);
                        return;
                    }

                    e.Graphics.FillRectangle(Brushes.LightGreen, xl, yb, w, h);

                }
                else
                {

                    e.Graphics.FillRectangle(BlueBrush, ClientRectangle);


                    // Border is inset to Width-2 and Height-3 so its right and bottom edges stay
                    // inside the control.
                    e.Graphics.DrawRectangle(OrangePen, xl, yb, (this.Width - 2), (this.Height - 3));
                    e.Graphics.FillRectangle(OrangeBrush, xl, yb, w, h);
                }
            }
        }

        public void StartMarquee()
        {
            // Returning early keeps a second call from resetting an already running sweep.
            if (Marquee)
            {
                return;
            }
            Marquee = true;

            MarqueeTimer.Enabled = true;
            MarqueeTimer.Start();
            // The Windows Forms timer raises Tick on the UI thread, so no tick runs before this
            // reset completes.
            MarqueePosition = 0;
        }

        public void StopMarquee()
        {
            Marquee = false;

            MarqueeTimer.Enabled = false;
            MarqueeTimer.Stop();
            // Repaint right away so the bar view replaces the last marquee frame.
            Invalidate(ClientRectangle);
        }

        protected override void Dispose(bool disposing)
        {
            // Managed objects are released only on an explicit Dispose, not from a finalizer.
            if (disposing)
            {
                MarqueeTimer.Dispose();
                OrangeBrush.Dispose();
                BlueBrush.Dispose();
                OrangePen.Dispose();
            }
            base.Dispose(disposing);
        }

        private void OnMarqueeTimerTick(object sender, EventArgs e)
        {
            if (_marqueeascending)
            {
                MarqueePosition += 1;
            }
            else
            {
                MarqueePosition -= 1;
            }
            Invalidate(ClientRectangle);
        }

        public int Value
        {
            get { return _value; }
            set
            {
                _value = value;
                // Zero always repaints, even when unchanged. Without that, setting 0 first would
                // not redraw, since _oldvalue also starts at 0.
                if (_oldvalue != value || value == 0)
                {
                    _oldvalue = value;
                    this.Invalidate(this.ClientRectangle);
                }
            }
        }
        
        /// <summary>
        /// Setting this does not invalidate; the new style shows on the next paint.
        /// </summary>
        public bool ChangeColor
        {
            get { return _changecolor; }
            set { _changecolor = value; }
        }

        /// <summary>
        /// Setting this alone neither starts nor stops the timer; StartMarquee and StopMarquee
        /// handle both.
        /// </summary>
        public bool Marquee
        {
            get { return _marquee; }
            set { _marquee = value; }
        }


        public int MarqueePosition
        {
            get { return _marqueeposition; }
            set
            {
                _marqueeposition = value;
                // Direction flips only once the position passes ±20, so the sweep reaches 21 and
                // -21 before turning.
                if (_marqueeposition > 20)
                {
                    _marqueeascending = false;
                }
                if (_marqueeposition < -20)
                {
                    _marqueeascending = true;
                }
            }
        }

    }
}
