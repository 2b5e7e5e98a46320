/*
 * Bundles a Revit view, elements or linked elements, and a tagging configuration into one settable
 * holder.
 */
using EvdeLin.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using EvdeLin.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;
using Autodesk.Revit.DB;
using System.Collections.Generic;

internal class ElementsToTag
{
    public View View { get; set; }
    public List<ElementOrLinkedElement> ElementsComb { get; set; }
    public TaggingConfiguration TagConfig { get; set; }

    /// <summary>
    /// All three properties stay null until assigned.
    /// </summary>
    public ElementsToTag() { }
}
