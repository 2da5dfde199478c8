using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace OctoEditor.Tests
{
    public class EditorTests
    {
        static readonly string SettingsFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "EditorSettings.xml");

        /// <summary>
        /// Starts the editor as Program.Main does, without running its message loop.
        /// </summary>
        static Editor Start()
        {
            Editor editor = new Editor();
            editor.Show();
            return editor;
        }

        static object Row(PropertyGrid grid, string name)
        {
            return TypeDescriptor.GetProperties(grid.SelectedObject)[name].GetValue(grid.SelectedObject);
        }

        static void SetRow(PropertyGrid grid, string name, object value)
        {
            TypeDescriptor.GetProperties(grid.SelectedObject)[name].SetValue(grid.SelectedObject, value);
        }

        static void Create(Editor editor, string type)
        {
            foreach (ToolStripItem item in editor.createToolStripMenuItem.DropDownItems)
            {
                if (item.Text == type)
                {
                    item.PerformClick();
                }
            }
        }

        [Fact]
        public void EditUndoRedo()
        {
            Editor editor = Start();
            Create(editor, "cube");
            uint cube = Engine.Root.Children[0].Id;
            editor.sceneTree.SelectedNode = editor.FindTreeNode(cube);
            SetRow(editor.PropertyGrid1, "Name", "Box");
            SetRow(editor.PropertyGrid2, "Diffuse", new OSColor(10, 20, 30, 255));
            Assert.Equal("Box", Engine.GetValue(cube, PropertyGridType.SceneNode, 0));
            Assert.Equal("Box", editor.FindTreeNode(cube).Text);
            Assert.Equal(new OSColor(10, 20, 30, 255), Engine.GetValue(cube, PropertyGridType.Material, 0));

            editor.tool_Undo.PerformClick();
            Assert.Equal(new OSColor(255, 255, 255, 255), Engine.GetValue(cube, PropertyGridType.Material, 0));
            Assert.Equal(new OSColor(255, 255, 255, 255), Row(editor.PropertyGrid2, "Diffuse"));
            editor.undoToolStripMenuItem.PerformClick();
            Assert.Equal("cube2", Engine.GetValue(cube, PropertyGridType.SceneNode, 0));
            Assert.Equal("cube2", Row(editor.PropertyGrid1, "Name"));
            UndoSystem.HandleKeyDown(editor, new KeyEventArgs(Keys.Control | Keys.Z));
            UndoSystem.HandleKeyDown(editor, new KeyEventArgs(Keys.Control | Keys.Z));
            Assert.Empty(Engine.Root.Children);
            Assert.False(editor.tool_Undo.Enabled);
            Assert.False(editor.undoToolStripMenuItem.Enabled);

            for (int i = 0; i < 4; i++)
            {
                UndoSystem.HandleKeyDown(editor, new KeyEventArgs(Keys.Control | Keys.Y));
            }
            Assert.Equal("Box", Row(editor.PropertyGrid1, "Name"));
            Assert.Equal(new OSColor(10, 20, 30, 255), Row(editor.PropertyGrid2, "Diffuse"));
            Assert.False(editor.tool_Redo.Enabled);
            editor.Close();
        }
    
        /// <summary>
        /// Opens the color editor that the grid uses for the value and presses OK in its dialog.
        /// </summary>
        static object Pick(object value)
        {
            UITypeEditor editor = (UITypeEditor)TypeDescriptor.GetEditor(value.GetType(), typeof(UITypeEditor));
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Modal)
                    {
                        timer.Stop();
                        form.DialogResult = DialogResult.OK;
                        return;
                    }
                }
            };
            timer.Start();
            return editor.EditValue(null, null, value);
        }

        static Color Swatch(object value)
        {
            Bitmap bitmap = new Bitmap(4, 4);
            UITypeEditor editor = (UITypeEditor)TypeDescriptor.GetEditor(value.GetType(), typeof(UITypeEditor));
            editor.PaintValue(new PaintValueEventArgs(null, value, Graphics.FromImage(bitmap), new Rectangle(0, 0, 4, 4)));
            return bitmap.GetPixel(1, 1);
        }

        [Fact]
        public void ColorEditorKeepsAlphaAndPaintsSwatch()
        {
            Assert.Equal(new OSColor(10, 20, 30, 200), Pick(new OSColor(10, 20, 30, 200)));
            Assert.Equal(new OSColorf(0.2f, 0.4f, 0.6f, 0.5f), Pick(new OSColorf(0.2f, 0.4f, 0.6f, 0.5f)));
            Assert.Equal(Color.FromArgb(255, 10, 20, 30), Swatch(new OSColor(10, 20, 30, 255)));
            Assert.Equal(Color.FromArgb(255, 51, 102, 153), Swatch(new OSColorf(0.2f, 0.4f, 0.6f, 1)));
        }
    }
}
