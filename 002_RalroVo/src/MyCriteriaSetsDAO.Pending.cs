using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace RalroVo
{
    internal partial class MyCriteriaSetsDAO
    {
        internal SavedFilterCustomValueRow Retrieve(string name)
        {
            throw new NotImplementedException();
        }

        internal void UpsertRecord(string name, string columnName, string fieldOperator, string customValue)
        {
            throw new NotImplementedException();
        }
    }
}
