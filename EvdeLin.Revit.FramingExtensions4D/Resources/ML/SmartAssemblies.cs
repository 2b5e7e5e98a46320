namespace EvdeLin.Revit.FramingExtensions4D.Resources.ML
{
    /// <summary>
    /// Message codes of the smart assemblies.
    /// </summary>
    public static class SmartAssemblies
    {
        public const string warnSettingAssemblyViewNameFailed = nameof(warnSettingAssemblyViewNameFailed);
    }
}
