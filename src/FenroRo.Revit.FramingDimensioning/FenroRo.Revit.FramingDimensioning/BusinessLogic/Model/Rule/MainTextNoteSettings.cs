/*
 * Stores the main text note's formula and general settings, and synchronizes a formula's selection
 * state whenever a non-null formula is assigned.
 */
namespace FenroRo.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    using WorkshopDrawings.TextNote;
    using WorkshopDrawings.TextNote.TextNoteFormula;

    public class MainTextNoteSettings
    {
        private TextNoteFormula _formula;

        public TextNoteFormula Formula
        {
            get => _formula;
            set
            {
                _formula = value;
                // Setting Formula to null clears it without throwing, because the sync call is
                // skipped when the value is null.
                _formula?.SynchronizeSelectedWithAvailabale();
            }
        }

        public TextNoteGeneralSettings TextNoteSettings { get; set; }
    }
}
