namespace Rendario.Common.Metadata
{
    /// <summary>
    /// The beams of the microscope.
    /// </summary>
    public enum BeamType
    {
        Electron,
        Ion
    }
}
