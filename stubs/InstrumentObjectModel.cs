// Stand-in for the instrument's object-model server, which can't be had here: its entries live in memory.
using System;
using System.Collections.Generic;
using Rendario.Applications.SAL.Infrastructure;

namespace Stubs
{
    /// <summary>
    /// In-memory object model: entries are stored under their names, and each write is reported.
    /// Whoever plays the instrument sets the entries; none is set beforehand.
    /// </summary>
    public class InstrumentObjectModel : IObjectModel
    {
        /// <summary>
        /// Returns the stored value; a name never set fails as the dictionary does.
        /// </summary>
        public object GetValue(string objectName)
        {
            return this.entries[objectName];
        }

        /// <summary>
        /// Stores the value under its name and raises <see cref="ValueChanged"/>.
        /// </summary>
        public void SetValue(string objectName, object value)
        {
            this.entries[objectName] = value;
            this.ValueChanged?.Invoke(this, new EventArgs<string>(objectName));
        }

        public event EventHandler<EventArgs<string>> ValueChanged;

        private Dictionary<string, object> entries = new Dictionary<string, object>();
    }
}
