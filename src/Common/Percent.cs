namespace Rendario.Common.Quantities
{
    /// <summary>
    /// A fraction, in percent.
    /// </summary>
    public struct Percent
    {
        public Percent(double value)
        {
            this.Value = value;
        }

        /// <summary>
        /// The value in percent.
        /// </summary>
        public double Value { get; }
    }
}
