using System.Collections.Generic;

using SymeVia.GeometryAnalyzer.Models;

namespace SymeVia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

public interface ICutsPrecollector
{
    List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
}

public interface IParsedElement
{
}
