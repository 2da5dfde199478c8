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
}
