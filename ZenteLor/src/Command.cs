/*
 * Abstract base for a paired Execute and Rollback action on a model element, bound at construction
 * to one Project while Model stays settable.
 */
namespace ZenteLor {
    #region

    using Model;

    #endregion

    public abstract class Command<TModel> where TModel : class, IModelElement {
        private readonly Project _project;
        public TModel Model { get; set; }
        public Project Project { get { return _project; } }
        public abstract void Execute();
        public abstract void Rollback();

        protected Command(Project project) { _project = project; }
    }
}
