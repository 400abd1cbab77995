// Stand-in for the Revit API's extensible storage (Autodesk.Revit.DB.ExtensibleStorage): schemas live in
// memory for the session, as Revit keeps them, and Schema.Lookup finds what SchemaBuilder.Finish made.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public enum AccessLevel
    {
        Public,
        Vendor,
        Application
    }

    public class Schema
    {
        private static readonly Dictionary<Guid, Schema> _schemas = new Dictionary<Guid, Schema>();

        internal Schema(Guid guid, string name)
        {
            GUID = guid;
            SchemaName = name;
            _schemas[guid] = this;
        }

        public Guid GUID { get; }

        public string SchemaName { get; }

        public static Schema Lookup(Guid guid) => _schemas.TryGetValue(guid, out var schema) ? schema : null;
    }

    /// <summary>
    /// The data of one schema on an element; the entity of an element that holds none is not valid.
    /// </summary>
    public class Entity
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public Entity()
        {
        }

        public Entity(Schema schema)
        {
            Schema = schema;
        }

        public Schema Schema { get; }

        public bool IsValid() => Schema != null;

        /// <summary>
        /// A field never set gives the type's default here, whereas Revit throws when the field is
        /// not in the schema.
        /// </summary>
        public T Get<T>(string fieldName) => _values.TryGetValue(fieldName, out var value) ? (T)value : default;

        public void Set<T>(string fieldName, T value)
        {
            _values[fieldName] = value;
        }
    }

    public class FieldBuilder
    {
        public void SetDocumentation(string documentation)
        {
        }
    }

    public class SchemaBuilder
    {
        private readonly Guid _guid;
        private string _name;

        public SchemaBuilder(Guid guid)
        {
            _guid = guid;
        }

        public void SetReadAccessLevel(AccessLevel level)
        {
        }

        public void SetWriteAccessLevel(AccessLevel level)
        {
        }

        public void SetVendorId(string vendorId)
        {
        }

        public void SetSchemaName(string name)
        {
            _name = name;
        }

        public void SetDocumentation(string documentation)
        {
        }

        /// <summary>
        /// The field is not recorded, so Get and Set accept any name, while in Revit only fields
        /// added before Finish exist.
        /// </summary>
        public FieldBuilder AddMapField(string name, Type keyType, Type valueType) => new FieldBuilder();

        public Schema Finish()
        {
            if (Schema.Lookup(_guid) != null)
            {
                throw new InvalidOperationException("A schema with this guid is already loaded.");
            }
            return new Schema(_guid, _name);
        }
    }
}
