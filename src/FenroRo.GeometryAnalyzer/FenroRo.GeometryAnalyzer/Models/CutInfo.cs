/*
 * A model class with no members; ICutsPrecollector returns lists of it.
 */
namespace FenroRo.GeometryAnalyzer.Models;

public class CutInfo
{
}
