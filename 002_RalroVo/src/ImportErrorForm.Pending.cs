using System;
using System.Windows.Forms;

namespace RalroVo
{
    internal partial class ImportErrorForm : Form
    {
        internal ImportErrorForm(MainForm parent, int lineNumber, string line, string fieldName, string field, string errorMessage)
        {
            throw new NotImplementedException();
        }
    }
}
