namespace GuiLabs.Undo
{
    /// <summary>
    /// Opens itself on the manager when created; Commit, or Dispose at the end of a using block,
    /// records the accumulated actions as one step.
    /// </summary>
    public abstract class TransactionBase : ITransaction
    {
        protected IMultiAction accumulatingAction;
        public IMultiAction AccumulatingAction
        {
            get { return this.accumulatingAction; }
        }

        private bool isDelayed;
        public bool IsDelayed
        {
            get { return this.isDelayed; }
            set { this.isDelayed = value; }
        }

        private ActionManager actionManager;

        protected TransactionBase(ActionManager actionManager, bool isDelayed)
        {
            this.actionManager = actionManager;
            this.isDelayed = isDelayed;
            actionManager.OpenTransaction(this);
        }

        public virtual void Commit()
        {
            actionManager.CommitTransaction(this);
        }

        public void Dispose()
        {
            Commit();
        }
    }
}
