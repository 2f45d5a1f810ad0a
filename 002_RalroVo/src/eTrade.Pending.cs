using System;
using System.Windows.Forms;

namespace RalroVo
{
    internal partial class eTrade
    {
        internal eTrade(GainsAndLossesImport parent)
        {
            throw new NotImplementedException();
        }

        internal void Process(GainsAndLossesImportDefinitionRow gainsAndLossesImportDefinitionRow)
        {
            throw new NotImplementedException();
        }
    }
}
