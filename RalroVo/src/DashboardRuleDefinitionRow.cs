using System;

namespace RalroVo
{
    /// <summary>
    /// Class that holds the definition for an individual dashboard rule.
    /// </summary>
    internal class DashboardRuleDefinitionRow
    {
        #region Private members

        /// <summary>
        /// Every field starts empty, and the setters take any string.
        /// </summary>
        private string type = string.Empty;
        private string controlName = string.Empty;
        private string fieldName = string.Empty;
        private string fieldOperator = string.Empty;
        private string dashboardRuleValue = string.Empty;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the DashboardRuleDefinitionRow class.
        /// </summary>
        public DashboardRuleDefinitionRow()
        {
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        internal string Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// Gets or sets the name of the control.
        /// </summary>
        /// <value>The name of the control.</value>
        internal string ControlName
        {
            get { return controlName; }
            set { controlName = value; }
        }

        /// <summary>
        /// Gets or sets the name of the field.
        /// </summary>
        /// <value>The name of the field.</value>
        internal string FieldName
        {
            get { return fieldName; }
            set { fieldName = value; }
        }

        /// <summary>
        /// Gets or sets the operator.
        /// </summary>
        /// <value>The operator.</value>
        internal string Operator
        {
            get { return fieldOperator; }
            set { fieldOperator = value; }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        internal string Value
        {
            get { return dashboardRuleValue; }
            set { dashboardRuleValue = value; }
        }

        #endregion

        #region Pubilc methods

        /// <summary>
        /// Creates a string representation of this class.
        /// </summary>
        /// <returns>A string representation of this class.</returns>
        public override string ToString()
        {
            // Joins the five fields with colons: "A", "c", "f", ">", "5" gives "A:c:f:>:5", and a
            // fresh row gives "::::". A field that itself contains a colon makes the result
            // ambiguous when split. Null fields appear as empty text.
            return type + ":" + controlName + ":" + fieldName + ":" + fieldOperator + ":" + dashboardRuleValue;
        }

        #endregion
    }
}
