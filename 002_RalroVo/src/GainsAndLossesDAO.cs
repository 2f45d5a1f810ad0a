using System;
using System.Collections.Generic;

namespace RalroVo
{
    /// <summary>
    /// Data access for [Gains & Losses].
    /// </summary>
    internal partial class GainsAndLossesDAO
    {
        private DBLayer parent = null;

        internal GainsAndLossesDAO(DBLayer parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Adds one closed trade; [ID] is given by the table.
        /// </summary>
        internal void InsertRecord(GainsAndLossesRow gainsAndLossesRow)
        {
            try
            {
                List<FieldNameAndValueRow> fieldNameAndValueRowList = new List<FieldNameAndValueRow>();
                fieldNameAndValueRowList.Add(new FieldNameAndValueRow(GainsAndLossesTableConstants.TICKER_FIELD_NAME, gainsAndLossesRow.Ticker));
                fieldNameAndValueRowList.Add(new FieldNameAndValueRow(GainsAndLossesTableConstants.SHARES_FIELD_NAME, gainsAndLossesRow.Shares));
                fieldNameAndValueRowList.Add(new FieldNameAndValueRow(GainsAndLossesTableConstants.OPENING_DATE_FIELD_NAME, gainsAndLossesRow.OpeningDate));
                fieldNameAndValueRowList.Add(new FieldNameAndValueRow(GainsAndLossesTableConstants.OPENING_PRICE_FIELD_NAME, gainsAndLossesRow.OpeningPrice));
                fieldNameAndValueRowList.Add(new FieldNameAndValueRow(GainsAndLossesTableConstants.OPENING_NET_AMOUNT_FIELD_NAME, gainsAndLossesRow.OpeningNetAmount));
                fieldNameAndValueRowList.Add(new FieldNameAndValueRow(GainsAndLossesTableConstants.CLOSING_DATE_FIELD_NAME, gainsAndLossesRow.ClosingDate));
                fieldNameAndValueRowList.Add(new FieldNameAndValueRow(GainsAndLossesTableConstants.CLOSING_PRICE_FIELD_NAME, gainsAndLossesRow.ClosingPrice));
                fieldNameAndValueRowList.Add(new FieldNameAndValueRow(GainsAndLossesTableConstants.CLOSING_NET_AMOUNT_FIELD_NAME, gainsAndLossesRow.ClosingNetAmount));
                fieldNameAndValueRowList.Add(new FieldNameAndValueRow(GainsAndLossesTableConstants.GAIN_FIELD_NAME, gainsAndLossesRow.Gain));
                fieldNameAndValueRowList.Add(new FieldNameAndValueRow(GainsAndLossesTableConstants.LOSS_FIELD_NAME, gainsAndLossesRow.Loss));
                fieldNameAndValueRowList.Add(new FieldNameAndValueRow(GainsAndLossesTableConstants.BROKERAGE_FIELD_NAME, gainsAndLossesRow.Brokerage));
                fieldNameAndValueRowList.Add(new FieldNameAndValueRow(GainsAndLossesTableConstants.ACCOUNT_NAME_FIELD_NAME, gainsAndLossesRow.AccountName));

                parent.BuildAndExecuteInsertStatement(GainsAndLossesTableConstants.TABLE_NAME, fieldNameAndValueRowList);
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
    }
}
