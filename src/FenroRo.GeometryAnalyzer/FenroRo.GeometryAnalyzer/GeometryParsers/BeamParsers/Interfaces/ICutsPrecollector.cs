/*
 * Lets an implementation collect an element's possible cuts, as CutInfo entries, from a list of
 * FaceInfo entries.
 */
using System.Collections.Generic;
using FenroRo.GeometryAnalyzer.Models;

namespace FenroRo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

public interface ICutsPrecollector
{
    List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
}
