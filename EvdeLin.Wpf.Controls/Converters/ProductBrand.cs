namespace EvdeLin.Wpf.Controls.Converters
{
    /// <summary>
    /// None is 0, so a default or unset value means no brand.
    /// </summary>
    public enum ProductBrand
    {
        None = 0,
        ModelingAndDesign = 1, // 3d modeling
        DraftingAndDocumentation = 2, // 2d drafting
        DesignDataAndExchange = 3,  // data management
        Platforms = 4
    }
}
