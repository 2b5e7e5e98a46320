using Autodesk.Revit.DB;


namespace EvdeLin.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

/// <summary>
/// Context data class for associating dimension and tag.
/// </summary>
public class DimensionAndTag
{
    /// <summary>
    /// Dimension object of Revit API.
    /// </summary>
    public Dimension Dimension { get; set; }

    /// <summary>
    /// Dimension tag object Revit API.
    /// </summary>
    public IndependentTag Tag { get; set; }

    /// <summary>
    /// Constructor.
    /// </summary>
    public DimensionAndTag(Dimension dimension,
        IndependentTag tag)
    {
        // The pair is stored exactly as passed; null is not checked, and both properties stay
        // settable so either half can be replaced after construction.
        Dimension = dimension;
        Tag = tag;
    }
}
