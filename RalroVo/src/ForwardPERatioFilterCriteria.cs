/*
 * Holds optional bounds for the forward PE ratio as text and turns each non-empty bound into an
 * inclusive AND condition on a SQL WHERE clause.
 */
using System;
using System.Text;

namespace RalroVo
{
	internal class ForwardPERatioFilterCriteria
	{
		private string lessThan = string.Empty;
		private string greaterThan = string.Empty;

		internal string LessThan
		{
			get
			{
				return this.lessThan;
			}
			set
			{
				this.lessThan = value;
			}
		}

		internal string GreaterThan
		{
			get
			{
				return this.greaterThan;
			}
			set
			{
				this.greaterThan = value;
			}
		}

		internal void AddFilterToWhereClause(StringBuilder whereClause)
		{
			try
			{
				if (lessThan.Length != 0)
				{
					// Text that does not convert to a decimal throws and is reported, and any
					// condition already appended stays in the builder.
					whereClause.AppendLine(" AND [Forward PE Ratio] <= " + DBLayer.AddDecimalValue(Convert.ToDecimal(this.lessThan)));
				}

				if (greaterThan.Length != 0)
				{
					whereClause.AppendLine(" AND [Forward PE Ratio] >= " + DBLayer.AddDecimalValue(Convert.ToDecimal(this.greaterThan)));
				}
			}
			catch (Exception ex)
			{
				MainForm.SendErrorReport(ex);
			}
		}
	}
}
