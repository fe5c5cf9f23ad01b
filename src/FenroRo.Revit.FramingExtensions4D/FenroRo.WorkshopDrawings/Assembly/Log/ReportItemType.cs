/*
 * The kinds of assembly report entries; Warning is the only one.
 */
namespace FenroRo.WorkshopDrawings.Assembly.Log
{
    public enum ReportItemType
    {
        Warning,
    }
}
