/*
 * A model class with no members; ICutsPrecollector takes a list of it.
 */
namespace FenroRo.GeometryAnalyzer.Models;

public class FaceInfo
{
}
