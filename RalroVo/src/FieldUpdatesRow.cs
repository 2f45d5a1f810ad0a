/*
 * Carries five text values describing one field of one table: its table name, field name, type,
 * length and nullability. All are kept as strings, with no parsing or validation.
 */
using System;

namespace RalroVo
{
    internal class FieldUpdatesRow
    {
        internal string TableName
        {
            get { return tableName; }
            set { tableName = value; }
        }

        internal string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; }
        }

        internal string Type
        {
            get { return type; }
            set { type = value; }
        }

        internal string Length
        {
            get { return length; }
            set { length = value; }
        }

        internal string Nullable
        {
            get { return nullable; }
            set { nullable = value; }
        }

        /// <summary>
        /// Every backing field starts as String.Empty, so a new instance returns no null until a
        /// caller assigns one.
        /// </summary>
        private string tableName = String.Empty;
        private string fieldName = String.Empty;
        private string type = String.Empty;
        private string length = String.Empty;
        private string nullable = String.Empty;
    }
}
