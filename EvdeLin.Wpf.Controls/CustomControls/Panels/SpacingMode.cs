namespace EvdeLin.Wpf.Controls.CustomControls.Panels
{
    /// <summary>
    /// None is the first member and therefore the default. The other modes differ only in whether
    /// edges, gaps or both get spacing.
    /// </summary>
    public enum SpacingMode
    {
        None,               // No spacing
        Uniform,            // Equal spacing between all items including edges
        BetweenItemsOnly,   // Spacing only between items
        StartAndEndOnly     // Spacing only at start and end
    }
}
