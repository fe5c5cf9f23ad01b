using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace FenroRo.Revit.Extentions
{
    public static class DocumentExtensions
    {
        /// <summary>The field of the stored entities that holds their value.</summary>
        private const string ValueField = "Value";

        /// <summary>The link in the document to the model of that title; null when there is none.</summary>
        public static RevitLinkInstance GetLink(this Document doc, string title)
        {
            // Unloaded links have no document, so they never match. The first match in collector
            // order wins.
            return new FilteredElementCollector(doc).OfClass(typeof(RevitLinkInstance)).Cast<RevitLinkInstance>()
                .FirstOrDefault(l => l.GetLinkDocument()?.Title == title);
        }

        /// <summary>What the document stores under the key: the value of an entity of the key's schema on one of its data storage elements; a new T when nothing is stored.</summary>
        public static T GetEntity<T>(this Document doc, string key) where T : new()
        {
            // Schemas are matched by name only, so several can match. The first valid entity
            // across all data storages is taken.
            var schemas = Schema.ListSchemas().Where(s => s.SchemaName == key).ToList();
            var entity = new FilteredElementCollector(doc).OfClass(typeof(DataStorage)).Cast<DataStorage>()
                .SelectMany(storage => schemas.Select(storage.GetEntity))
                .FirstOrDefault(e => e.IsValid());
            // When no valid entity is found, a new T is returned, never null.
            return entity == null ? new T() : entity.Get<T>(ValueField);
        }
    }
}
