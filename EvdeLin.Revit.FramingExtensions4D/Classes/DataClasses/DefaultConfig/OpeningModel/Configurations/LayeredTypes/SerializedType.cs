namespace EvdeLin.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>
    /// A type as it is stored in a saved configuration.
    /// </summary>
    public class SerializedType : CommonTypeInfoBase
    {
    }
}
