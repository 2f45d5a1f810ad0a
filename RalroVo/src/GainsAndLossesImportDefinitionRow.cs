/*
 * Describes one gains-and-losses import: the brokerage and account the rows belong to, the path of
 * the file to read, and an incremental flag. TDAmeritrade.Process opens ImportFileName and copies
 * BrokerageName and AccountName onto every row it builds.
 */
using System;
using System.Windows.Forms;

namespace RalroVo
{
    internal class GainsAndLossesImportDefinitionRow
    {
        internal string     BrokerageName
        {
            get { return brokerageName; }
            set { brokerageName = value; }
        }

        internal string     AccountName
        {
            get { return accountName; }
            set { accountName = value; }
        }

        internal string     ImportFileName
        {
            get { return importFileName; }
            set { importFileName = value; }
        }

        internal bool       Incremental
        {
            get { return incremental; }
            set { incremental = value; }
        }

        private string      brokerageName = String.Empty;
        private string      accountName = String.Empty;
        private string      importFileName = String.Empty;
        private bool        incremental = false;
    }
}
