using System;
using System.Windows.Forms;

namespace RalroVo
{
    internal partial class ViewDefinitionsForm : Form
    {
        internal ViewDefinitionsForm(MainForm parent)
        {
            throw new NotImplementedException();
        }
    }
}
