namespace EvdeLin.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// One rule parameter as the settings screens show it.
    /// </summary>
    public class RuleParameterExtended
    {
    }
}
