/*
 * Draws a horizontal bar of fixed height whose filled width is proportional to the current value,
 * with a caption giving the matching power in watts and the index into the transmit power table. A
 * left click or left-button drag sets the value from the pointer position and raises ValueChanged.
 * A right click instead opens a PowerValueInput dialog. Setting Value in code only repaints. The
 * selected index is recomputed on every paint and after the dialog path, so callers read it
 * through GetSelectedPowerIndex.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using RenvoMex.SelmeNo.Manager.CustomComponents;
using RenvoMex.SelmeNo.Manager.Domain;

namespace ValleDor.SupportClasses
{
    public class SliderControl : Control
    {
        public event EventHandler ValueChanged;
        public int MinValue { get; set; }
        public int MaxValue { get; set; }

        private int value;
        public int Value
        {
            get { return this.value; }
            set
            {
                this.value = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Written by OnPaint and by the right-click path, so it reflects the value as of the last
        /// paint or dialog entry.
        /// </summary>
        private ushort selectedPowerIndex;

        public ushort GetSelectedPowerIndex
        {
            get { return this.selectedPowerIndex; }
        }

        private int[] transmitPowerValues;
        public int[] TransmitPowerValues
        {
            get
            {
                return transmitPowerValues;
            }
            set
            {
                // The array should have at least one element and be in ascending order, since its
                // first and last entries become the bounds.
                transmitPowerValues = value;
                if (value != null)
                {
                    this.MinValue = transmitPowerValues[0];
                    this.MaxValue = transmitPowerValues[transmitPowerValues.Length - 1];
                }
            }
        }

        /// <summary>
        /// Set from the control width on each resize and used to cap the painted bar width.
        /// </summary>
        private int MaxWidth = -1;

        public SliderControl()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            MinValue = 0;
            MaxValue = 100;
            this.value = 50;
            Text = "Value";
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Force a fixed height
            this.SetBoundsCore(Left, Top, Width, 20, BoundsSpecified.Height);
            MaxWidth = Width;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            // Rectangle for control
            pe.Graphics.DrawRectangle(Pens.Black, 0, 0, Width - 1, Height - 1);

            using (GraphicsPath path = new GraphicsPath())
            {
                // For example, Width 201, MaxValue 100 and value 50 give 50*200/100-1 = 99 pixels.
                // A zero result is bumped to 1.
                int numericval = value * (Width - 1) / MaxValue - 1;
                if (numericval == 0)
                    numericval = 1;
                Rectangle r = new Rectangle(0, 0, numericval > MaxWidth ? MaxWidth : numericval, Height - 1);

                path.AddRectangle(r);

                if (Enabled)
                {
                    Color light = Color.LightBlue;
                    Color dark = Color.SteelBlue;

                    using (LinearGradientBrush br =
                        new LinearGradientBrush(r, dark, light, LinearGradientMode.Horizontal))
                    {
                        pe.Graphics.FillPath(br, path);
                        pe.Graphics.DrawPath(Pens.DarkBlue, path);
                    }
                }
                else
                {
                    Color light = Color.LightGray;
                    Color dark = Color.Gray;

                    using (
                        LinearGradientBrush br = new LinearGradientBrush(r, dark, light, LinearGradientMode.Horizontal))
                    {
                        pe.Graphics.FillPath(br, path);
                        pe.Graphics.DrawPath(Pens.DarkBlue, path);
                    }
                }
            }

            // Text with value
            string valTxt = GetPowerInWatts(value) + " W (index:" + GetPowerIndex(value) + ")";
            // Because this is computed here, GetSelectedPowerIndex follows whatever value was last
            // painted.
            selectedPowerIndex = GetPowerIndex(value);
            SizeF size = pe.Graphics.MeasureString(valTxt, SystemFonts.SmallCaptionFont);
            pe.Graphics.DrawString(valTxt, SystemFonts.SmallCaptionFont, Brushes.Black, this.Width - size.Width - 5, 0);
        }

        private void SetClickValue(Point click_point)
        {
            // For example, Width 200 and MaxValue 100 with a click at X=99 give 100*100/200 = 50.
            // A drag past either edge is clamped into MinValue..MaxValue.
            int newVal = (click_point.X + 1) * MaxValue / Width;
            if (newVal < MinValue)
                newVal = MinValue;
            value = newVal > MaxValue ? MaxValue : newVal;

            // Refresh repaints synchronously, so OnPaint updates selectedPowerIndex before
            // ValueChanged handlers run.
            Refresh();

            // Fire event
            if (ValueChanged != null)
                ValueChanged(this, new EventArgs());
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

            if (e.Button == MouseButtons.Left)
            {
                SetClickValue(e.Location);
            }
            else if (e.Button == MouseButtons.Right)
            {
                using (PowerValueInput input = new PowerValueInput(value, TransmitPowerValues))
                {
                    if (input.ShowDialog() == DialogResult.OK)
                    {
                        value = input.value;
                        // The value field is assigned without a paint, so the index is computed
                        // here explicitly before handlers are notified.
                        selectedPowerIndex = GetPowerIndex(value);

                        // Fire event
                        if (ValueChanged != null)
                            ValueChanged(this, new EventArgs());

                        Invalidate();
                    }
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // Only moves with the left button held change the value, which makes this a drag.
            if (e.Button == MouseButtons.Left)
            {
                SetClickValue(e.Location);
            }
        }

        /// <summary>
        /// Walks the keys of StaticValues.RFIDPowerInWatts in their enumeration order and returns
        /// the watts for the first key at or above the slider value. If no key qualifies, it
        /// returns 0.
        /// </summary>
        private double GetPowerInWatts(int sliderValue)
        {
            double value = 0;

            List<int> rfidSliderValues = new List<int>(StaticValues.RFIDPowerInWatts.Keys);

            foreach (var rfidValue in rfidSliderValues)
            {
                if (sliderValue <= rfidValue)
                {
                    value = StaticValues.RFIDPowerInWatts[rfidValue];
                    break;
                }
            }

            return value;
        }

        /// <summary>
        /// Returns the position of the first table entry at or above the slider value. For example,
        /// {10, 20, 30} with 15 gives 1. A value above every entry, or a null table, gives 0.
        /// </summary>
        private ushort GetPowerIndex(int sliderValue)
        {
            ushort index = 0;

            if (transmitPowerValues != null)
            {
                foreach (int powerValue in transmitPowerValues)
                {
                    if (sliderValue <= powerValue)
                        return index;
                    index++;
                }
            }

            return 0;
        }
    }
}
