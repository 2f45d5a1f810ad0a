namespace RalroVo
{
    /// <summary>
    /// Pairs a column name with a label, both set only by the constructor and exposed through
    /// getter-only properties.
    /// </summary>
    class MyFavoriteCriteriaRow
    {
        string columnName = string.Empty;
        internal string ColumnName
        {
            get
            {
                return columnName;
            }
        }

        string label = string.Empty;
        internal string Label
        {
            get
            {
                return label;
            }
        }

        /// <summary>
        /// Stores the arguments unchanged, so a null argument replaces the empty-string field
        /// default.
        /// </summary>
        internal MyFavoriteCriteriaRow(string columnName, string label)
        {
            this.columnName = columnName;
            this.label = label;
        }
    }
}
