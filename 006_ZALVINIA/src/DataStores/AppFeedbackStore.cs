/*
 * Names the AppFeedback entity store with the identifier string "AppFeedback", returned on every
 * read.
 */
namespace DataStores
{
    public class AppFeedbackStore : BaseStore<Shared.Models.AppFeedback>, IAppFeedbackStore
    {
        public override string Identifier
        {
            get
            {
                return "AppFeedback";
            }
        }
    }
}
