/*
 * Stores each host type's links as one string-to-string map in extensible storage, under a schema
 * found by a fixed GUID or built on first use. Read gives the stored map, or an empty one, and
 * Write replaces it whole.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;

namespace TelreLin.Revit.ReinforcementTools.RebarHost
{
    /// <summary>
    /// Keeps the reinforcement links of a host type in the document's extensible storage, as a
    /// string to string map on the type.
    /// </summary>
    internal static class RebarHostPersistence
    {
        private static readonly Guid _schemaGuid = new Guid("6F1D3C52-8B0A-4E8B-9C1E-2A7B5D4F9E10");

        private const string _fieldName = "Links";

        private static Schema GetOrCreateSchema()
        {
            // The lookup comes first so the schema is built only once; Finish registers it, and
            // later calls find it here.
            var schema = Schema.Lookup(_schemaGuid);
            if (schema != null)
            {
                return schema;
            }
            var schemaBuilder = new SchemaBuilder(_schemaGuid);
            schemaBuilder.SetReadAccessLevel(AccessLevel.Public);
            schemaBuilder.SetWriteAccessLevel(AccessLevel.Public);
            schemaBuilder.SetSchemaName("tools4Revit_RebarHostLinks");
            schemaBuilder.AddMapField(_fieldName, typeof(string), typeof(string));
            return schemaBuilder.Finish();
        }

        public static IDictionary<string, string> Read(Element hostType)
        {
            var entity = hostType.GetEntity(GetOrCreateSchema());
            // An invalid entity means nothing was ever written on this type, and the empty map
            // lets callers look up keys without null checks.
            return entity.IsValid() ? entity.Get<IDictionary<string, string>>(_fieldName) : new Dictionary<string, string>();
        }

        public static string Read(IDictionary<string, string> links, string key)
        {
            // A missing key gives null.
            return links.TryGetValue(key, out var value) ? value : null;
        }

        public static void Write(Element hostType, IDictionary<string, string> links)
        {
            var entity = new Entity(GetOrCreateSchema());
            // The whole map is replaced, so any key left out of links is lost; like any change to
            // an element, this needs an open transaction.
            entity.Set(_fieldName, links);
            hostType.SetEntity(entity);
        }
    }
}
