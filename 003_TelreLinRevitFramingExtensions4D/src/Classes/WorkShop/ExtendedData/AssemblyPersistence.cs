using Autodesk.Revit.DB.ExtensibleStorage;
using System;

namespace TelreLin.Revit.FramingExtensions4D.Classes.WorkShop.ExtendedData
{
    /// <summary>
    /// AssemblyPersistence classt responsible for handling extensible storage for Smart Assemblies.
    /// </summary>
    public static class AssemblyPersistence
    {
        /// <summary>
        /// The schema guid
        /// </summary>
        private static Guid _schemaGuid = new Guid("0C881CE1-1CD3-4ACE-B67D-F0203F4CD53E");


        /// <summary>
        /// The schema name
        /// </summary>
        private const string _schemaName = "tools4Revit_SmartAssembliesInfo";

        /// <summary>
        /// The documentation
        /// </summary>
        private const string _documentation = "Schema for Smart Assemblies tool information.";

        /// <summary>
        /// The name of the map field with which the Smart Assemblies are stored
        /// </summary>
        private const string _fieldName = "Info";

        /// <summary>
        /// Gets Assembly Field Name
        /// </summary>
        public static string FieldName { get => _fieldName; }

        /// <summary>
        /// The name of the configuration field
        /// </summary>
        private const string _configurationFieldName = "Configuration";

        /// <summary>
        /// Gets Configuration Field Name
        /// </summary>
        public static string ConfigurationFieldName { get => _configurationFieldName; }


        /// <summary>
        /// Create revit schema
        /// </summary>
        /// <returns></returns>
        private static Schema CreateSchema()
        {
            // create a SchemaBuilder to build the new Schema
            SchemaBuilder schemaBuilder = new SchemaBuilder(_schemaGuid);

            // Set the read access level to be accessible by everyone
            schemaBuilder.SetReadAccessLevel(AccessLevel.Public);

            // Set the write access level to be accessible by everyone
            schemaBuilder.SetWriteAccessLevel(AccessLevel.Public);

            // The guid identifies this schema; once a schema with this guid is loaded, its
            // definition (vendor id, name, fields) cannot change, so changing any of these needs a
            // new guid.
            schemaBuilder.SetVendorId("AGAC");

            // specify the name of the schema
            schemaBuilder.SetSchemaName(_schemaName);

            // document the Schema
            schemaBuilder.SetDocumentation(_documentation);

            // create a string to string map field for the information
            schemaBuilder.AddMapField(_fieldName, typeof(string), typeof(string)).SetDocumentation(_documentation);

            // return the completed Schema
            return schemaBuilder.Finish();
        }

        /// <summary>
        /// Tries to get any existing schema
        /// </summary>
        /// <returns></returns>
        public static Schema GetSchema()
        {
            // This never creates the schema, and it returns null both when none is found and when
            // the lookup throws, so callers must check for null.
            try
            {
                // Get hole schema with it guid
                return Schema.Lookup(_schemaGuid);
            }
            catch (Exception)
            {
                // Disregard and start process from scratch
            }

            // Return null if not found
            return null;
        }


        /// <summary>
        /// Gets or creates the relevant schema
        /// </summary>
        /// <returns></returns>
        public static Schema GetOrCreateSchema()
        {
            // Any exception from the lookup or from building the schema is swallowed, and the
            // caller receives null instead.
            try
            {
                var schema = Schema.Lookup(_schemaGuid);

                // Lookup returns null when no schema with this guid is loaded, so a schema is
                // built only then, keeping a single definition per guid.
                if (schema == null)
                {                   
                    // create the new Schema
                    schema = CreateSchema();
                }

                // A returned schema does not mean any element holds data under it.
                return schema;
            }
            catch (Exception)
            {
                // Disregard and start process from scratch
            }

            // Return null if not found
            return null;
        }

    }
}
