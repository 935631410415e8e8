/*
 * A word-wrapping label. Whenever Font, Text or Width is set, or the control is resized, Justify
 * rebuilds AdjustedText from the space-separated words of Text, putting a newline before any word
 * that would push its line past the available width. It then measures the wrapped text to set
 * RequiredHeight and resizes the control to match unless it is docked to fill. OnPaint draws
 * AdjustedText, in ForeColor when enabled and gray when disabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalviNia.Pda.Sidekick.Controls
{
    public class SmartLabel : UserControl
    {
        private IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        }

        #endregion
        /// <summary>
        /// Margin in pixels around the text; it is always 0 here, so the text starts at the
        /// top-left corner.
        /// </summary>
        private readonly int Border;
        /// <summary>
        /// Text with newlines inserted by Justify; null means Justify has not run yet.
        /// </summary>
        private string AdjustedText;

        public SmartLabel()
        {
            InitializeComponent();
            Border = 0;
        }
        
        /// <summary>
        /// Height of the wrapped text plus the border at top and bottom, as last computed by
        /// Justify.
        /// </summary>
        public int RequiredHeight { get; private set; }

        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
                Justify();
            }
        }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                Justify();
            }
        }

        /// <summary>
        /// Because this hides the base Width with new, only assignments made through a SmartLabel
        /// reference run Justify here, while OnResize re-wraps on any resize.
        /// </summary>
        public new int Width
        {
            get
            {
                return base.Width;
            }
            set
            {
                base.Width = value;
                Justify();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Catches a paint that happens before any Text, Font or size change has wrapped the
            // text.
            if (AdjustedText == null)
                Justify();
            using (var myBrush = new SolidBrush(Enabled ? ForeColor : Color.Gray))
            {
                e.Graphics.DrawString(AdjustedText, Font, myBrush, Border, Border);
            }
        }

        private void Justify()
        {
            if (string.IsNullOrEmpty(Text))
            {
                AdjustedText = string.Empty;
                Invalidate();
                return;
            }
            // A Graphics object is needed to measure strings in the current font, and the using
            // block disposes it afterwards.
            using (var g = CreateGraphics())
            {
                // With Border 0 this is Width - 2; a 100-pixel-wide label wraps at 98.
                float maxLineWidth = (Width - 2) * (Border + 1);
                string[] aL = Text.Split(' ');
                // The first word is always placed, even if it alone is wider than the line, and a
                // word that is too long is never split.
                AdjustedText = aL[0];
                for (int i = 1; i < aL.Length; i++)
                {
                    // MeasureString on text with newlines reports the widest line, and earlier
                    // lines already fit, so exceeding the limit means the current last line is too
                    // long.
                    var newTextSize = g.MeasureString(AdjustedText + " " + aL[i], Font);
                    if (newTextSize.Width > maxLineWidth)
                    {
                        AdjustedText += "\n" + aL[i];
                        continue;
                    }
                    AdjustedText += " " + aL[i];
                }
                RequiredHeight = (int)g.MeasureString(AdjustedText, Font).Height + Border * 2;
                if (Dock != DockStyle.Fill) Height = RequiredHeight; // a filling label's height is its parent's (else Mono resizes it back and forth)
            }
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Justify();
        }

    }
}
