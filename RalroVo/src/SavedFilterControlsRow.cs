/*
 * Holds one saved pair of a control name and its text value; both start as empty strings, not
 * null.
 */
namespace RalroVo
{
	/// <summary>
	/// Summary description for SavedFilterControlsRow.
	/// </summary>
	internal class SavedFilterControlsRow
	{
		private string controlName = string.Empty;
		private string savedFilterControlValue = string.Empty;

		internal string ControlName
		{
				get {
					return controlName;
				}
				set {
					controlName = value;
				}
		}

		internal string Value
		{
				get {
					return savedFilterControlValue;
				}
				set {
					savedFilterControlValue = value;
				}
		}
	} // SavedFilterControlsRow
} // RalroVo namespace
