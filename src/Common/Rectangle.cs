namespace Rendario.Common.Quantities
{
    /// <summary>
    /// A rectangle whose position and size are given in <typeparamref name="T"/>.
    /// </summary>
    public class Rectangle<T>
    {
        public Rectangle(T left, T top, T width, T height)
        {
            this.Left = left;
            this.Top = top;
            this.Width = width;
            this.Height = height;
        }

        public T Left { get; }

        public T Top { get; }

        public T Width { get; }

        public T Height { get; }
    }
}
