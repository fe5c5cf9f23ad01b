// Stand-in for Autodesk Revit's API (RevitAPI.dll): extensible storage, the data that add-ins keep in a document's elements.
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class Schema
    {
        private static readonly List<Schema> Schemas = new List<Schema>();

        /// <summary>Unlike Revit (SchemaBuilder), the stand-in's schemas are made with a public constructor; each joins the schemas in memory.</summary>
        public Schema(string schemaName)
        {
            SchemaName = schemaName;
            Schemas.Add(this);
        }

        public string SchemaName { get; }

        public static IList<Schema> ListSchemas() => new List<Schema>(Schemas);
    }

    public class Entity
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        /// <summary>An invalid entity: what an element without data of the schema gives.</summary>
        public Entity() { }

        public Entity(Schema schema) { Schema = schema; }

        public Schema Schema { get; }

        public bool IsValid() => Schema != null;

        public T Get<T>(string fieldName) => _values.TryGetValue(fieldName, out var value) ? (T)value : default;

        public void Set<T>(string fieldName, T value) => _values[fieldName] = value;
    }

    public class DataStorage : Element
    {
        private readonly List<Entity> _entities = new List<Entity>();

        public DataStorage(Document document) : base(document, BuiltInCategory.INVALID) { }

        public Entity GetEntity(Schema schema) => _entities.FirstOrDefault(e => e.Schema == schema) ?? new Entity();

        public void SetEntity(Entity entity)
        {
            _entities.RemoveAll(e => e.Schema == entity.Schema);
            _entities.Add(entity);
        }
    }
}
