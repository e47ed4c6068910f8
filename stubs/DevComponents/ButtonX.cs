// Stand-in for the DevComponents ButtonX, written for this project: a WinForms button with an
// image before its text, a hover image and a checked state drawn as a frame.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonX : Button
    {
        private bool isChecked;
        private Image image;
        private Image hoverImage;

        /// <summary>Checked state; a checked button is drawn with a highlight frame.</summary>
        public bool Checked
        {
            get { return isChecked; }
            set { isChecked = value; Invalidate(); }
        }

        public new Image Image
        {
            get { return image; }
            set
            {
                image = value;
                base.Image = value;
                // Mono leaves room for a missing image, so the text goes beside the image only when there is one.
                TextImageRelation = value != null ? TextImageRelation.ImageBeforeText : TextImageRelation.Overlay;
            }
        }

        /// <summary>Image shown instead of <see cref="Image"/> while the mouse is over the button.</summary>
        public Image HoverImage
        {
            get { return hoverImage; }
            set { hoverImage = value; }
        }

        public Color TextColor
        {
            get { return ForeColor; }
            set { ForeColor = value; }
        }

        public eButtonColor ColorTable { get; set; }
        public bool FocusCuesEnabled { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }

        protected override void OnMouseEnter(EventArgs e)
        {
            if (hoverImage != null)
            {
                base.Image = hoverImage;
            }
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.Image = image;
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (isChecked)
            {
                using (Pen pen = new Pen(SystemColors.Highlight, 2))
                {
                    pevent.Graphics.DrawRectangle(pen, 1, 1, Width - 3, Height - 3);
                }
            }
        }
    }
}
