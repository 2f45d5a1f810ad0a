/*
 * Computes simple moving averages of closing prices and holds the latest 20-, 50- and 200-period
 * averages, plus the price list behind each one. CalculateDailySMA passes a close to
 * CalculateIndicators.ConditionallyAddItemToPriceList for the given list. Once enough closes have
 * been counted, it averages that list through CalculateSMA. If either method throws, the exception
 * goes to MainForm.SendErrorReport and zero is returned.
 */
using System;
using System.Collections.Generic;

namespace RalroVo
{
    class CalculateSMAs
    {
        internal Decimal Last20DaySMA    { get => last20DaySMA;  set => last20DaySMA = value; }
        internal Decimal Last50DaySMA    { get => last50DaySMA;  set => last50DaySMA = value; }
        internal Decimal Last200DaySMA   { get => last200DaySMA; set => last200DaySMA = value; }

        /// <summary>
        /// With only getters, each list stays the instance created below, so callers can keep
        /// passing it on each day's call.
        /// </summary>
        internal List<Decimal> SMA20DayPriceList  { get => sma20DayPriceList; }
        internal List<Decimal> SMA50DayPriceList  { get => sma50DayPriceList; }
        internal List<Decimal> SMA200DayPriceList { get => sma200DayPriceList; }


        internal static Decimal CalculateDailySMA(int numberOfPeriods, List<Decimal> priceList, int closeCount, Decimal close)
        {
              Decimal dailySMA = new Decimal(0);

              try
              {
                  if (numberOfPeriods > 0)
                  {
                      CalculateIndicators.ConditionallyAddItemToPriceList(numberOfPeriods, priceList, close);
                      // Until closeCount reaches numberOfPeriods the result stays zero, e.g. with
                      // 20 periods the first 19 closes give 0.
                      if (closeCount >= numberOfPeriods)
                      {
                          dailySMA = CalculateSMA(priceList, numberOfPeriods);
                      }
                  }
              }
              catch (Exception ex)
              {
                  MainForm.SendErrorReport(ex);
              }
              return dailySMA;
        }



        internal static Decimal CalculateSMA(List<Decimal> priceList, int numberOfPeriods)
        {
              Decimal sma = new Decimal(0);

              try
              {
                  // Zero or negative periods skip the division and yield 0.
                  if (numberOfPeriods > 0)
                  {
                      Decimal sum = new Decimal(0);
                      foreach (Decimal priceListItem in priceList)
                      {
                          sum += priceListItem;
                      }
                      // Divides by numberOfPeriods rather than priceList.Count, so e.g. 10, 11, 12
                      // over 3 periods gives 11.
                      sma = sum / numberOfPeriods;
                  }
              }
              catch (Exception ex)
              {
                  MainForm.SendErrorReport(ex);
              }
              return sma;
        }

        Decimal last20DaySMA  = new Decimal(0);
        Decimal last50DaySMA  = new Decimal(0);
        Decimal last200DaySMA = new Decimal(0);


        List<Decimal> sma20DayPriceList  = new List<Decimal>();
        List<Decimal> sma50DayPriceList  = new List<Decimal>();
        List<Decimal> sma200DayPriceList = new List<Decimal>();


    }
}
