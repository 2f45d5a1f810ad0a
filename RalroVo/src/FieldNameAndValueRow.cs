namespace RalroVo
{
    /// <summary>
    /// A column name and the value to write to it, for DBLayer's insert and update builders.
    /// </summary>
    class FieldNameAndValueRow
    {
        private string fieldName = string.Empty;
        internal string FieldName { get { return fieldName; } }
        private object fieldValue = null;
        internal object Value { get { return fieldValue; } }
        internal FieldNameAndValueRow(string fieldName, object fieldValue)
        {
            this.fieldName = fieldName;
            this.fieldValue = fieldValue;
        }
    }
}
