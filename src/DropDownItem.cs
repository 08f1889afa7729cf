/*
 * Holds a text value with an optional thumbnail 16 pixels wide and a free tag, and shows only the
 * text through ToString.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace UltraAlraniaMeter
{
    public sealed class DropDownItem
    {
        public string Value { get; set; }

        public Image Image { get; set; }

        public object Tag { get; set; }

        public DropDownItem() : this("", null) { Tag = null; }

        public DropDownItem(string val, Image _image)
        {
            Value = val;
        
            if (_image != null)
            {
                // The thumbnail keeps the aspect ratio, so a 64x32 image becomes 16x8. Without an
                // image, Image stays null.
                Image = _image.GetThumbnailImage(16, 16 * _image.Height / _image.Width, null, IntPtr.Zero);
            }
        }

        public override string ToString()
        {
            return (Value);
        }
    }
}
