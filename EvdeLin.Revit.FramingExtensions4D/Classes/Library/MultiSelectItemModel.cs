namespace EvdeLin.Revit.FramingExtensions4D.Classes.Library
{
    /// <summary>
    /// An item of a multi-select list and whether it is selected.
    /// </summary>
    public class MultiSelectItemModel<T>
    {
        public T Item { get; set; }

        public bool IsSelected { get; set; }
    }
}
