/*
 * Contract for an undoable action: run, reverse, report whether each is possible, and try merging
 * with a following action.
 */
namespace GuiLabs.Undo
{
    public interface IAction
    {
        void Execute();
        void UnExecute();
        bool CanExecute();
        bool CanUnExecute();
        bool TryToMerge(IAction followingAction);
        bool AllowToMergeWithPrevious { get; set; }
    }
}
