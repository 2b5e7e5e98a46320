/*
 * Bundles a Revit element with a KeyValue so both travel together as one object.
 */
using EvdeLin.ElementExtentions.StorageClasses;
using Autodesk.Revit.DB;

namespace EvdeLin.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        public Element Element;
        public KeyValue KeyValue;

        /// <summary>
        /// Stores both references unchecked, so either field may be null.
        /// </summary>
        public ElementAndKeyValue(Element element, KeyValue keyValue)
        {
            Element = element;
            KeyValue = keyValue;
        }
    }
}
