using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace FenroRo.Revit.FramingExtensions4D.UI.Tagging
{
    /// <summary>How the elements of a category are tagged; the options stored for the category override the flags of the same name.</summary>
    public class TaggingConfiguration
    {
        /// <summary>
        /// The four fields hold the defaults given to the constructor. They are read only when
        /// AdvancedOptions has no usable value for the flag's name.
        /// </summary>
        private readonly bool _useMagic;
        private readonly bool _tagLinkedElements;
        private readonly bool _addLeader;
        private readonly bool _vertical;

        /// <summary>
        /// The flags passed in act as defaults. An entry in AdvancedOptions under a flag's property
        /// name overrides the matching flag.
        /// </summary>
        public TaggingConfiguration(string name, BuiltInCategory category, bool useMagic, bool tagLinkedElements, bool addLeader, bool vertical)
        {
            Name = name;
            Category = category;
            _useMagic = useMagic;
            _tagLinkedElements = tagLinkedElements;
            _addLeader = addLeader;
            _vertical = vertical;
        }

        public string Name { get; }

        public BuiltInCategory Category { get; }

        public string CategoryName { get; set; }

        /// <summary>The options stored for the category, by flag name.</summary>
        public Dictionary<string, object> AdvancedOptions { get; set; } = new Dictionary<string, object>();

        /// <summary>Places the tag heads so that no two of them stand on one point.</summary>
        public bool UseMagic => GetFlag(nameof(UseMagic), _useMagic);

        /// <summary>Tags the elements of the linked models too.</summary>
        public bool TagLinkedElements => GetFlag(nameof(TagLinkedElements), _tagLinkedElements);

        /// <summary>Draws a leader from the tag to the element.</summary>
        public bool AddLeader => GetFlag(nameof(AddLeader), _addLeader);

        /// <summary>Turns the tags vertical.</summary>
        public bool Vertical => GetFlag(nameof(Vertical), _vertical);

        /// <summary>
        /// The key is the property name from nameof, so renaming a flag property also changes the
        /// option key it reads.
        /// </summary>
        private bool GetFlag(string name, bool flag)
        {
            // The stored option wins only if its string form parses as a bool. For example, true,
            // "False" and "TRUE" all count, but "yes", 1 or null fall back to the flag, because
            // Convert.ToString(null) is an empty string.
            return AdvancedOptions.TryGetValue(name, out var option) && bool.TryParse(Convert.ToString(option), out var stored) ? stored : flag;
        }
    }
}
