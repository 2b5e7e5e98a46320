namespace EvdeLin.Revit.FramingExtensions4D.Classes.StudManager
{
    /// <summary>
    /// Sheathing settings that the sheathing tabs refresh their images from.
    /// </summary>
    public class SheathingConfigurationVM
    {
    }
}
