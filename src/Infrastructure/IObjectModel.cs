using System;

namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// The instrument's object model: its entries, named by path such as
    /// "Instrument.AutoFunctions.AutoFocuses.AutoFocusE.DwellTime".
    /// </summary>
    public interface IObjectModel
    {
        /// <summary>
        /// Gets the value of the named entry.
        /// </summary>
        object GetValue(string objectName);

        /// <summary>
        /// Sets the value of the named entry.
        /// </summary>
        void SetValue(string objectName, object value);

        /// <summary>
        /// Raised with the entry's name when an entry changes.
        /// </summary>
        event EventHandler<EventArgs<string>> ValueChanged;
    }
}
