using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// A quantity setting held on the instrument as a double in its base unit (seconds for Time).
    /// </summary>
    /// <typeparam name="T">The quantity the setting is read and written as.</typeparam>
    public abstract class ObjectModelParameterFloat<T> : ObjectModelParameter<T> where T : IQuantity<T>
    {
        #region Construction

        protected ObjectModelParameterFloat(ISessionInformation sessionInfo, string objectName) :
            base(sessionInfo, objectName)
        {
        }

        #endregion

        #region Conversion

        protected override T FromObjectModel(object value)
        {
            return T.FromBaseValue((double)value);
        }

        protected override object ToObjectModel(T value)
        {
            return value.BaseValue;
        }

        #endregion
    }
}
