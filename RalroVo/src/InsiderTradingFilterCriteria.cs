/*
 * Builds the insider-trading part of a SQL WHERE clause from user-chosen criteria: transaction
 * types, an insider-versus-institution relationship choice, a look-back in days and a minimum
 * transaction value. Callers fill the two exposed lists and set the two strings, then call
 * AddFilterToWhereClause, which runs four private builders in a fixed order against one shared
 * inner clause. Each builder writes its own conditions into a separate StringBuilder and, if it
 * produced any, joins them onto the shared clause with " AND ". When anything was produced, the
 * shared clause becomes a Ticker IN subquery over the [Insider Trading] table, appended to the
 * caller's clause.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace RalroVo
{
    class InsiderTradingFilterCriteria
    {
        /// <summary>
        /// Returns the live list, not a copy, so callers select transaction types by adding to it;
        /// matching is case-insensitive because both the column and the values are uppercased.
        /// </summary>
        internal List<string> TransactionTypeList
        {
            get { return transactionTypeList; }
        }

        /// <summary>
        /// Also the live list; only entries exactly equal to "Insiders" or "Institutions" decide
        /// what the relationship filter does.
        /// </summary>
        internal List<string> RelationshipList
        {
            get { return relationshipList; }
        }

        /// <summary>
        /// Number of days to look back, as text; empty means no date filter, and a value
        /// Convert.ToInt32 rejects is reported and that condition skipped.
        /// </summary>
        internal string WithinDays
        {
            get { return withinDays; }
            set { withinDays = value; }
        }

        /// <summary>
        /// Minimum [Value] as text; numeric formatting is stripped through DBLayer before
        /// conversion, and empty means no value filter.
        /// </summary>
        internal string TransactionValueGreaterThan
        {
            get { return transactionValueGreaterThan; }
            set { transactionValueGreaterThan = value; }
        }

        private List<string> transactionTypeList = new List<string>();
        private List<string> relationshipList = new List<string>();
        private string withinDays = string.Empty;
        private string transactionValueGreaterThan = string.Empty;

        /// <summary>
        /// Uppercase title fragments used as LIKE suffixes to recognise an insider in
        /// [Relationship]; filled once by the constructor.
        /// </summary>
        private List<string> insiderRelationshipList = new List<string>();

        internal InsiderTradingFilterCriteria()
        {
            PopulateInsiderRelationshipList();
        }

        /// <summary>
        /// Returns the inner subquery condition, not the caller's builder. The caller's clause
        /// gains the subquery only when at least one per-filter builder is non-empty; because the
        /// relationship builder is cleared when that filter has no effect, a cancelled relationship
        /// choice on its own adds nothing.
        /// </summary>
        internal StringBuilder AddFilterToWhereClause(StringBuilder whereClause)
        {
            StringBuilder insiderTradingWhereClause = new StringBuilder();
            try
            {
                StringBuilder transactionTypeWhereClause = new StringBuilder();
                StringBuilder relationshipWhereClause = new StringBuilder();
                StringBuilder withinDaysWhereClause = new StringBuilder();
                StringBuilder transactionValueGreaterThanWhereClause = new StringBuilder();

                // The first filter that produces output starts the inner clause and each later one
                // is prefixed with " AND ", so the order only shapes the text.
                AddTransactionTypeFilterToWhereClause(insiderTradingWhereClause, transactionTypeWhereClause);
                AddRelationshipFilterToWhereClause(insiderTradingWhereClause, relationshipWhereClause);
                AddTimePeriodFilterToWhereClause(insiderTradingWhereClause, withinDaysWhereClause);
                AddMinimumValueFilterToWhereClause(insiderTradingWhereClause, transactionValueGreaterThanWhereClause);

                if ((transactionTypeWhereClause.ToString().Length > 0) ||
                    (relationshipWhereClause.ToString().Length > 0) ||
                    (withinDaysWhereClause.ToString().Length > 0) ||
                    (transactionValueGreaterThanWhereClause.ToString().Length > 0))
                {
                    whereClause.AppendLine(" AND finvizdata.[Ticker] IN ");
                    whereClause.AppendLine("  (");
                    whereClause.AppendLine(" SELECT [Ticker]");
                    whereClause.AppendLine(" FROM [Insider Trading] WITH (NOLOCK) ");
                    whereClause.AppendLine(" WHERE " + insiderTradingWhereClause.ToString());
                    whereClause.AppendLine("  )");
                }
            }
            catch (Exception ex)
            {
                // Errors are reported and swallowed; since each builder catches its own, a bad
                // input normally drops only its own condition.
                MainForm.SendErrorReport(ex);
            }

            return insiderTradingWhereClause;
        }

        private void AddMinimumValueFilterToWhereClause(StringBuilder insiderTradingWhereClause, StringBuilder transactionValueGreaterThanWhereClause)
        {
            try
            {
                if (transactionValueGreaterThan.Length > 0)
                {
                    // For "5000" the condition is [Value] >= the decimal 5000 as rendered by
                    // DBLayer.AddDecimalValue; the comparison includes the bound itself.
                    decimal transactionValueGreaterThanValue = Convert.ToDecimal(DBLayer.RemoveNumericStringFormatting(transactionValueGreaterThan));
                    transactionValueGreaterThanWhereClause.AppendLine("[Value] >= " + DBLayer.AddDecimalValue(transactionValueGreaterThanValue));

                    if (insiderTradingWhereClause.ToString().Length > 0)
                    {
                        insiderTradingWhereClause.Append(" AND ");
                    }
                    insiderTradingWhereClause.AppendLine(transactionValueGreaterThanWhereClause.ToString());
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        private void AddTimePeriodFilterToWhereClause(StringBuilder insiderTradingWhereClause, StringBuilder withinDaysWhereClause)
        {
            try
            {
                if (withinDays.Length > 0)
                {
                    int withinDaysValue = Convert.ToInt32(withinDays);
                    // A value of 30 gives midnight at the start of the day thirty days before
                    // today, since DateTime.Today carries no time of day; the cutoff is inclusive.
                    withinDaysWhereClause.AppendLine("[Date] >= " + DBLayer.AddDateTimeValue(DateTime.Today.AddDays(-withinDaysValue), false));

                    if (insiderTradingWhereClause.ToString().Length > 0)
                    {
                        insiderTradingWhereClause.Append(" AND ");
                    }
                    insiderTradingWhereClause.AppendLine(withinDaysWhereClause.ToString()); 
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        private void AddRelationshipFilterToWhereClause(StringBuilder insiderTradingWhereClause, StringBuilder relationshipWhereClause)
        {
            try
            {
                // Records which of the two recognised choices were selected; that combination
                // decides whether the insider-title match is applied, negated or dropped.
                bool isInsiders = false;
                bool isInstitutions = false;
                List<string> relationshipList = new List<string>(this.relationshipList);
                foreach (string relationship in relationshipList)
                {
                    // Builds one OR chain matching any [Relationship] whose uppercased text ends
                    // with a listed title, as the pattern '%TITLE' has no trailing wildcard; the
                    // chain is non-empty exactly when at least one relationship is selected.
                    foreach (string insiderRelationship in insiderRelationshipList)
                    {
                        if (relationshipWhereClause.ToString().Length > 0)
                        {
                            relationshipWhereClause.Append(" OR ");
                        }
                        relationshipWhereClause.AppendLine(" { fn  UCASE " + DBLayer.AddParenthesis("[Relationship]") + "}  LIKE '%" + insiderRelationship + "' ");
                    }

                    if (relationship == "Insiders")
                    {
                        isInsiders = true;
                    }

                    if (relationship == "Institutions")
                    {
                        isInstitutions = true;
                    }
                }

                if (relationshipWhereClause.ToString().Length > 0)
                {
                    // Both or neither choice means no restriction, so the conditions are
                    // discarded; clearing also keeps AddFilterToWhereClause from counting this
                    // filter as present.
                    if ((isInsiders && isInstitutions) || (!isInsiders && !isInstitutions))
                    {
                        relationshipWhereClause.Clear();
                    }
                    else if (isInstitutions && !isInsiders)
                    {
                        // Institutions only: keeps rows whose relationship matches no insider
                        // title, the NOT of the whole OR chain.
                        if (insiderTradingWhereClause.ToString().Length > 0)
                        {
                            insiderTradingWhereClause.Append(" AND ");
                        }
                        insiderTradingWhereClause.AppendLine(" NOT ");
                        insiderTradingWhereClause.AppendLine("  ("); 
                        insiderTradingWhereClause.AppendLine(relationshipWhereClause.ToString());
                        insiderTradingWhereClause.AppendLine("  )");
                    }
                    else
                    {
                        // Insiders only: keeps rows whose relationship ends with any listed title.
                        if (insiderTradingWhereClause.ToString().Length > 0)
                        {
                            insiderTradingWhereClause.Append(" AND ");
                        }
                        insiderTradingWhereClause.AppendLine(" (" + relationshipWhereClause.ToString() + ")");

                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        private void AddTransactionTypeFilterToWhereClause(StringBuilder insiderTradingWhereClause, StringBuilder transactionTypeWhereClause)
        {
            try
            {
                // Iterates a copy of the exposed list, which this local shadows.
                List<string> transactionTypeList = new List<string>(this.transactionTypeList);

                foreach (string transactionType in transactionTypeList)
                {
                    if (transactionTypeWhereClause.ToString().Length > 0)
                    {
                        transactionTypeWhereClause.AppendLine(" OR ");
                    }
                    // For entries "Buy" and "Sale" this yields two equality tests on the
                    // uppercased [Transaction] against the uppercased values from
                    // DBLayer.AddStringValue, joined by OR; the group is parenthesised below
                    // because SQL binds AND tighter than OR, so the ORs would otherwise mix with
                    // the surrounding ANDs.
                    transactionTypeWhereClause.AppendLine(" { fn  UCASE " + DBLayer.AddParenthesis("[Transaction]") + "}  = " + DBLayer.AddStringValue(transactionType.ToUpper()));
                }

                if (transactionTypeWhereClause.ToString().Length > 0)
                {
                    if (insiderTradingWhereClause.ToString().Length > 0)
                    {
                        insiderTradingWhereClause.Append(" AND ");
                    }
                    insiderTradingWhereClause.AppendLine(" (" + transactionTypeWhereClause.ToString() + ")");
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Called once from the constructor, so each instance owns its list; entries are uppercase
        /// to match the UCASE applied to [Relationship], and several spellings of one title appear
        /// as separate entries.
        /// </summary>
        private void PopulateInsiderRelationshipList()
        {
            insiderRelationshipList.Add("ADVISOR");
            insiderRelationshipList.Add("AFFILIATE");
            insiderRelationshipList.Add("BOARD");
            insiderRelationshipList.Add("CAO");
            insiderRelationshipList.Add("CCO");
            insiderRelationshipList.Add("CEO");
            insiderRelationshipList.Add("C.E.O.");
            insiderRelationshipList.Add("C E O");
            insiderRelationshipList.Add("CFO");
            insiderRelationshipList.Add("C.F.O.");
            insiderRelationshipList.Add("CHF");
            insiderRelationshipList.Add("CIO");
            insiderRelationshipList.Add("COB");
            insiderRelationshipList.Add("COO");
            insiderRelationshipList.Add("C.O.O.");
            insiderRelationshipList.Add("CTO");
            insiderRelationshipList.Add("COUNSEL");
            insiderRelationshipList.Add("CHAIRMAN");
            insiderRelationshipList.Add("CONTROLLER");
            insiderRelationshipList.Add("COMPTROLLER");
            insiderRelationshipList.Add("DIR");
            insiderRelationshipList.Add("DIRECTOR");
            insiderRelationshipList.Add("EXEC");
            insiderRelationshipList.Add("GM");
            insiderRelationshipList.Add("GENERAL PARTNER");
            insiderRelationshipList.Add("HEAD OF");
            insiderRelationshipList.Add("MANAGING");
            insiderRelationshipList.Add("MANAGER");
            insiderRelationshipList.Add("MGR");
            insiderRelationshipList.Add("OFFICER");
            insiderRelationshipList.Add("PRES");
            insiderRelationshipList.Add("PREDISENT");
            insiderRelationshipList.Add("PRESIDENT");
            insiderRelationshipList.Add("SECRETARY");
            insiderRelationshipList.Add("SENIOR");
            insiderRelationshipList.Add("SR.");
            insiderRelationshipList.Add("S.V.P");
            insiderRelationshipList.Add("TREASURER");
            insiderRelationshipList.Add("TREAURER");
            insiderRelationshipList.Add("TREASURERY");
            insiderRelationshipList.Add("TRESURER");
            insiderRelationshipList.Add("VICE");
            insiderRelationshipList.Add("VP");
            insiderRelationshipList.Add("V.P.");
            insiderRelationshipList.Add("V. P.");
        }
    }
}
