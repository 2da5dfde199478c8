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
        /// One dialog is shared by every edit, so its last color and custom colors carry over
        /// between openings.
        /// </summary>
        static ColorDialog ofd = new ColorDialog();

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // OSColor channels are cast straight to int, so they are read as 0 to 255;
            // Color.FromArgb throws outside that range.
            if (value.GetType() == typeof(OSColor))
            {
                OSColor vector = (OSColor)value;
                ofd.Color = Color.FromArgb((int)vector.R, (int)vector.G, (int)vector.B);
            }
            if (value.GetType() == typeof(OSColorf))
            {
                OSColorf vector = (OSColorf)value;
                // OSColorf channels are scaled from 0-1 to 0-255; 0.5 gives 127 because the cast
                // truncates.
                ofd.Color = Color.FromArgb((int)(vector.R*255.0f), (int)(vector.G*255.0f), (int)(vector.B*255.0f));
            }

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                if (value.GetType() == typeof(OSColor))
                {
                    OSColor vector = (OSColor)value;
                    // The dialog picks only RGB, so alpha is kept from the old value.
                    OSColor ret = new OSColor(ofd.Color.R, ofd.Color.G, ofd.Color.B, vector.A);
                    return ret;
                }
                if (value.GetType() == typeof(OSColorf))
                {
                    OSColorf vector = (OSColorf)value;
                    OSColorf ret = new OSColorf((float)ofd.Color.R / 255.0f, (float)ofd.Color.G / 255.0f, (float)ofd.Color.B / 255.0f, vector.A);
                    return ret;
                }
            }

            // On cancel, or for any other type, the base editor hands the value back unchanged.
            return base.EditValue(context, provider, value);
        }

        public override void PaintValue(PaintValueEventArgs e)
        {
            // Swatch color used when the value is neither color type.
            Color col = Color.FromArgb(255, 25, 25, 255);

            if (e.Value.GetType() == typeof(OSColor))
            {
                OSColor vector = (OSColor)e.Value;
                col = Color.FromArgb((int)vector.A, (int)vector.R, (int)vector.G, (int)vector.B);
            }
            else if (e.Value.GetType() == typeof(OSColorf))
            {
                OSColorf vector = (OSColorf)e.Value;
                col = Color.FromArgb((int)(vector.A*255.0f), (int)(vector.R * 255.0f), (int)(vector.G * 255.0f), (int)(vector.B * 255.0f));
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
