/*
 * Holds one rule as five string values, each read and written through its property with no checks
 * or logic of its own.
 */
namespace RalroVo
{
    class DashboardRuleRow
    {
        /// <summary>
        /// Every field starts as string.Empty, so a row whose properties were never set returns
        /// empty strings rather than null.
        /// </summary>
        private string type = string.Empty;
        private string fieldName = string.Empty;
        private string fieldOperator = string.Empty;
        private string dashboardRuleValue = string.Empty;
        private string secondFieldName = string.Empty;

        internal string Type
        {
            get { return type; }
            set { type = value; }
        }

        internal string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; }
        }

        internal string FieldOperator
        {
            get { return fieldOperator; }
            set { fieldOperator = value; }
        }

        internal string Value
        {
            get { return dashboardRuleValue; }
            set { dashboardRuleValue = value; }
        }

        internal string SecondFieldName
        {
            get { return secondFieldName; }
            set { secondFieldName = value; }
        }
        
    }
}
