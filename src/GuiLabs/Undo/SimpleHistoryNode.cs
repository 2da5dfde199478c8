namespace GuiLabs.Undo
{
    /// <summary>
    /// A state between two steps of the history: the action that led here and the one that
    /// leads on.
    /// </summary>
    public class SimpleHistoryNode
    {
        public IAction PreviousAction;
        public SimpleHistoryNode PreviousNode;
        public IAction NextAction;
        public SimpleHistoryNode NextNode;
    }
}
