/*
 * Drives the editor form end to end through its menus, tool buttons, keyboard handler, scene tree
 * and property grids. The tests check that the engine's scene and the UI agree after edits, undo
 * and redo, level loading, recent files and saved options. Start, Row, SetRow and Create act as a
 * user would, and Row and SetRow reach values through TypeDescriptor the way a PropertyGrid does.
 * All tests share the static Engine and one settings file beside the executable, so the ones that
 * depend on settings delete it first to start from defaults.
 */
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
            // Showing the form raises its Load event, so whatever the form sets up on load has run
            // before the test uses it.
            editor.Show();
            return editor;
        }

        static object Row(PropertyGrid grid, string name)
        {
            // If no property has that name, the descriptor here is null and the call throws
            // NullReferenceException.
            return TypeDescriptor.GetProperties(grid.SelectedObject)[name].GetValue(grid.SelectedObject);
        }

        static void SetRow(PropertyGrid grid, string name, object value)
        {
            TypeDescriptor.GetProperties(grid.SelectedObject)[name].SetValue(grid.SelectedObject, value);
        }

        static void Create(Editor editor, string type)
        {
            // Items are matched on their exact text and every match is clicked; if nothing
            // matches, the call does nothing.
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
            // After the creation and the selection, these two edits leave four undo steps, which
            // the rest of the test takes back and replays.
            SetRow(editor.PropertyGrid1, "Name", "Box");
            SetRow(editor.PropertyGrid2, "Diffuse", new OSColor(10, 20, 30, 255));
            Assert.Equal("Box", Engine.GetValue(cube, PropertyGridType.SceneNode, 0));
            Assert.Equal("Box", editor.FindTreeNode(cube).Text);
            Assert.Equal(new OSColor(10, 20, 30, 255), Engine.GetValue(cube, PropertyGridType.Material, 0));

            // Undo is reached three ways: the tool button, the menu item and Ctrl+Z through
            // HandleKeyDown. Each takes back the newest step, and the engine and the grid row must
            // both show the old value.
            editor.tool_Undo.PerformClick();
            Assert.Equal(new OSColor(255, 255, 255, 255), Engine.GetValue(cube, PropertyGridType.Material, 0));
            Assert.Equal(new OSColor(255, 255, 255, 255), Row(editor.PropertyGrid2, "Diffuse"));
            editor.undoToolStripMenuItem.PerformClick();
            // In these tests a new node's name pairs its type with its id, as in cube2 for node 2.
            Assert.Equal("cube2", Engine.GetValue(cube, PropertyGridType.SceneNode, 0));
            Assert.Equal("cube2", Row(editor.PropertyGrid1, "Name"));
            // The last two steps are the selection and the creation, so the root ends up empty and
            // both undo controls are disabled.
            UndoSystem.HandleKeyDown(editor, new KeyEventArgs(Keys.Control | Keys.Z));
            UndoSystem.HandleKeyDown(editor, new KeyEventArgs(Keys.Control | Keys.Z));
            Assert.Empty(Engine.Root.Children);
            Assert.False(editor.tool_Undo.Enabled);
            Assert.False(editor.undoToolStripMenuItem.Enabled);

            // Four Ctrl+Y presses replay the creation, selection, name and colour in that order,
            // leaving nothing to redo.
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
            // EditValue blocks inside a modal dialog. This timer ticks on the same thread while
            // the dialog's message loop runs, checking every 200 ms for a modal form, and setting
            // DialogResult on that form closes it as OK.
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
            // The editor paints the value into a 4 by 4 bitmap, and the pixel at 1,1 lies inside
            // the painted rectangle.
            Bitmap bitmap = new Bitmap(4, 4);
            UITypeEditor editor = (UITypeEditor)TypeDescriptor.GetEditor(value.GetType(), typeof(UITypeEditor));
            editor.PaintValue(new PaintValueEventArgs(null, value, Graphics.FromImage(bitmap), new Rectangle(0, 0, 4, 4)));
            return bitmap.GetPixel(1, 1);
        }

        [Fact]
        public void ColorEditorKeepsAlphaAndPaintsSwatch()
        {
            // Confirming without changes must return the same value, alpha included, for both the
            // byte and the float color types.
            Assert.Equal(new OSColor(10, 20, 30, 200), Pick(new OSColor(10, 20, 30, 200)));
            Assert.Equal(new OSColorf(0.2f, 0.4f, 0.6f, 0.5f), Pick(new OSColorf(0.2f, 0.4f, 0.6f, 0.5f)));
            Assert.Equal(Color.FromArgb(255, 10, 20, 30), Swatch(new OSColor(10, 20, 30, 255)));
            // Float channels are expected to be scaled by 255, so 0.2, 0.4 and 0.6 give 51, 102
            // and 153.
            Assert.Equal(Color.FromArgb(255, 51, 102, 153), Swatch(new OSColorf(0.2f, 0.4f, 0.6f, 1)));
        }

        [Fact]
        public void SelectAndUndo()
        {
            Editor editor = Start();
            Create(editor, "cube");
            uint cube = Engine.Root.Children[0].Id;
            editor.sceneTree.SelectedNode = editor.FindTreeNode(cube);
            Assert.Equal("cube2", Row(editor.PropertyGrid1, "Name"));
            // The first undo takes back the selection, so the tree and the grid return to the
            // root; the second takes back the creation.
            editor.UndoSystem.UndoAction();
            Assert.Equal(Engine.Root.Id, uint.Parse(editor.sceneTree.SelectedNode.Name));
            Assert.Equal("Root", Row(editor.PropertyGrid1, "Name"));
            editor.UndoSystem.UndoAction();
            Assert.False(editor.UndoSystem.ActionManager.CanUndo);
            editor.Close();
        }

        [Fact]
        public void CreateAndUndo()
        {
            Editor editor = Start();
            Create(editor, "cube");
            Create(editor, "light");
            TreeNode root = editor.sceneTree.Nodes[0];
            Assert.Equal(new[] { "cube2", "light3" }, new[] { root.Nodes[0].Text, root.Nodes[1].Text });
            Assert.Equal(new[] { "nRootNode", "sceneNode_cube" }, new[] { root.ImageKey, root.Nodes[0].ImageKey });
            editor.UndoSystem.UndoAction();
            editor.UndoSystem.UndoAction();
            Assert.Empty(Engine.Root.Children);
            Assert.Empty(root.Nodes);
            // Redo must bring the cube back under its old id, 2, and not under a new one.
            editor.UndoSystem.RedoAction();
            Assert.Equal(2u, Engine.Root.Children[0].Id);
            Assert.Equal("cube2", root.Nodes[0].Text);
            editor.Close();
        }

        [Fact]
        public void DeleteAndUndo()
        {
            Editor editor = Start();
            Create(editor, "cube");
            // Selecting the cube before creating the light puts the light under the cube, as the
            // later asserts show.
            editor.sceneTree.SelectedNode = editor.FindTreeNode(2);
            Create(editor, "light");
            editor.sceneTree.SelectedNode = editor.FindTreeNode(2);
            // Deleting the cube removes its light with it and moves the selection to the root.
            editor.tool_Delete.PerformClick();
            Assert.Empty(Engine.Root.Children);
            Assert.Empty(editor.sceneTree.Nodes[0].Nodes);
            Assert.Equal(Engine.Root.Id, editor.selectedNode);
            // With the root selected, this press must record nothing, because the single undo
            // after it is expected to restore the cube together with its light.
            editor.tool_Delete.PerformClick();
            editor.UndoSystem.UndoAction();
            Assert.Equal("light3", Engine.Root.Children[0].Children[0].Name);
            Assert.Equal("light3", editor.FindTreeNode(2).Nodes[0].Text);
            editor.Close();
        }

        [Fact]
        public void ReparentAndUndo()
        {
            Editor editor = Start();
            Create(editor, "cube");
            Create(editor, "sphere");
            Create(editor, "light");
            // ReparentNode takes the node first and its new parent second, so node 3 moves under
            // node 2.
            editor.ReparentNode(3, 2);
            Assert.Equal(3u, Engine.GetNode(2).Children[0].Id);
            Assert.Equal("sphere3", editor.FindTreeNode(2).Nodes[0].Text);
            // Moving node 2 under its own child 3, and the root under node 4, must both be refused
            // without recording a step. The one undo then reverts only the first move and returns
            // node 3 to its place between 2 and 4.
            editor.ReparentNode(2, 3);
            editor.ReparentNode(Engine.Root.Id, 4);
            editor.UndoSystem.UndoAction();
            Assert.Equal(new uint[] { 2, 3, 4 }, Engine.Root.Children.ConvertAll(node => node.Id).ToArray());
            Assert.Equal("sphere3", editor.sceneTree.Nodes[0].Nodes[1].Text);
            editor.Close();
        }

        static string Level(string name, string nodes)
        {
            // The path depends only on the name, so calling Level again with the same name gives
            // an equal path, which later asserts rely on.
            string path = Path.Combine(Path.GetTempPath(), name + ".xml");
            File.WriteAllText(path, "<level>" + nodes + "</level>");
            return path;
        }

        static string[] RecentFiles(Editor editor)
        {
            string[] paths = new string[editor.recentFiles.DropDownItems.Count];
            for (int i = 0; i < paths.Length; i++)
            {
                paths[i] = editor.recentFiles.DropDownItems[i].Text;
            }
            return paths;
        }

        [Fact]
        public void OptionsSurviveRestarts()
        {
            File.Delete(SettingsFile);
            Editor editor = Start();
            Assert.True(File.Exists(SettingsFile));
            // The designer starts the first option unchecked and the second checked, and
            // CheckOnClick flips each, so the state expected to be saved is checked, then
            // unchecked.
            editor.useUnrealControlsToolStripMenuItem.PerformClick();
            editor.useHighLevelShadersToolStripMenuItem.PerformClick();
            editor.Close();
            // Two restarts check that the loaded values are saved again unchanged when the editor
            // closes.
            for (int restart = 0; restart < 2; restart++)
            {
                editor = Start();
                Assert.True(editor.useUnrealControlsToolStripMenuItem.Checked);
                Assert.False(editor.useHighLevelShadersToolStripMenuItem.Checked);
                editor.Close();
            }

            // A truncated file starts with the defaults and is rewritten by the next Save.
            File.WriteAllText(SettingsFile, "<UserSettings><UseUnrealContols>tru");
            editor = Start();
            Assert.False(editor.useUnrealControlsToolStripMenuItem.Checked);
            editor.useUnrealControlsToolStripMenuItem.PerformClick();
            editor.Close();
            editor = Start();
            Assert.True(editor.useUnrealControlsToolStripMenuItem.Checked);
            editor.Close();
        }

        [Fact]
        public void OpenLevelsAndRecentFiles()
        {
            File.Delete(SettingsFile);
            Editor editor = Start();
            string first = Level("first", "<node type='cube' name='Box'><node type='light' name='Lamp'/></node>");
            string second = Level("second", "<node type='widget' name='Ball'/>");
            editor.LoadLevel(first);
            editor.LoadLevel(second);
            // Reopening the first level moves it to the front without adding a duplicate entry.
            editor.LoadLevel(first);
            Assert.Equal("Lamp", editor.sceneTree.Nodes[0].Nodes[0].Nodes[0].Text);
            Assert.Equal(new[] { first, second }, RecentFiles(editor));
            // Loading a level is expected to leave no undo step.
            Assert.False(editor.tool_Undo.Enabled);
            editor.Close();

            editor = Start();
            Assert.Equal(new[] { first, second }, RecentFiles(editor));
            // After the restart, index 1 is the second level; opening it from the menu moves it to
            // the front.
            editor.recentFiles.DropDownItems[1].PerformClick();
            Assert.Equal("Ball", editor.sceneTree.Nodes[0].Nodes[0].Text);
            // A node type that appears only in the file must still get an image under a key built
            // from its type.
            Assert.NotNull(editor.imageList.Images["sceneNode_widget"]);
            Assert.Equal(new[] { second, first }, RecentFiles(editor));
            // Ten more levels fill the list, which is capped at ten entries, so both earlier
            // levels drop off and level9 comes first.
            for (int i = 0; i < 10; i++)
            {
                editor.LoadLevel(Level("level" + i, ""));
            }
            Assert.Equal(10, RecentFiles(editor).Length);
            Assert.Equal(Level("level9", ""), RecentFiles(editor)[0]);
            Assert.DoesNotContain(first, RecentFiles(editor));
            editor.Close();
        }

        [Fact]
        public void RecentFileThatIsGone()
        {
            File.Delete(SettingsFile);
            Editor editor = Start();
            string gone = Level("gone", "<node type='cube' name='Box'/>");
            editor.LoadLevel(Level("kept", ""));
            editor.LoadLevel(gone);
            File.Delete(gone);
            // Index 0 is the deleted file; clicking it removes the entry and leaves the scene
            // loaded from it unchanged.
            editor.recentFiles.DropDownItems[0].PerformClick();
            Assert.Equal(new[] { Level("kept", "") }, RecentFiles(editor));
            Assert.Equal("Box", editor.sceneTree.Nodes[0].Nodes[0].Text);
            editor.Close();
        }
    }
}
