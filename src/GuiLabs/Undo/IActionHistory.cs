/*
 * Contract for a history of actions with a current position: it appends actions, clears, moves
 * back and forward, lists the undoable actions, exposes the current state and raises an event when
 * the collection changes.
 */
using System;
using System.Collections.Generic;

namespace GuiLabs.Undo
{
    interface IActionHistory : IEnumerable<IAction>
    {
        bool AppendAction(IAction newAction);
        void Clear();
        bool CanMoveBack { get; }
        bool CanMoveForward { get; }
        void MoveBack();
        void MoveForward();
        int Length { get; }
        SimpleHistoryNode CurrentState { get; }
        IEnumerable<IAction> EnumUndoableActions();

        event EventHandler CollectionChanged;
    }
}
