using System.Windows.Forms;

namespace RalroVo
{
    internal partial class DataCollectionForm : Form
    {
    }
}
