namespace Rendario.Imaging
{
    /// <summary>
    /// An image acquired on a beam, with its metadata.
    /// </summary>
    public class AdornedImage
    {
    }
}
