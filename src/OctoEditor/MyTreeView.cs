/*
 * Tree view that keeps the selected node visibly highlighted while the control lacks focus. When
 * unfocused it owner-draws each node's text, painting the selection in system highlight colours.
 * When focus arrives it switches back to normal drawing, and losing focus switches owner drawing
 * on again.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace OctoEditor
{
    public class MyTreeView : TreeView
    {
        public MyTreeView()
        {
            // Owner drawing is the unfocused mode; the focus handlers below toggle between the two
            // modes.
            DrawMode = TreeViewDrawMode.OwnerDrawText;
            this.GotFocus += new EventHandler(MyTreeView_GotFocus);
            this.LostFocus += new EventHandler(MyTreeView_LoseFocus);
        }

        protected void MyTreeView_GotFocus(object sender, EventArgs e)
        {
            DrawMode = TreeViewDrawMode.Normal;
        }

        protected void MyTreeView_LoseFocus(object sender, EventArgs e)
        {
            DrawMode = TreeViewDrawMode.OwnerDrawText;
        }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            // With focus the normal mode draws the nodes, so this method paints nothing then.
            if (!this.Focused)
            {
                Font nodeFont = e.Node.NodeFont ?? e.Node.TreeView.Font;
                Color fore = e.Node.ForeColor;

                // A node with no colour of its own takes the tree's colour.
                if (fore == Color.Empty)
                    fore = e.Node.TreeView.ForeColor;

                // The selected node gets the highlight background, a focus rectangle and highlight
                // text, so the selection still shows without focus.
                if (e.Node == e.Node.TreeView.SelectedNode)
                {
                    fore = SystemColors.HighlightText;
                    e.Graphics.FillRectangle(SystemBrushes.Highlight, e.Bounds);
                    ControlPaint.DrawFocusRectangle(e.Graphics, e.Bounds, fore, SystemColors.Highlight);
                    
                    TextRenderer.DrawText(e.Graphics, e.Node.Text, nodeFont, e.Bounds, fore, TextFormatFlags.GlyphOverhangPadding);
                }
                else
                {
                    // Other nodes are painted on the window background first, which clears any
                    // earlier highlight left in their bounds.
                    e.Graphics.FillRectangle(SystemBrushes.Window, e.Bounds);
                    TextRenderer.DrawText(e.Graphics, e.Node.Text, nodeFont, e.Bounds, fore, TextFormatFlags.GlyphOverhangPadding);
                }
            }
        }
    }
}
