namespace EvdeLin.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    /// <summary>
    /// What is known of an inserted element: the rule instance that inserted it.
    /// </summary>
    public class IEInfo
    {
        public string RuleInsatnceGUID { get; set; }
    }
}
