/*
 * Implements ICutsPrecollector without any cut detection: it ignores the element and faces and
 * hands back the Cuts list, empty unless assigned.
 */
using EvdeLin.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using EvdeLin.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace EvdeLin.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
	public class CutsPrecollectorEmpty : ICutsPrecollector
	{
		public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();

		public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
		{
			// The same list instance is returned on every call, so a caller that changes the
			// result also changes Cuts.
			return Cuts;
		}
	}
}
