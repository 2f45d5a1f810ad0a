using System.Windows.Forms;

namespace RalroVo
{
    internal partial class HelpVideosForm : Form
    {
    }
}
