using System;

namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// Event data carrying one value.
    /// </summary>
    public class EventArgs<T> : EventArgs
    {
        public EventArgs(T value)
        {
            this.Value = value;
        }

        /// <summary>
        /// The value the event reports.
        /// </summary>
        public T Value { get; }
    }
}
