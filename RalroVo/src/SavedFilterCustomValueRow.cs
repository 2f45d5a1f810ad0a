/*
 * Holds one saved custom filter row as four strings: a field name, an operator, a value and a
 * second field name, each starting empty and set freely through its property with no checks.
 */
namespace RalroVo
{
    class SavedFilterCustomValueRow
    {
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
            get { return savedFilterCustomValue; }
            set { savedFilterCustomValue = value; }
        }

        internal string SecondFieldName
        {
            get { return secondFieldName; }
            set { secondFieldName = value; }
        }

        private string fieldName = string.Empty;
        private string fieldOperator = string.Empty;
        private string savedFilterCustomValue = string.Empty;

        private string secondFieldName = string.Empty;
    }
}
