/*
 * Keeps a list of closing prices and computes a percentage rate of change against the close
 * numberOfPeriods entries back, rounded to two places.
 */
namespace RalroVo
{
    /// <summary>
    /// Summary description for CalculateROCs.
    /// </summary>
	internal class CalculateROCs
	{
		private System.Collections.Generic.List<decimal> closeList = new System.Collections.Generic.List<decimal>();
        /// <summary>
        /// Stays 0 until enough closes exist, and keeps its old value when the earlier close is 0.
        /// </summary>
        private decimal lastROC = 0;

		internal decimal LastROC 
		{
			get 
			{
				return lastROC;
			}
		}

		/// <summary>
		/// Calculate the ROC
		/// </summary>
		/// <param name="numberOfPeriods"></param>
		/// <param name="close"></param>
		internal void CalculateROC(int numberOfPeriods, decimal close) 
		{
			try 
			{
				if (numberOfPeriods > 0) 
				{
					if (closeList.Count >= numberOfPeriods) 
					{
						// Read before the new close is added; e.g. periods 2, list [10,12,11],
						// close 13: previous is 12, so (13-12)/12*100 rounds to 8.33.
						decimal previousClose = closeList[closeList.Count-numberOfPeriods];
						if (previousClose != 0) 
						{
							lastROC = System.Math.Round(((close - previousClose)/previousClose)*100, 2);
						}
					}
					// Periods of zero or less skip both the calculation and storing the close.
					CalculateIndicators.ConditionallyAddItemToPriceList(numberOfPeriods, closeList, close);
				}
			}
			catch (System.Exception ex)
			{
				MainForm.SendErrorReport(ex);
			} // catch
		} // CalculateROC
	}
}
