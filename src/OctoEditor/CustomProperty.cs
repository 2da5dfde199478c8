/*
 * Wraps one editable property of a CustomClass together with the scene node pointer and index it
 * belongs to. Reading Value returns the cached object. Assigning it first records a
 * SetCustomPropertyAction in the editor's undo system, then stores the new value. The action's
 * grid type comes from comparing the owning CustomClass with the editor's material and animator
 * property sets.
 */
using System;

namespace OctoEditor
{
    public class CustomProperty
    {
        /// <summary>
        /// Owning property set. SetProperty compares it with the editor's sets, and the recorded
        /// action looks this property up in it by name, so it must be assigned before Value is set.
        /// </summary>
        public CustomClass Class;
        private Type type;
        private string sName = string.Empty;
        private bool bReadOnly = false;
        private bool bVisible = true;
        private Object objValue = null;
        private string sCategory = string.Empty;
        private string sDescription = string.Empty;

        /// <summary>
        /// Node identifier and position, passed unchanged into each recorded
        /// SetCustomPropertyAction so that its handlers can find the target again.
        /// </summary>
        public uint sceneNodePointer = 0;
        public int Index = 0;

        public CustomProperty(uint node, int index, string sName, Object value, Type type, Boolean bReadOnly, Boolean bVisible)
        {
            this.sceneNodePointer = node;
            this.sName = sName;
            this.objValue = value;
            this.type = type;
            this.bReadOnly = bReadOnly;
            this.bVisible = bVisible;
            this.Index = index;
        }

        public CustomProperty(uint node, int index, string sName, Object value, Type type, Boolean bReadOnly, Boolean bVisible, string sCategory, string sDescription)
        {
            this.sceneNodePointer = node;
            this.Index = index;
            this.sName = sName;
            this.objValue = value;
            this.type = type;
            this.bReadOnly = bReadOnly;
            this.bVisible = bVisible;
            this.sCategory = sCategory;
            this.sDescription = sDescription;
        }

        public Type Type
        {
            get
            {
                return this.type;
            }
        }

        public bool ReadOnly
        {
            get
            {
                return this.bReadOnly;
            }
        }

        public string Name
        {
            get
            {
                return this.sName;
            }
        }

        public bool Visible
        {
            get
            {
                return this.bVisible;
            }
        }

        public Object Value
        {
            get
            {
                return this.objValue;
            }
            // Recording comes before storing, so the action's execution still reads the old value
            // as its OldValue before writing the new one back through this setter.
            set
            {
                SetProperty(Name, value);
                this.objValue = value;
            }
        }

        public string Description
        {
            get
            {
                return this.sDescription;
            }
            set
            {
                this.sDescription = value;
            }
        }

        public string Category
        {
            get
            {
                return this.sCategory;
            }
            set
            {
                this.sCategory = value;
            }
        }

        /// <summary>
        /// Skips recording while recording is blocked or while an action is running. The second
        /// check stops the action's own assignment to Value from recording another action. The type
        /// defaults to SceneNode; for example, a property whose Class is
        /// Editor.Instance.propMaterial records with PropertyGridType.Material.
        /// </summary>
        protected void SetProperty(string propertyName, Object propertyValue)
        {
            if (!Editor.Instance.UndoSystem.BlockRecording && !Editor.Instance.UndoSystem.ActionManager.ActionIsExecuting)
            {
                PropertyGridType type = PropertyGridType.SceneNode;
                if (Class == Editor.Instance.propMaterial)
                    type = PropertyGridType.Material;

                if (Class == Editor.Instance.propAnimator)
                    type = PropertyGridType.Animator;

                SetCustomPropertyAction action = new SetCustomPropertyAction(sceneNodePointer, type, Index, this, propertyName, propertyValue);
                Editor.Instance.UndoSystem.ActionManager.RecordAction(action);
                Editor.Instance.UndoSystem.UpdateUndoRedoButtons();
            }
        }
    }
}
