namespace GuiLabs.Undo
{
    /// <summary>
    /// Base of a single action: Execute and UnExecute run ExecuteCore and UnExecuteCore in turn,
    /// so an action is never executed twice in a row.
    /// </summary>
    public abstract class AbstractAction : IAction
    {
        private int executeCount = 0;

        private bool allowToMergeWithPrevious = false;
        public bool AllowToMergeWithPrevious
        {
            get { return this.allowToMergeWithPrevious; }
            set { this.allowToMergeWithPrevious = value; }
        }

        public void Execute()
        {
            if (CanExecute())
            {
                ExecuteCore();
                executeCount++;
            }
        }

        public void UnExecute()
        {
            if (CanUnExecute())
            {
                UnExecuteCore();
                executeCount--;
            }
        }

        protected abstract void ExecuteCore();

        protected abstract void UnExecuteCore();

        public virtual bool CanExecute()
        {
            return executeCount == 0;
        }

        public virtual bool CanUnExecute()
        {
            return !CanExecute();
        }

        /// <summary>
        /// Returns true when followingAction was taken into this action; the default takes none.
        /// </summary>
        public virtual bool TryToMerge(IAction followingAction)
        {
            return false;
        }
    }
}
