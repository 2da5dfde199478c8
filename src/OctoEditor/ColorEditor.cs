/*
 * Property-grid editor for OSColor and OSColorf values. Editing opens one shared modal color
 * dialog preset to the current red, green and blue. On OK it returns a new value with the picked
 * channels and the old alpha. For any other type it falls back to the base editor. It also paints
 * a swatch of the value, with its alpha, in the grid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace OctoEditor
{
    class ColorEditor : UITypeEditor
    {
        /// <summary>
        /// The dialog is static, so every editor uses the same one and its state carries over
        /// between edits.
        /// </summary>
        static ColorDialog colorDialog = new ColorDialog();

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            if (value.GetType() == typeof(OSColor))
            {
                OSColor color = (OSColor)value;
                // The dialog has no alpha, so only red, green and blue are preset; alpha is kept
                // and put back on OK.
                colorDialog.Color = Color.FromArgb((int)color.R, (int)color.G, (int)color.B);
            }
            if (value.GetType() == typeof(OSColorf))
            {
                OSColorf color = (OSColorf)value;
                // Float channels are scaled to 0..255 and truncated; for example 0.5 times 255 is
                // 127.5, which becomes 127.
                colorDialog.Color = Color.FromArgb((int)(color.R*255.0f), (int)(color.G*255.0f), (int)(color.B*255.0f));
            }

            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                if (value.GetType() == typeof(OSColor))
                {
                    OSColor color = (OSColor)value;
                    return new OSColor(colorDialog.Color.R, colorDialog.Color.G, colorDialog.Color.B, color.A);
                }
                if (value.GetType() == typeof(OSColorf))
                {
                    OSColorf color = (OSColorf)value;
                    // Dividing by 255 maps back to 0..1, so a channel that went in as 0.5 and was
                    // left alone returns as 127/255, about 0.498, not exactly 0.5.
                    return new OSColorf(colorDialog.Color.R / 255.0f, colorDialog.Color.G / 255.0f, colorDialog.Color.B / 255.0f, color.A);
                }
            }

            // Reached on cancel or for a value of neither type; the base editor hands the value
            // back unchanged.
            return base.EditValue(context, provider, value);
        }

        public override void PaintValue(PaintValueEventArgs e)
        {
            // Colour painted when the value is neither type.
            Color col = Color.FromArgb(255, 25, 25, 255);

            if (e.Value.GetType() == typeof(OSColor))
            {
                OSColor color = (OSColor)e.Value;
                col = Color.FromArgb((int)color.A, (int)color.R, (int)color.G, (int)color.B);
            }
            else if (e.Value.GetType() == typeof(OSColorf))
            {
                OSColorf color = (OSColorf)e.Value;
                col = Color.FromArgb((int)(color.A*255.0f), (int)(color.R * 255.0f), (int)(color.G * 255.0f), (int)(color.B * 255.0f));
            }

            using (SolidBrush brush = new SolidBrush(col))
            {
                e.Graphics.FillRectangle(brush, e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height);
            }
        }
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }
    }
}
