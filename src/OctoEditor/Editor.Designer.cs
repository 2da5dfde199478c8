namespace OctoEditor
{
    partial class Editor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new OctoEditor.MenuStripEx();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openLevelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recentFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.useUnrealControlsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.useHighLevelShadersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new OctoEditor.ToolStripEx();
            this.tool_Undo = new System.Windows.Forms.ToolStripButton();
            this.tool_Redo = new System.Windows.Forms.ToolStripButton();
            this.tool_Delete = new System.Windows.Forms.ToolStripButton();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.sceneTree = new OctoEditor.MyTreeView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabSceneNode = new System.Windows.Forms.TabPage();
            this.PropertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.tabMaterial = new System.Windows.Forms.TabPage();
            this.PropertyGrid2 = new System.Windows.Forms.PropertyGrid();
            this.tabAnimator = new System.Windows.Forms.TabPage();
            this.PropertyGrid3 = new System.Windows.Forms.PropertyGrid();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabSceneNode.SuspendLayout();
            this.tabMaterial.SuspendLayout();
            this.tabAnimator.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.createToolStripMenuItem,
            this.optionsToolStripMenuItem});
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Text = "menuStrip";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openLevelToolStripMenuItem,
            this.recentFiles});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openLevelToolStripMenuItem
            // 
            this.openLevelToolStripMenuItem.Name = "openLevelToolStripMenuItem";
            this.openLevelToolStripMenuItem.Text = "&Open level...";
            this.openLevelToolStripMenuItem.Click += new System.EventHandler(this.OpenLevel_Click);
            // 
            // recentFiles
            // 
            this.recentFiles.Name = "recentFiles";
            this.recentFiles.Text = "&Recent files";
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Image = global::OctoEditor.Properties.Resources.buttonUndo_Image;
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Z";
            this.undoToolStripMenuItem.Text = "&Undo";
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Image = global::OctoEditor.Properties.Resources.buttonRedo_Image;
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Y";
            this.redoToolStripMenuItem.Text = "&Redo";
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::OctoEditor.Properties.Resources.buttonDelete_Image;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Text = "&Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.Delete_Click);
            // 
            // createToolStripMenuItem
            // 
            this.createToolStripMenuItem.Name = "createToolStripMenuItem";
            this.createToolStripMenuItem.Text = "&Create";
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.useUnrealControlsToolStripMenuItem,
            this.useHighLevelShadersToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Text = "&Options";
            // 
            // useUnrealControlsToolStripMenuItem
            // 
            this.useUnrealControlsToolStripMenuItem.CheckOnClick = true;
            this.useUnrealControlsToolStripMenuItem.Name = "useUnrealControlsToolStripMenuItem";
            this.useUnrealControlsToolStripMenuItem.Text = "Use Unreal Controls";
            // 
            // useHighLevelShadersToolStripMenuItem
            // 
            this.useHighLevelShadersToolStripMenuItem.Checked = true;
            this.useHighLevelShadersToolStripMenuItem.CheckOnClick = true;
            this.useHighLevelShadersToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.useHighLevelShadersToolStripMenuItem.Name = "useHighLevelShadersToolStripMenuItem";
            this.useHighLevelShadersToolStripMenuItem.Text = "Use High Level Shaders";
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tool_Undo,
            this.tool_Redo,
            this.tool_Delete});
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Text = "toolStrip";
            // 
            // tool_Undo
            // 
            this.tool_Undo.Image = global::OctoEditor.Properties.Resources.buttonUndo_Image;
            this.tool_Undo.Name = "tool_Undo";
            this.tool_Undo.Text = "Undo";
            // 
            // tool_Redo
            // 
            this.tool_Redo.Image = global::OctoEditor.Properties.Resources.buttonRedo_Image;
            this.tool_Redo.Name = "tool_Redo";
            this.tool_Redo.Text = "Redo";
            // 
            // tool_Delete
            // 
            this.tool_Delete.Image = global::OctoEditor.Properties.Resources.buttonDelete_Image;
            this.tool_Delete.Name = "tool_Delete";
            this.tool_Delete.Text = "Delete";
            this.tool_Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.sceneTree);
            this.splitContainer.Panel2.Controls.Add(this.tabControl);
            this.splitContainer.Size = new System.Drawing.Size(800, 511);
            this.splitContainer.SplitterDistance = 260;
            // 
            // sceneTree
            // 
            this.sceneTree.AllowDrop = true;
            this.sceneTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sceneTree.HideSelection = false;
            this.sceneTree.ImageList = this.imageList;
            this.sceneTree.Name = "sceneTree";
            this.sceneTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.sceneTree_AfterSelect);
            this.sceneTree.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.sceneTree_ItemDrag);
            this.sceneTree.DragOver += new System.Windows.Forms.DragEventHandler(this.sceneTree_DragOver);
            this.sceneTree.DragDrop += new System.Windows.Forms.DragEventHandler(this.sceneTree_DragDrop);
            this.sceneTree.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sceneTree_KeyDown);
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabSceneNode);
            this.tabControl.Controls.Add(this.tabMaterial);
            this.tabControl.Controls.Add(this.tabAnimator);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            // 
            // tabSceneNode
            // 
            this.tabSceneNode.Controls.Add(this.PropertyGrid1);
            this.tabSceneNode.Name = "tabSceneNode";
            this.tabSceneNode.Text = "Scene node";
            // 
            // PropertyGrid1
            // 
            this.PropertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PropertyGrid1.Name = "PropertyGrid1";
            // 
            // tabMaterial
            // 
            this.tabMaterial.Controls.Add(this.PropertyGrid2);
            this.tabMaterial.Name = "tabMaterial";
            this.tabMaterial.Text = "Material";
            // 
            // PropertyGrid2
            // 
            this.PropertyGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PropertyGrid2.Name = "PropertyGrid2";
            // 
            // tabAnimator
            // 
            this.tabAnimator.Controls.Add(this.PropertyGrid3);
            this.tabAnimator.Name = "tabAnimator";
            this.tabAnimator.Text = "Animator";
            // 
            // PropertyGrid3
            // 
            this.PropertyGrid3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PropertyGrid3.Name = "PropertyGrid3";
            // 
            // Editor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.Icon = global::OctoEditor.Properties.Resources.IconOctodad;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "Editor";
            this.Text = "OctoEditor";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(OctoEditor.UndoSystem.HandleKeyDown);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabSceneNode.ResumeLayout(false);
            this.tabMaterial.ResumeLayout(false);
            this.tabAnimator.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private OctoEditor.MenuStripEx menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openLevelToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem recentFiles;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem createToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem useUnrealControlsToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem useHighLevelShadersToolStripMenuItem;
        private OctoEditor.ToolStripEx toolStrip;
        internal System.Windows.Forms.ToolStripButton tool_Undo;
        internal System.Windows.Forms.ToolStripButton tool_Redo;
        internal System.Windows.Forms.ToolStripButton tool_Delete;
        private System.Windows.Forms.SplitContainer splitContainer;
        internal OctoEditor.MyTreeView sceneTree;
        internal System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabSceneNode;
        internal System.Windows.Forms.PropertyGrid PropertyGrid1;
        private System.Windows.Forms.TabPage tabMaterial;
        internal System.Windows.Forms.PropertyGrid PropertyGrid2;
        private System.Windows.Forms.TabPage tabAnimator;
        internal System.Windows.Forms.PropertyGrid PropertyGrid3;
    }
}
