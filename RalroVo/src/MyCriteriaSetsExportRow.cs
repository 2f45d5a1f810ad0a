/*
 * Holds one exported criteria-set entry as four mutable string properties, each a plain wrapper
 * over its own backing field.
 */
namespace RalroVo
{
    using System.Data.SqlClient;
    using System.Windows.Forms;

    internal class MyCriteriaSetsExportRow
    {

        /// <summary>
        /// All four fields start as empty strings, so a row read before any assignment returns
        /// empty text; a setter given null stores null as is.
        /// </summary>
        private string name = string.Empty;
        private string fieldName = string.Empty;
        private string fieldOperator = string.Empty;
        private string valueField = string.Empty;

        internal string Name
        {
            get { return name; }
            set { name = value; }
        }

        internal string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; }
        }

        internal string Operator
        {
            get { return fieldOperator; }
            set { fieldOperator = value; }
        }

        internal string Value
        {
            get { return valueField; }
            set { valueField = value; }
        }
    }
}
