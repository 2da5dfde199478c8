/*
 * Unit tests for the GuiLabs.Undo ActionManager, using a logging action to record the exact order
 * in which actions run and are reversed. Each test builds a fresh manager and log and then checks
 * the log and the CanUndo and CanRedo flags. The tests cover recording, undo and redo, dropping
 * redo history, merging, and delayed or immediate transactions. Test parallelization is turned off
 * for the whole assembly.
 */
using System.Collections.Generic;
using GuiLabs.Undo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OctoEditor.Tests
{
    public class UndoTests
    {
        /// <summary>
        /// Writes "+name" to the log when it runs and "-name" when it is undone.
        /// </summary>
        class LogAction : AbstractAction
        {
            public List<string> Log;
            public string Name;
            /// <summary>
            /// Optional; when set, ExecuteCore checks it to mark runs that happen while the manager
            /// reports an action executing.
            /// </summary>
            public ActionManager Manager;
            /// <summary>
            /// Decides whether this action accepts the action recorded after it in TryToMerge.
            /// </summary>
            public bool Merges;

            public LogAction(List<string> log, string name)
            {
                Log = log;
                Name = name;
            }

            protected override void ExecuteCore()
            {
                // A trailing "!" means ActionIsExecuting was true during the run, so
                // RecordUndoRedo expects "+a!" both when recording and when redoing.
                Log.Add("+" + Name + (Manager != null && Manager.ActionIsExecuting ? "!" : ""));
            }

            protected override void UnExecuteCore()
            {
                Log.Add("-" + Name);
            }

            public override bool TryToMerge(IAction followingAction)
            {
                if (!Merges)
                {
                    return false;
                }
                // Appends the follower's name, so "a" absorbing "b" becomes "ab" and undoing that
                // single step logs "-ab".
                Name += ((LogAction)followingAction).Name;
                return true;
            }
        }

        [Fact]
        public void RecordUndoRedo()
        {
            ActionManager manager = new ActionManager();
            List<string> log = new List<string>();
            Assert.False(manager.CanUndo);
            LogAction action = new LogAction(log, "a");
            action.Manager = manager;
            manager.RecordAction(action);
            Assert.True(manager.CanUndo);
            Assert.False(manager.CanRedo);
            manager.Undo();
            Assert.False(manager.CanUndo);
            Assert.True(manager.CanRedo);
            manager.Redo();
            // Recording runs the action ("+a!"), Undo reverses it ("-a"), and Redo runs it again
            // ("+a!").
            Assert.Equal(new[] { "+a!", "-a", "+a!" }, log);
            Assert.False(manager.ActionIsExecuting);
        }

        [Fact]
        public void RecordAfterUndoDropsRedo()
        {
            ActionManager manager = new ActionManager();
            List<string> log = new List<string>();
            manager.RecordAction(new LogAction(log, "a"));
            manager.RecordAction(new LogAction(log, "b"));
            manager.Undo();
            // Recording c after undoing b clears the redo history, so b is never run again and the
            // next two undos log "-c" then "-a".
            manager.RecordAction(new LogAction(log, "c"));
            Assert.False(manager.CanRedo);
            manager.Undo();
            manager.Undo();
            Assert.False(manager.CanUndo);
            Assert.Equal(new[] { "+a", "+b", "-b", "+c", "-c", "-a" }, log);
        }

        [Fact]
        public void MergeOnlyWhenAllowedAndAccepted()
        {
            ActionManager manager = new ActionManager();
            List<string> log = new List<string>();
            LogAction first = new LogAction(log, "a");
            first.Merges = true;
            manager.RecordAction(first);
            LogAction merged = new LogAction(log, "b");
            merged.AllowToMergeWithPrevious = true;
            manager.RecordAction(merged);
            // Merging needs both sides to agree: b allows merging with the previous action and a
            // accepts it. Here c has Merges false, so d's request is refused and three undo steps
            // remain.
            manager.RecordAction(new LogAction(log, "c"));
            LogAction refused = new LogAction(log, "d");
            refused.AllowToMergeWithPrevious = true;
            manager.RecordAction(refused);
            manager.Undo();
            manager.Undo();
            manager.Undo();
            Assert.False(manager.CanUndo);
            Assert.Equal(new[] { "+a", "+b", "+c", "+d", "-d", "-c", "-ab" }, log);
        }

        [Fact]
        public void DelayedTransactionRunsOnCommitAsOneStep()
        {
            ActionManager manager = new ActionManager();
            List<string> log = new List<string>();
            // With the default Create, recorded actions are held in AccumulatingAction and only
            // run when the using block disposes the transaction. A single Undo then reverses both
            // actions in reverse order.
            using (Transaction transaction = Transaction.Create(manager))
            {
                manager.RecordAction(new LogAction(log, "a"));
                manager.RecordAction(new LogAction(log, "b"));
                Assert.Empty(log);
                Assert.Equal(2, transaction.AccumulatingAction.Count);
            }
            manager.Undo();
            Assert.False(manager.CanUndo);
            manager.Redo();
            Assert.Equal(new[] { "+a", "+b", "-b", "-a", "+a", "+b" }, log);
        }

        [Fact]
        public void ImmediateTransactionRunsOnceAtRecord()
        {
            ActionManager manager = new ActionManager();
            List<string> log = new List<string>();
            // Passing false runs each action as soon as it is recorded. Commit does not run them
            // again, yet one Undo still reverses both.
            Transaction transaction = Transaction.Create(manager, false);
            manager.RecordAction(new LogAction(log, "a"));
            manager.RecordAction(new LogAction(log, "b"));
            Assert.Equal(new[] { "+a", "+b" }, log);
            transaction.Commit();
            Assert.Equal(new[] { "+a", "+b" }, log);
            manager.Undo();
            manager.Redo();
            Assert.Equal(new[] { "+a", "+b", "-b", "-a", "+a", "+b" }, log);
        }
    }
}
