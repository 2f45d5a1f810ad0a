/*
 * Mutable holder for one exported saved-filter custom value: a name, field name, operator and
 * value, each starting as an empty string. The Operator property is backed by fieldOperator.
 */
namespace RalroVo
{
	internal class SavedFilterCustomValueExportRow
	{
		private string name = string.Empty;
		private string fieldName = string.Empty;
		private string fieldOperator = string.Empty;
		private string savedFilterCustomValue = string.Empty;
		
		internal string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}
		
		internal string FieldName
		{
			get
			{
				return this.fieldName;
			}
			set
			{
				this.fieldName = value;
			}
		}
	
		internal string Operator
		{
			get
			{
				return this.fieldOperator;
			}
			set
			{
				this.fieldOperator = value;
			}
		}

		internal string Value
		{
			get
			{
				return this.savedFilterCustomValue;
			}
			set
			{
				this.savedFilterCustomValue = value;
			}
		}
	}
}
