/*
 * Implements ICutsPrecollector by ignoring both arguments and returning the list held in Cuts,
 * which starts empty unless assigned.
 */
using System.Collections.Generic;
using FenroRo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using FenroRo.GeometryAnalyzer.Models;

namespace FenroRo.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = new();

    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
        // Returns the stored list itself, so callers that modify it change what later calls
        // return.
        return Cuts;
    }
}
