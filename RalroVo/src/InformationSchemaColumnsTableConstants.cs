/*
 * Names the INFORMATION_SCHEMA.COLUMNS view and the columns read from it, all unbracketed.
 */
namespace RalroVo
{
    static class InformationSchemaColumnsTableConstants
    {
        /// <summary>
        /// The schema prefix stays outside brackets; bracketing the whole dotted name would make it
        /// one identifier.
        /// </summary>
        internal const string TABLE_NAME = @"INFORMATION_SCHEMA.COLUMNS";
        internal const string NUMERIC_SCALE_FIELD_NAME = @"NUMERIC_SCALE";
        internal const string CHARACTER_MAXIMUM_LENGTH_FIELD_NAME = @"CHARACTER_MAXIMUM_LENGTH";
        internal const string DATA_TYPE_FIELD_NAME = @"DATA_TYPE";
        internal const string TABLE_NAME_FIELD_NAME = @"TABLE_NAME";
        internal const string COLUMN_NAME_FIELD_NAME = @"COLUMN_NAME";
    }
}
