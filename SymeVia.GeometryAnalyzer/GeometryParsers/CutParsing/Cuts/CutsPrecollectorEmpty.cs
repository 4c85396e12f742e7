/*
 * Implements ICutsPrecollector without inspecting geometry: CollectPossibleCuts ignores both
 * arguments and returns the settable Cuts list, which is empty unless assigned.
 */
using System.Collections.Generic;

using SymeVia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using SymeVia.GeometryAnalyzer.Models;

namespace SymeVia.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> CollectPossibleCuts(
        IParsedElement parsedElement,
        List<FaceInfo> allFacesCur)
    {
        // Returns the stored list itself, not a copy, so changes a caller makes to the result also
        // change Cuts.
        return Cuts;
        
    }
    
    public List<CutInfo> Cuts { get; set; } = new();
}
