/*
 * Holds one view definition row: a name, a key code, two modifier flags and two colors stored as
 * ints.
 */
namespace RalroVo
{
	/// <summary>
	/// Summary description for ViewDefinitionRow
	/// </summary>
	internal class ViewDefinitionRow
	{
		private string name = string.Empty;
		private string keyCode = string.Empty;
		private bool controlKey = false;
		private bool shiftKey = false;
		/// <summary>
		/// int.MinValue marks a color that was never set; RetrieveViewDefinition returns these
		/// defaults when no row matches.
		/// </summary>
		private int backColor = int.MinValue;
		private int foreColor = int.MinValue;

		internal string Name
		{
				get {
					return name;
				}
				set {
					name = value;
				}
		}

		internal string KeyCode
		{
				get {
					return keyCode;
				}
				set {
					keyCode = value;
				}
		}

		internal bool ControlKey
		{
				get {
					return controlKey;
				}
				set {
					controlKey = value;
				}

		}

		internal bool ShiftKey
		{
				get {
					return shiftKey;
				}
				set {
					shiftKey = value;
				}

		}

		internal int BackColor
		{
				get {
					return backColor;
				}
				set {
					backColor = value;
				}

		}

		internal int ForeColor
		{
				get {
					return foreColor;
				}
				set {
					foreColor = value;
				}

		}
	} // ViewDefinitionRow
} // RalroVo namespace
