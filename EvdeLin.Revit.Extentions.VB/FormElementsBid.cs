/*
 * Declares a class holding only an empty constructor and three nested enumerations of codes and
 * modes.
 */
namespace EvdeLin.Revit.Extentions.VB
{
    internal class FormElementsBid
    {
        public FormElementsBid()
        {
        }
        /// <summary>
        /// Only None is set explicitly; each later member is one more than the one before, so
        /// ExplodeWall is 26, and inserting a member mid-list renumbers all later ones.
        /// </summary>
        internal enum ExitCodes
        {
            None = 0,
            AdjustView,
            PickElement,
            Configuration,
            AnalyseAreas,
            ChooseCategory,
            Changed,
            AnalyseQuantities,
            ConfigureGrouping,
            InsertComponents,
            RoomNumbering,
            SpaceNumbering,
            SetAreaName,
            SetAreaNumber,
            BackToEnergy,
            CalculateThermalLossParameters,
            Loading,
            ReplaceWindowWithWindow,
            ReplaceCurtWallWithWindow,
            ReplaceDoorWithDoor,
            ModifyWindowAssembly,
            ModifyDoorAssembly,
            AddWindowToCurtainWall,
            ResizeAssemblyByWindow,
            ResizeWindowByAssembly,
            DataInit,
            ExplodeWall
        }
        /// <summary>
        /// Being private, this enum can be referenced only inside FormElementsBid.
        /// </summary>
        private enum ModificationModes
        {
            None = 0,
            ChangeValues,
            ChangeMaterial,
            ChangeFamilyType,
            ChangeEnergyGroup
        }
        /// <summary>
        /// Public, but reachable only where the internal outer class is visible.
        /// </summary>
        public enum WorkMode
        {
            Normal = 0,
            FromAnalyseEnergy,
            ModifyEnergy
        }
    }
}
