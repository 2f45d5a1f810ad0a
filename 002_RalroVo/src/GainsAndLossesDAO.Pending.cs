using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace RalroVo
{
    internal partial class GainsAndLossesDAO
    {
        internal void InsertRecord(GainsAndLossesRow gainsAndLossesRow)
        {
            throw new NotImplementedException();
        }
    }
}
