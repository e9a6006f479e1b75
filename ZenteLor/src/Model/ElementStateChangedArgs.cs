namespace ZenteLor.Model
{
    #region using directives

    using System;

    #endregion

    /// <summary>
    /// <see cref="EventArgs"/> containing the old and new <see cref="ElementState"/>.
    /// </summary>
    public class ElementStateChangedArgs : EventArgs
    {
        /// <summary>
        /// Represent an <see cref="ElementStateChangedArgs"/> which indicate a change from <see cref="ElementState.Active"/> to <see cref="ElementState.Idle"/>.
        /// </summary>
        public static readonly ElementStateChangedArgs ActiveToIdle = new ElementStateChangedArgs(ElementState.Active, ElementState.Idle); 

        /// <summary>
        /// Represent an <see cref="ElementStateChangedArgs"/> which indicate a change from <see cref="ElementState.Idle"/> to <see cref="ElementState.Active"/>.
        /// </summary>
        public static readonly ElementStateChangedArgs IdleToActive = new ElementStateChangedArgs(ElementState.Idle, ElementState.Active);

        public ElementState OldValue { get; }

        public ElementState NewValue { get; }
        /// <summary>
        /// Each instance is immutable once built, so the shared static ones are not affected by
        /// handlers.
        /// </summary>
        private ElementStateChangedArgs(ElementState oldValue, ElementState newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }
    }
}
