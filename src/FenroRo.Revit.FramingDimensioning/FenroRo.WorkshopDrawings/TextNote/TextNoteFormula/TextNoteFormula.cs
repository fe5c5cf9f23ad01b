using System;
using System.Collections.Generic;
using System.Linq;

namespace FenroRo.WorkshopDrawings.TextNote.TextNoteFormula
{
    public class TextNoteFormula
    {
        public List<string> AvailableItems { get; set; } = new List<string>();

        public List<string> SelectedItems { get; set; } = new List<string>();

        /// <summary>
        /// Drops the selected items that are no longer available; the others are taken as the available list holds them.
        /// </summary>
        public void SynchronizeSelectedWithAvailabale()
        {
            // Matching ignores case, and a kept item takes the available list's spelling: "width"
            // becomes "Width". Order and duplicates follow SelectedItems.
            SelectedItems = SelectedItems
                .Select(selected => AvailableItems.FirstOrDefault(available => string.Equals(available, selected, StringComparison.OrdinalIgnoreCase)))
                .Where(available => available != null)
                .ToList();
        }
    }
}
