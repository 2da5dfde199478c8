/*
 * Connects the editor's undo and redo toolbar buttons, menu items and Ctrl+Z/Ctrl+Y keys to a
 * GuiLabs ActionManager. After each step it refreshes the property grid and the button states.
 * Each action class carries the data of one editor change. Executing or undoing most of them only
 * sets IsUndoAction and raises the class's static OnExecute event, so subscribed handlers do the
 * actual work in either direction. SetCustomPropertyAction also writes the property value itself
 * and keeps the previous value for undo.
 */
using System;
using GuiLabs.Undo;

namespace OctoEditor
{
    public class UndoSystem
    {
        /// <summary>
        /// Shared history. CustomProperty records into it and checks its ActionIsExecuting flag;
        /// replacing it through the setter swaps the whole history.
        /// </summary>
        private ActionManager actionManager = new ActionManager();
        public ActionManager ActionManager
        {
            get
            {
                return this.actionManager;
            }
            set
            {
                actionManager = value;
            }
        }

        /// <summary>
        /// While true, CustomProperty.SetProperty records nothing, so values can be assigned
        /// without creating undo steps.
        /// </summary>
        private bool blockRecording = false;
        public bool BlockRecording
        {
            get
            {
                return this.blockRecording;
            }
            set
            {
                this.blockRecording = value;
            }
        }

        /// <summary>
        /// Toolbar buttons and menu items share the same handlers, so Editor.Instance and these
        /// controls must exist before an UndoSystem is constructed.
        /// </summary>
        public UndoSystem()
        {
            Editor.Instance.tool_Undo.Click += new EventHandler(Undo_Click);
            Editor.Instance.tool_Redo.Click += new EventHandler(Redo_Click);

            Editor.Instance.undoToolStripMenuItem.Click += new EventHandler(Undo_Click);
            Editor.Instance.redoToolStripMenuItem.Click += new EventHandler(Redo_Click);
        }

        /// <summary>
        /// Enables each control from CanUndo and CanRedo. Call it after any change to the history,
        /// as SetProperty, UndoAction and RedoAction do.
        /// </summary>
        public void UpdateUndoRedoButtons()
        {
            Editor.Instance.tool_Undo.Enabled = Editor.Instance.UndoSystem.ActionManager.CanUndo;
            Editor.Instance.tool_Redo.Enabled = Editor.Instance.UndoSystem.ActionManager.CanRedo;

            Editor.Instance.undoToolStripMenuItem.Enabled = Editor.Instance.UndoSystem.ActionManager.CanUndo;
            Editor.Instance.redoToolStripMenuItem.Enabled = Editor.Instance.UndoSystem.ActionManager.CanRedo;
        }

        public void Undo_Click(Object sender, EventArgs e)
        {
            UndoAction();
        }
        /// <summary>
        /// Refresh followed by Update makes the property grid repaint at once with the values the
        /// undone action restored.
        /// </summary>
        public void UndoAction()
        {
            this.actionManager.Undo();
            Editor.Instance.PropertyGrid1.Refresh();
            Editor.Instance.PropertyGrid1.Update();
            UpdateUndoRedoButtons();
        }

        public void Redo_Click(Object sender, EventArgs e)
        {
            RedoAction();
        }
        public void RedoAction()
        {
            this.actionManager.Redo();
            Editor.Instance.PropertyGrid1.Refresh();
            Editor.Instance.PropertyGrid1.Update();
            UpdateUndoRedoButtons();
        }

        /// <summary>
        /// Compares the key name as text. Ctrl+Z undoes and Ctrl+Y redoes, each only when the
        /// manager reports a step is available; any other key is ignored.
        /// </summary>
        public static void HandleKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control && e.KeyCode.ToString() == "Z")
            {
                if (Editor.Instance.UndoSystem.ActionManager.CanUndo)
                {
                    Editor.Instance.UndoSystem.Undo_Click(sender, e);
                }
            }
            else if (e.Control && e.KeyCode.ToString() == "Y")
            {
                if (Editor.Instance.UndoSystem.ActionManager.CanRedo)
                {
                    Editor.Instance.UndoSystem.Redo_Click(sender, e);
                }
            }
        }
    }

    /// <summary>
    /// Selection change. Handlers choose between SceneNode and PreviousSceneNode using
    /// IsUndoAction.
    /// </summary>
    public class SelectNodeAction : AbstractAction
    {
        public int SceneNode;
        public int PreviousSceneNode;
        /// <summary>
        /// False while executing and true while undoing, which tells the shared OnExecute handlers
        /// which direction to apply.
        /// </summary>
        public Boolean IsUndoAction = true;

        public static event EventHandler OnExecute;

        public SelectNodeAction(int pNewNode, int pPrevNode)
        {
            SceneNode = pNewNode;
            PreviousSceneNode = pPrevNode;
        }

        protected override void ExecuteCore()
        {
            IsUndoAction = false;
            OnExecute.Invoke(this, null);
        }

        protected override void UnExecuteCore()
        {
            IsUndoAction = true;
            OnExecute.Invoke(this, null);
        }
    }

    /// <summary>
    /// One property edit, undoable by writing OldValue back through the same CustomProperty.
    /// </summary>
    public class SetCustomPropertyAction : AbstractAction
    {
        public CustomClass Class;
        public CustomProperty Property;
        public Object Value;
        public Object OldValue;
        public uint SceneNode;
        public PropertyGridType Type;
        public string Name;

        public int Index = 0;

        /// <summary>
        /// Looks the property up again by name in prop.Class rather than keeping prop, so
        /// prop.Class must not be null.
        /// </summary>
        public SetCustomPropertyAction(uint nodeID, PropertyGridType type, int index, CustomProperty prop, string propertyName, Object value)
        {
            Class = prop.Class;
            Name = propertyName;
            Property = Class[propertyName];
            Value = value;
            SceneNode = nodeID;
            Type = type;
            Index = index;
        }

        private Boolean isUndoAction;
        public Boolean IsUndoAction
        {
            get
            {
                return this.isUndoAction;
            }
            set
            {
                this.isUndoAction = value;
            }
        }

        public static event EventHandler OnExecute;

        /// <summary>
        /// OldValue is taken at execution time, so a redo captures whatever value the property
        /// holds then. The assignment to Property.Value happens while the manager marks an action
        /// as executing, so CustomProperty does not record it again.
        /// </summary>
        protected override void ExecuteCore()
        {
            IsUndoAction = false;

            OldValue = Property.Value;
            Property.Value = Value;

            OnExecute.Invoke(this, null);
        }

        /// <summary>
        /// Restores the value through the same setter, which again records nothing because an
        /// action is executing.
        /// </summary>
        protected override void UnExecuteCore()
        {
            IsUndoAction = true;

            Property.Value = OldValue;

            OnExecute.Invoke(this, null); 
        }
    }

    /// <summary>
    /// Holds the parent and node identifiers that the OnExecute handlers need to delete the node or
    /// put it back.
    /// </summary>
    public class DeleteAction : AbstractAction
    {
        public int ParentNode;
        public int SceneNode;
        public Boolean IsUndoAction = true;

        public static event EventHandler OnExecute;

        public DeleteAction(int parentObject, int node)
        {
            ParentNode = parentObject;
            SceneNode = node;          
        }

        protected override void ExecuteCore()
        {
            IsUndoAction = false;
            OnExecute.Invoke(this, null);
        }

        protected override void UnExecuteCore()
        {
            IsUndoAction = true;
            OnExecute.Invoke(this, null); 
        }
    }

    public class CreateAction : AbstractAction
    {
        public int ParentNode;
        public string NodeType;
        public Boolean IsUndoAction = true;
        /// <summary>
        /// The constructor leaves Position and SceneNode unset, so other code has to fill them in.
        /// </summary>
        public Vector3D Position;
        public uint SceneNode;
        public static event EventHandler OnExecute;

        public CreateAction(int parentObject, string type)
        {
            ParentNode = parentObject;
            NodeType = type;
        }

        protected override void ExecuteCore()
        {
            IsUndoAction = false;
            OnExecute.Invoke(this, null);
        }

        protected override void UnExecuteCore()
        {
            IsUndoAction = true;
            OnExecute.Invoke(this, null); 
        }

        /// <summary>
        /// Returning false keeps each creation as its own undo step instead of letting the manager
        /// merge it with the next recorded action.
        /// </summary>
        public override bool TryToMerge(IAction followingAction)
        {
            return false;
        }
    }

     public class ParentAction : AbstractAction
    {
        public uint OldParentNode;
        public uint NewParentNode;
        public uint SceneNode;
        public uint Index;
        public Boolean IsUndoAction = true;

        public static event EventHandler OnExecute;

        /// <summary>
        /// Keeps both parents and the index so handlers can move the node to NewParentNode on
        /// execute and back to OldParentNode on undo.
        /// </summary>
        public ParentAction(uint node, uint newParent, uint oldParent, uint index)
        {
            SceneNode = node;
            NewParentNode = newParent;
            OldParentNode = oldParent;
            Index = index;
        }

        protected override void ExecuteCore()
        {
            IsUndoAction = false;
            OnExecute.Invoke(this, null);
        }

        protected override void UnExecuteCore()
        {
            IsUndoAction = true;
            OnExecute.Invoke(this, null);
        }

        /// <summary>
        /// As in CreateAction, each reparenting stays a separate undo step.
        /// </summary>
        public override bool TryToMerge(IAction followingAction)
        {
            return false;
        }
    }
}
