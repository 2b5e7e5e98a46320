/*
 * Groups hangers placed on one host element by their rule instance GUID. UniqueRules keeps one
 * rule helper per GUID, and each hanger is handed on to the helper for its GUID.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;


namespace EvdeLin.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    public class InsertedElementInfoHostUpdateHellper
    {
        public List<InsertedElementInfoUpdateRuleHellper> UniqueRules { get; set; }

        public Element Host { get; set; }

        public InsertedElementInfoHostUpdateHellper()
        {
            UniqueRules = new List<InsertedElementInfoUpdateRuleHellper>();
        }

        internal void Add(FamilyInstance hanger, IEInfo ie)
        {
            // Any exception from the lookup or from the rule helper's Add is swallowed, so that
            // hanger is simply not recorded.
            try
            {
                FindOrCreateNew(ie).Add(hanger, ie);
            }
            catch
            {
            }
        }

        private InsertedElementInfoUpdateRuleHellper FindOrCreateNew(IEInfo ie)
        {
            var hr = UniqueRules.Find(x => x.RuleInstanceGUID == ie.RuleInsatnceGUID);
            // When no rule helper matches, a new one is appended to UniqueRules.
            if (hr is null)
            {
                hr = new InsertedElementInfoUpdateRuleHellper();
                UniqueRules.Add(hr);
            }

            return hr;
        }
    }
}
