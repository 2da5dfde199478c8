/*
 * Routes each recorded action either to the undo history or, while transactions are open, to the
 * group of the innermost one, and steps the history back and forward for Undo and Redo.
 * Transactions nest as a stack. Committing pops the top one and records its group through
 * RecordAction, so the group lands in the enclosing transaction or, at the outermost level, in the
 * history as one step. Every execution goes through Run, which keeps ActionIsExecuting true for
 * its whole extent.
 */
using System.Collections.Generic;

namespace GuiLabs.Undo
{
    /// <summary>
    /// Records actions as undoable steps and steps back and forward through them. While a
    /// transaction is open, recorded actions go into its group instead.
    /// </summary>
    public class ActionManager
    {
        private IActionHistory history = new SimpleHistory();
        private Stack<TransactionBase> transactions = new Stack<TransactionBase>();

        /// <summary>
        /// A counter rather than a flag, so a step that records or runs more actions inside Run
        /// keeps it above zero until the outermost step returns.
        /// </summary>
        private int executing = 0;
        /// <summary>
        /// True while an action executes or unexecutes through the manager.
        /// </summary>
        public bool ActionIsExecuting
        {
            get { return this.executing > 0; }
        }

        public bool CanUndo
        {
            get { return history.CanMoveBack; }
        }

        public bool CanRedo
        {
            get { return history.CanMoveForward; }
        }

        public void RecordAction(IAction action)
        {
            if (transactions.Count > 0)
            {
                TransactionBase transaction = transactions.Peek();
                transaction.AccumulatingAction.Add(action);
                if (!transaction.IsDelayed)
                {
                    Run(action.Execute);
                }
                return;
            }
            Run(action.Execute);
            // The action is appended only after Execute returns, so an action that throws never
            // enters the history.
            history.AppendAction(action);
        }

        public void Undo()
        {
            if (CanUndo)
            {
                Run(history.MoveBack);
            }
        }

        public void Redo()
        {
            if (CanRedo)
            {
                Run(history.MoveForward);
            }
        }

        internal void OpenTransaction(TransactionBase transaction)
        {
            transactions.Push(transaction);
        }

        internal void CommitTransaction(TransactionBase transaction)
        {
            // Popping first keeps the group from being added to itself and sends it one level out.
            transactions.Pop();
            RecordAction(transaction.AccumulatingAction);
        }

        private void Run(System.Action step)
        {
            executing++;
            try
            {
                step();
            }
            finally
            {
                executing--;
            }
        }
    }
}
