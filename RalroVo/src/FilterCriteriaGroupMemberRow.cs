namespace RalroVo {
    /// <summary>
    /// Holds a field name and its description, set once by the constructor and readable only within
    /// the assembly.
    /// </summary>
    class FilterCriteriaGroupMemberRow {
        internal string FieldName {
            get { return fieldName; }
        }

        internal string Description {
            get { return description; }
        }
        private string fieldName = string.Empty;
        private string description = string.Empty;

        /// <summary>
        /// Stores both arguments unchecked, so a null argument replaces the empty-string default.
        /// </summary>
        internal FilterCriteriaGroupMemberRow( string fieldName, string description ) {
            this.fieldName = fieldName;
            this.description = description;
        }
    }
}
