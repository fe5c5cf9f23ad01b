using System;

namespace FenroRo.Revit.Extentions
{
    /// <summary>Names a Revit command: its id (the AddInId of its .addin manifest) and its name.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class RevitCommandIdAttribute : Attribute
    {
        /// <summary>
        /// Kept as text; nothing here checks that it is a GUID.
        /// </summary>
        public string Guid { get; set; }

        public string Name { get; set; }
    }
}
