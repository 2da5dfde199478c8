using System;
using System.Collections.Generic;

namespace GuiLabs.Undo
{
    /// <summary>
    /// This is a composite action.
    /// It contains child actions and is itself an action.
    /// 
    /// It implements the IList[Action] interface since it is a list of actions.
    /// </summary>
    public interface IMultiAction : IAction, IList<IAction>
    {
        /// <summary>
        /// Transaction.Commit copies this flag from the transaction onto its grouped action.
        /// </summary>
        bool IsDelayed { get; set; }
    }

    public interface ITransaction : IDisposable
    {
        bool IsDelayed { get; set; }
        /// <summary>
        /// Collects the actions recorded during the transaction; Transaction creates it as a
        /// MultiAction.
        /// </summary>
        IMultiAction AccumulatingAction { get; }
    }

    /// <summary>
    /// Runs its actions in order and undoes them in reverse order. A group that is not delayed
    /// skips its first Execute, since its actions already ran when they were recorded.
    /// </summary>
    public class MultiAction : List<IAction>, IMultiAction
    {
        private bool isDelayed = true;
        public bool IsDelayed
        {
            get { return this.isDelayed; }
            set { this.isDelayed = value; }
        }

        private bool allowToMergeWithPrevious = false;
        public bool AllowToMergeWithPrevious
        {
            get { return this.allowToMergeWithPrevious; }
            set { this.allowToMergeWithPrevious = value; }
        }

        public void Execute()
        {
            if (!isDelayed)
            {
                isDelayed = true;
                return;
            }
            foreach (IAction action in this)
            {
                action.Execute();
            }
        }

        public void UnExecute()
        {
            for (int i = Count - 1; i >= 0; i--)
            {
                this[i].UnExecute();
            }
        }

        public bool CanExecute()
        {
            return true;
        }

        public bool CanUnExecute()
        {
            return true;
        }

        public bool TryToMerge(IAction followingAction)
        {
            return false;
        }
    }
}
