using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GuiLabs.Undo;
using OctoEditor.Properties;

namespace OctoEditor
{
    public delegate void ChangedEventHandler(object sender, EventArgs e);

    /// <summary>
    /// Members are numbered from zero in declaration order, so reordering them changes their
    /// integer values.
    /// </summary>
    public enum PropertyGridType
    {
        SceneNode,
        Material,
        Animator
    }

    /// <summary>
    /// The six possible faces that a cube can have.
    /// </summary>
    public enum CubeFace
    {
        /// <summary>
        /// Numbered from zero in the order declared, starting with Top.
        /// </summary>
        Top, Bottom,
        Front, Back,
        Left, Right,
    }

    /// <summary>
    /// The state the mouse was in while over a particular window.
    /// </summary>
    public enum MouseState
    {
        Pressed,
        Down,
        Released,
        Up
    }

    /// <summary>
    /// The main window: a scene tree, property grids for the selected node, and undo and redo of
    /// every change through UndoSystem.
    /// </summary>
    public partial class Editor : Form
    {
        private static Editor instance;
        /// <summary>
        /// The running main window; UndoSystem, CustomProperty and UserSettings reach it here.
        /// </summary>
        public static Editor Instance
        {
            get { return instance; }
        }

        private UndoSystem undoSystem;
        public UndoSystem UndoSystem
        {
            get { return this.undoSystem; }
        }

        private UserSettings settings;
        internal CustomClass propMaterial;
        internal CustomClass propAnimator;
        internal uint selectedNode;

        /// <summary>
        /// The actions' events are static, so their handlers are subscribed once, for whichever
        /// Editor is the Instance, before any action can run.
        /// </summary>
        static Editor()
        {
            SelectNodeAction.OnExecute += new EventHandler(SelectNodeAction_OnExecute);
            SetCustomPropertyAction.OnExecute += new EventHandler(SetCustomPropertyAction_OnExecute);
            CreateAction.OnExecute += new EventHandler(CreateAction_OnExecute);
            DeleteAction.OnExecute += new EventHandler(DeleteAction_OnExecute);
            ParentAction.OnExecute += new EventHandler(ParentAction_OnExecute);
        }

        public Editor()
        {
            InitializeComponent();
            instance = this;
            undoSystem = new UndoSystem();
            settings = new UserSettings();
            settings.LoadLevelClick += new LoadLevelEventHandler(Settings_LoadLevelClick);
            useUnrealControlsToolStripMenuItem.Click += new EventHandler(settings.SaveEvent);
            useHighLevelShadersToolStripMenuItem.Click += new EventHandler(settings.SaveEvent);
            settings.Load();
            foreach (string type in Engine.NodeTypes)
            {
                createToolStripMenuItem.DropDownItems.Add(type, null, new EventHandler(Create_Click));
            }
            Engine.Reset();
            ShowScene();
        }

        private void ShowScene()
        {
            // Set first, so that the tree selecting the root as it fills records nothing.
            selectedNode = Engine.Root.Id;
            sceneTree.Nodes.Clear();
            AddTreeNode(Engine.Root);
            SelectNode(Engine.Root.Id);
            UndoSystem.UpdateUndoRedoButtons();
        }

        internal void LoadLevel(string path)
        {
            Engine.LoadLevel(path);
            UndoSystem.ActionManager = new ActionManager();
            ShowScene();
            settings.AddRecentFile(path);
        }

        private void Record(IAction action)
        {
            UndoSystem.ActionManager.RecordAction(action);
            UndoSystem.UpdateUndoRedoButtons();
        }

        internal TreeNode FindTreeNode(uint id)
        {
            return sceneTree.Nodes.Find(id.ToString(), true)[0];
        }

        /// <summary>
        /// Adds a scene node, with its children, to the tree at its place under its parent.
        /// </summary>
        private void AddTreeNode(SceneNode node)
        {
            TreeNode treeNode = new TreeNode(node.Name);
            treeNode.Name = node.Id.ToString();
            treeNode.ImageKey = node == Engine.Root ? "nRootNode" : "sceneNode_" + node.Type;
            treeNode.SelectedImageKey = treeNode.ImageKey;
            if (!imageList.Images.ContainsKey(treeNode.ImageKey))
            {
                imageList.Images.Add(treeNode.ImageKey, (Image)Resources.ResourceManager.GetObject(treeNode.ImageKey) ?? Resources.sceneNode_unknown);
            }
            if (node == Engine.Root)
            {
                sceneTree.Nodes.Add(treeNode);
            }
            else
            {
                TreeNode parent = FindTreeNode(node.Parent.Id);
                parent.Nodes.Insert(node.Parent.Children.IndexOf(node), treeNode);
                parent.Expand();
            }
            foreach (SceneNode child in node.Children)
            {
                AddTreeNode(child);
            }
        }

        /// <summary>
        /// Takes a node out of the scene and the tree; the selection moves to its parent when it
        /// was inside.
        /// </summary>
        private void RemoveNode(uint id)
        {
            uint parent = Engine.GetNode(id).Parent.Id;
            Engine.Detach(id);
            FindTreeNode(id).Remove();
            if (sceneTree.Nodes.Find(selectedNode.ToString(), true).Length == 0)
            {
                SelectNode(parent);
            }
        }

        /// <summary>
        /// Puts a node, attached or taken out, under a parent at a child index.
        /// </summary>
        private void MoveNode(uint id, uint parent, int index)
        {
            if (Engine.GetNode(id).Parent != null)
            {
                FindTreeNode(id).Remove();
            }
            Engine.Attach(id, parent, index);
            AddTreeNode(Engine.GetNode(id));
            sceneTree.SelectedNode = FindTreeNode(selectedNode);
        }

        private void SelectNode(uint id)
        {
            selectedNode = id;
            sceneTree.SelectedNode = FindTreeNode(id);
            SceneNode node = Engine.GetNode(id);
            PropertyGrid1.SelectedObject = NewRows(node, PropertyGridType.SceneNode);
            propMaterial = NewRows(node, PropertyGridType.Material);
            PropertyGrid2.SelectedObject = propMaterial;
            propAnimator = NewRows(node, PropertyGridType.Animator);
            PropertyGrid3.SelectedObject = propAnimator;
        }

        private static CustomClass NewRows(SceneNode node, PropertyGridType type)
        {
            CustomClass rows = new CustomClass();
            List<KeyValuePair<string, object>> values = node.Values[(int)type];
            for (int i = 0; i < values.Count; i++)
            {
                rows.Add(new CustomProperty(node.Id, i, values[i].Key, values[i].Value, values[i].Value.GetType(), false, true, type.ToString(), ""));
            }
            return rows;
        }

        private static void SelectNodeAction_OnExecute(object sender, EventArgs e)
        {
            SelectNodeAction action = (SelectNodeAction)sender;
            Instance.SelectNode((uint)(action.IsUndoAction ? action.PreviousSceneNode : action.SceneNode));
        }

        /// <summary>
        /// The action has already stored the value to apply in its row.
        /// </summary>
        private static void SetCustomPropertyAction_OnExecute(object sender, EventArgs e)
        {
            SetCustomPropertyAction action = (SetCustomPropertyAction)sender;
            Engine.SetValue(action.SceneNode, action.Type, action.Index, action.Property.Value);
            Instance.FindTreeNode(action.SceneNode).Text = Engine.GetNode(action.SceneNode).Name;
            bool shown = action.Class == Instance.PropertyGrid1.SelectedObject || action.Class == Instance.propMaterial || action.Class == Instance.propAnimator;
            if (!shown && action.SceneNode == Instance.selectedNode)
            {
                // The row was made for an earlier selection of this node; show the node anew.
                Instance.SelectNode(action.SceneNode);
            }
            Instance.PropertyGrid2.Refresh();
            Instance.PropertyGrid3.Refresh();
        }

        /// <summary>
        /// Redo attaches the node made the first time, so later steps still find it by its id.
        /// </summary>
        private static void CreateAction_OnExecute(object sender, EventArgs e)
        {
            CreateAction action = (CreateAction)sender;
            if (action.IsUndoAction)
            {
                Instance.RemoveNode(action.SceneNode);
            }
            else if (action.SceneNode == 0)
            {
                action.SceneNode = Engine.CreateNode((uint)action.ParentNode, action.NodeType, action.Position).Id;
                Instance.AddTreeNode(Engine.GetNode(action.SceneNode));
            }
            else
            {
                Instance.MoveNode(action.SceneNode, (uint)action.ParentNode, Engine.GetNode((uint)action.ParentNode).Children.Count);
            }
        }

        private static void DeleteAction_OnExecute(object sender, EventArgs e)
        {
            DeleteAction action = (DeleteAction)sender;
            if (action.IsUndoAction)
            {
                Instance.MoveNode((uint)action.SceneNode, (uint)action.ParentNode, Engine.GetNode((uint)action.ParentNode).Children.Count);
            }
            else
            {
                Instance.RemoveNode((uint)action.SceneNode);
            }
        }

        private static void ParentAction_OnExecute(object sender, EventArgs e)
        {
            ParentAction action = (ParentAction)sender;
            if (action.IsUndoAction)
            {
                Instance.MoveNode(action.SceneNode, action.OldParentNode, (int)action.Index);
            }
            else
            {
                Instance.MoveNode(action.SceneNode, action.NewParentNode, Engine.GetNode(action.NewParentNode).Children.Count);
            }
        }

        private void sceneTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            uint id = uint.Parse(e.Node.Name);
            if (id != selectedNode && !UndoSystem.ActionManager.ActionIsExecuting)
            {
                Record(new SelectNodeAction((int)id, (int)selectedNode));
            }
        }

        private void Create_Click(object sender, EventArgs e)
        {
            CreateAction action = new CreateAction((int)selectedNode, ((ToolStripItem)sender).Text);
            action.Position = new Vector3D(0, 0, 0);
            Record(action);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (selectedNode != Engine.Root.Id)
            {
                Record(new DeleteAction((int)Engine.GetNode(selectedNode).Parent.Id, (int)selectedNode));
            }
        }

        private void sceneTree_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                Delete_Click(sender, e);
            }
        }

        private void sceneTree_ItemDrag(object sender, ItemDragEventArgs e)
        {
            DoDragDrop(e.Item, DragDropEffects.Move);
        }

        private void sceneTree_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void sceneTree_DragDrop(object sender, DragEventArgs e)
        {
            TreeNode target = sceneTree.GetNodeAt(sceneTree.PointToClient(new Point(e.X, e.Y)));
            TreeNode dragged = (TreeNode)e.Data.GetData(typeof(TreeNode));
            if (target != null)
            {
                ReparentNode(uint.Parse(dragged.Name), uint.Parse(target.Name));
            }
        }

        /// <summary>
        /// Records a move of the node under a new parent; the root, and a move under the node
        /// itself or one of its children, are refused.
        /// </summary>
        internal void ReparentNode(uint id, uint parent)
        {
            SceneNode node = Engine.GetNode(id);
            for (SceneNode above = Engine.GetNode(parent); above != null; above = above.Parent)
            {
                if (above == node)
                {
                    return;
                }
            }
            Record(new ParentAction(id, parent, node.Parent.Id, (uint)node.Parent.Children.IndexOf(node)));
        }

        private void OpenLevel_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Level files (*.xml)|*.xml|All files (*.*)|*.*";
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                LoadLevel(dialog.FileName);
            }
        }

        /// <summary>
        /// The sender is the clicked recent-files item, whose text is the path.
        /// </summary>
        private void Settings_LoadLevelClick(object sender, EventArgs e)
        {
            string path = ((ToolStripItem)sender).Text;
            if (File.Exists(path))
            {
                LoadLevel(path);
            }
            else
            {
                settings.RemoveRecentFile(path);
            }
        }
    }
}
