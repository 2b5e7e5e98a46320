namespace EvdeLin.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// CNC export settings that the CNC tabs refresh their images from.
    /// </summary>
    public class AdvancedConfigVM
    {
    }
}
