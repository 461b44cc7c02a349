namespace Rendario.Common.Quantities
{
    /// <summary>
    /// A time, in seconds.
    /// </summary>
    public struct Time : IQuantity<Time>
    {
        public Time(double seconds)
        {
            this.Seconds = seconds;
        }

        /// <summary>
        /// The time in seconds.
        /// </summary>
        public double Seconds { get; }

        /// <summary>
        /// The time in seconds, the base unit.
        /// </summary>
        public double BaseValue => this.Seconds;

        public static Time FromBaseValue(double baseValue) => new Time(baseValue);
    }
}
