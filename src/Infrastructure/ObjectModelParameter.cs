using System;

namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// A setting bound to the named entry of the session's object model.
    /// </summary>
    /// <typeparam name="T">The type the setting is read and written as.</typeparam>
    public abstract class ObjectModelParameter<T> : IActualValue<T>
    {
        #region Construction

        protected ObjectModelParameter(ISessionInformation sessionInfo, string objectName)
        {
            this.objectModel = sessionInfo.ObjectModel;
            this.objectName = objectName;
            this.objectModel.ValueChanged += this.OnValueChanged;
        }

        #endregion

        #region IActualValue Members

        /// <summary>
        /// Reads and writes the entry on the instrument.
        /// </summary>
        public T Value
        {
            get
            {
                return this.FromObjectModel(this.objectModel.GetValue(this.objectName));
            }
            set
            {
                this.objectModel.SetValue(this.objectName, this.ToObjectModel(value));
            }
        }

        public event EventHandler<EventArgs<T>> ActualValueChanged;

        #endregion

        #region Conversion

        /// <summary>
        /// Converts the entry's value, as the instrument holds it, to the setting's type.
        /// </summary>
        protected virtual T FromObjectModel(object value)
        {
            return (T)value;
        }

        /// <summary>
        /// Converts the setting's value to the form the instrument holds.
        /// </summary>
        protected virtual object ToObjectModel(T value)
        {
            return value;
        }

        #endregion

        /// <summary>
        /// Raises <see cref="ActualValueChanged"/> when the object model reports a change of this
        /// entry, and of no other.
        /// </summary>
        private void OnValueChanged(object sender, EventArgs<string> e)
        {
            if (e.Value == this.objectName)
            {
                this.ActualValueChanged?.Invoke(this, new EventArgs<T>(this.Value));
            }
        }

        private IObjectModel objectModel;

        private string objectName;
    }
}
