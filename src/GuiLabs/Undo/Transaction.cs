/*
 * Transaction that gathers its actions in a MultiAction and, on commit, gives that group the
 * transaction's own delayed flag before the base commit runs.
 */
namespace GuiLabs.Undo
{
    public class Transaction : TransactionBase
    {
        protected Transaction(ActionManager actionManager, bool delayed)
            : base(actionManager, delayed)
        {
            accumulatingAction = new MultiAction();
        }

        public static Transaction Create(ActionManager actionManager, bool delayed)
        {
            return new Transaction(actionManager, delayed);
        }

        public static Transaction Create(ActionManager actionManager)
        {
            return Create(actionManager, true);
        }

        public override void Commit()
        {
            // The flag is copied at commit, so a change to IsDelayed after creation still decides
            // whether the group's first Execute runs its actions or only re-arms.
            AccumulatingAction.IsDelayed = this.IsDelayed;
            base.Commit();
        }
    }
}
