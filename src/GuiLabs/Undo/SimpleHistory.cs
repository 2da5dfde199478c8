/*
 * Keeps undo history as a chain of nodes. Each node holds the action leading back to the previous
 * node and the action leading forward to the next, and currentState marks where the document
 * stands. AppendAction links a new node after the current one. MoveBack unexecutes the action
 * behind and steps back, and MoveForward re-executes the action ahead and steps forward. Every
 * change raises CollectionChanged so listeners can refresh.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace GuiLabs.Undo
{
    /// <summary>
    /// A linear history: appending after an undo drops the steps that could have been redone.
    /// </summary>
    class SimpleHistory : IActionHistory
    {
        /// <summary>
        /// An empty start node with no previous action, so CanMoveBack is false once every step is
        /// undone.
        /// </summary>
        private SimpleHistoryNode head = new SimpleHistoryNode();
        private SimpleHistoryNode currentState;
        public SimpleHistoryNode CurrentState
        {
            get { return this.currentState; }
        }

        public event EventHandler CollectionChanged;

        public SimpleHistory()
        {
            currentState = head;
        }

        /// <summary>
        /// Appends an action that has already run; returns false when the previous step merged it.
        /// </summary>
        public bool AppendAction(IAction newAction)
        {
            // A merge needs a previous action, the new action's consent and the previous action's
            // agreement; because of short-circuiting, TryToMerge runs only when both earlier
            // checks pass.
            bool merged = currentState.PreviousAction != null && newAction.AllowToMergeWithPrevious
                && currentState.PreviousAction.TryToMerge(newAction);
            if (!merged)
            {
                currentState.NextAction = newAction;
                currentState.NextNode = new SimpleHistoryNode();
                // The new node's back pointers let MoveBack unexecute this action and return to
                // the current node.
                currentState.NextNode.PreviousAction = newAction;
                currentState.NextNode.PreviousNode = currentState;
                currentState = currentState.NextNode;
            }
            RaiseCollectionChanged();
            return !merged;
        }

        public void Clear()
        {
            head = new SimpleHistoryNode();
            currentState = head;
            RaiseCollectionChanged();
        }

        public bool CanMoveBack
        {
            get { return currentState.PreviousAction != null; }
        }

        public bool CanMoveForward
        {
            get { return currentState.NextAction != null; }
        }

        public void MoveBack()
        {
            // Callers must check CanMoveBack first, as ActionManager.Undo does; the position moves
            // only after UnExecute returns, so a throwing action leaves it unchanged.
            currentState.PreviousAction.UnExecute();
            currentState = currentState.PreviousNode;
            RaiseCollectionChanged();
        }

        public void MoveForward()
        {
            currentState.NextAction.Execute();
            currentState = currentState.NextNode;
            RaiseCollectionChanged();
        }

        public int Length
        {
            get
            {
                // Counts every action in the chain, redoable ones included: after two appends and
                // one MoveBack, Length is 2 while EnumUndoableActions yields one action.
                int length = 0;
                foreach (IAction action in this)
                {
                    length++;
                }
                return length;
            }
        }

        public IEnumerable<IAction> EnumUndoableActions()
        {
            for (SimpleHistoryNode node = head; node != currentState; node = node.NextNode)
            {
                yield return node.NextAction;
            }
        }

        public IEnumerator<IAction> GetEnumerator()
        {
            // Stops at the first node with no forward action, which is the newest node after any
            // append.
            for (SimpleHistoryNode node = head; node.NextAction != null; node = node.NextNode)
            {
                yield return node.NextAction;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private void RaiseCollectionChanged()
        {
            if (CollectionChanged != null)
            {
                CollectionChanged(this, EventArgs.Empty);
            }
        }
    }
}
