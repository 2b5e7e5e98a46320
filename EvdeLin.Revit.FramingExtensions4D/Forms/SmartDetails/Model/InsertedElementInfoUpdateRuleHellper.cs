using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace EvdeLin.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    /// <summary>
    /// The hangers of one host that one rule instance inserted.
    /// </summary>
    public class InsertedElementInfoUpdateRuleHellper
    {
        public string RuleInstanceGUID { get; set; }

        public List<FamilyInstance> Hangers { get; } = new List<FamilyInstance>();

        internal void Add(FamilyInstance hanger, IEInfo ie)
        {
            RuleInstanceGUID = ie.RuleInsatnceGUID;
            Hangers.Add(hanger);
        }
    }
}
