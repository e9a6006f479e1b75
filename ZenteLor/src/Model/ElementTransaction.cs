using System;
using System.Diagnostics;

namespace ZenteLor.Model
{
    /// <summary>
    /// While this lives the element is Idle. Disposing puts back the state captured at
    /// construction.
    /// </summary>
    [DebuggerStepThrough]
    public sealed class ElementTransaction : IDisposable
    {
        private readonly IStateModelElement _modelElement;
        private readonly ElementState _originalState;

        /// <summary>
        /// Initializes a new instance of the <see cref="ZenteLor.Model.ElementTransaction"/> class.
        /// </summary>
        /// <param name="element">Element.</param>
        internal ElementTransaction(IStateModelElement element)
        {
            // The state is read before forcing Idle. A nested transaction therefore captures Idle
            // and restores Idle, leaving the outer one to restore the real state.
            this._originalState = element.State;
            this._modelElement = element;

            this._modelElement.State = ElementState.Idle;
        }

        /// <summary>
        /// Commit the changes of this transaction by restoring the original state.
        /// </summary>
        public void Commit()
        {
            // This sets the state again on each call. Commit followed by Dispose writes the same
            // value twice.
            this._modelElement.State = this._originalState;
        }

        /// <summary>
        /// Commits the transaction.
        /// </summary>
        public void Dispose()
        {
            // With a using block, the original state is restored even when the body throws.
            this.Commit();
        }
    }
}
