/*
 * An interface with no members; ICutsPrecollector takes one as the element to collect cuts from.
 */
namespace FenroRo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

public interface IParsedElement
{
}
