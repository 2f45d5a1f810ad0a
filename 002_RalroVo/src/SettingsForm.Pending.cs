using System;

namespace RalroVo
{
    internal partial class SettingsForm
    {
        private void InitializeComponent()
        {
            throw new NotImplementedException();
        }
    }
}
