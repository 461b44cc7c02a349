namespace Rendario.Common.Quantities
{
    /// <summary>
    /// A quantity that the instrument holds as a double in its base unit.
    /// </summary>
    /// <typeparam name="T">The quantity's own type.</typeparam>
    public interface IQuantity<T> where T : IQuantity<T>
    {
        /// <summary>
        /// The value in the base unit.
        /// </summary>
        double BaseValue { get; }

        /// <summary>
        /// Creates the quantity from a value in the base unit.
        /// </summary>
        static abstract T FromBaseValue(double baseValue);
    }
}
