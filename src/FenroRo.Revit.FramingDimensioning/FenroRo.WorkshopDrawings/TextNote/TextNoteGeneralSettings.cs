/*
 * A settings class for text notes that declares no members.
 */
namespace FenroRo.WorkshopDrawings.TextNote
{
    public class TextNoteGeneralSettings
    {
    }
}
