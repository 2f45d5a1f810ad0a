using System;
using System.Windows.Forms;

namespace RalroVo
{
    internal partial class LabelForm : Form
    {
        internal LabelForm(MainForm parent, string text, bool allowEmpty, int maximumLength, string tableName, string fieldName)
        {
            throw new NotImplementedException();
        }

        internal string Label
        {
            get { throw new NotImplementedException(); }
        }
    }
}
