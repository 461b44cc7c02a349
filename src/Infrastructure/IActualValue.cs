using System;

namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// A setting held on the instrument, read and written as <typeparamref name="T"/>.
    /// </summary>
    public interface IActualValue<T>
    {
        /// <summary>
        /// The setting's value on the instrument.
        /// </summary>
        T Value { get; set; }

        /// <summary>
        /// Raised with the new value when the setting changes on the instrument.
        /// </summary>
        event EventHandler<EventArgs<T>> ActualValueChanged;
    }
}
