/*
 * Base provider of context actions: it keeps the model and returns an empty group unless a
 * subclass overrides GetContextActions.
 */
namespace ZenteLor.Model.Context
{
    public class ContextManager
    {
        MainModel _model;

        public ContextManager(MainModel model)
        {
            this._model = model;
        }

        public virtual ContextActionGroup GetContextActions(ContextInfo context)
        {
            return new ContextActionGroup();
        }
    }
}
