/*
 * Reads, inserts, renames and deletes rows of the View Definitions table through the DBLayer given
 * at construction. Renaming and deleting also update the Type column of matching Prospects rows,
 * so those rows follow the change. Each method reports errors through MainForm and does not
 * rethrow. The readers return what they have so far instead of failing.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Collections.Generic;

namespace RalroVo
{
	/// <summary>
	/// Data Access Object (DAO) for the ViewDefinition table.
	/// </summary>
    internal class ViewDefinitionsDAO
	{
		/// <summary>
		/// Supplies the connection and the count, insert, update and delete helpers.
		/// </summary>
		private DBLayer parent = null;

		/// <param name="parent"></param>
		internal ViewDefinitionsDAO(DBLayer parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Execute SQL to return all view definitions ordered by name.
		/// </summary>
		internal System.Collections.Generic.List<ViewDefinitionRow> RetrieveViewDefinitions()
		{
			// Created before the try, so the caller always gets a list, empty or partly filled if
			// an error occurs mid-read.
			System.Collections.Generic.List<ViewDefinitionRow> viewDefinitionRowCollection = new System.Collections.Generic.List<ViewDefinitionRow>();
			try 
			{
				System.Text.StringBuilder sql = new System.Text.StringBuilder();
				sql.AppendLine(" SELECT ");
				sql.AppendLine("[Name],");
				sql.AppendLine("[Key Code],");
				sql.AppendLine("[Control Key],");
				sql.AppendLine("[Shift Key],");
				sql.AppendLine("[ForeColor],");
				sql.AppendLine("[BackColor]");
				sql.AppendLine(" FROM [View Definitions] WITH (NOLOCK) ");
				// Sorted by name, so callers receive definitions in name order.
				sql.AppendLine(" ORDER BY [Name]");
				// The using disposes only the command; the connection from parent stays open.
				using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql.ToString(), parent.GetOpenSQLConnection()))
				{
					// Timeout in seconds.
					cmd.CommandTimeout = 240;
					try 
					{
						using (SqlDataReader rdr = cmd.ExecuteReader()) 
						{
							while (rdr.Read()) 
							{
								ViewDefinitionRow viewDefinitionRow = new ViewDefinitionRow();
								viewDefinitionRow.Name = DBLayer.GetReaderValueStringByColumnName(rdr, "[Name]");
								viewDefinitionRow.KeyCode = DBLayer.GetReaderValueStringByColumnName(rdr, "[Key Code]");
								viewDefinitionRow.ShiftKey = DBLayer.GetReaderValueBooleanByColumnName(rdr, "[Shift Key]", false);
								viewDefinitionRow.ControlKey = DBLayer.GetReaderValueBooleanByColumnName(rdr, "[Control Key]", false);
								viewDefinitionRow.ForeColor = DBLayer.GetReaderValueIntByColumnName(rdr, "[ForeColor]");
								viewDefinitionRow.BackColor = DBLayer.GetReaderValueIntByColumnName(rdr, "[BackColor]");
								// Each row is added as soon as it is read, so rows read before a
								// failure are kept.
								viewDefinitionRowCollection.Add(viewDefinitionRow);
							} // while
						} // using SqlDataReader
					} 
					catch (Exception ex) 
					{
						// The inner catch reports query errors with the SQL text attached.
						MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sql.ToString(), ex), ex);
					} // catch
				} // using SqlCommand
			} 
			catch (System.Exception ex) 
			{
				// The outer catch covers failures before the query runs, such as getting the
				// connection.
				MainForm.SendErrorReport(ex);
			} // catch
			return viewDefinitionRowCollection;
		} // RetrieveViewDefinitions

        /// <summary>
        /// Execute SQL to return the view definition with the given name.
        /// </summary>
        internal ViewDefinitionRow RetrieveViewDefinition(string name)
        {
            // Returned with its defaults (empty strings, false flags, int.MinValue colors) when no
            // row matches or an error occurs.
            ViewDefinitionRow viewDefinitionRow = new ViewDefinitionRow();
            try
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(" SELECT ");
                sql.AppendLine("[Name],");
                sql.AppendLine("[Key Code],");
                sql.AppendLine("[Control Key],");
                sql.AppendLine("[Shift Key],");
                sql.AppendLine("[ForeColor],");
                sql.AppendLine("[BackColor]");
                sql.AppendLine(" FROM [View Definitions] WITH (NOLOCK) ");
                // The name is passed through AddStringValue before being joined into the SQL text.
                sql.AppendLine(" WHERE [Name] = " + DBLayer.AddStringValue(name));
                using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql.ToString(), parent.GetOpenSQLConnection()))
                {
                    cmd.CommandTimeout = 240;
                    try
                    {
                        using (SqlDataReader rdr = cmd.ExecuteReader())
                        {
                            // One object is reused, so if several rows share the name, the last
                            // row read wins.
                            while (rdr.Read())
                            {
                                viewDefinitionRow.Name = DBLayer.GetReaderValueStringByColumnName(rdr, "[Name]");
                                viewDefinitionRow.KeyCode = DBLayer.GetReaderValueStringByColumnName(rdr, "[Key Code]");
                                viewDefinitionRow.ShiftKey = DBLayer.GetReaderValueBooleanByColumnName(rdr, "[Shift Key]", false);
                                viewDefinitionRow.ControlKey = DBLayer.GetReaderValueBooleanByColumnName(rdr, "[Control Key]", false);
                                viewDefinitionRow.ForeColor = DBLayer.GetReaderValueIntByColumnName(rdr, "[ForeColor]");
                                viewDefinitionRow.BackColor = DBLayer.GetReaderValueIntByColumnName(rdr, "[BackColor]");
                            } // while
                        } // using SqlDataReader
                    }
                    catch (Exception ex)
                    {
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sql.ToString(), ex), ex);
                    } // catch
                } // using SqlCommand
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            } // catch
            return viewDefinitionRow;
        } // RetrieveViewDefinition

		/// <summary>
		/// Insert a ViewDefinition record.
		/// </summary>
		/// <param name="viewDefinitionRow"></param>
		internal void InsertRecord(ViewDefinitionRow viewDefinitionRow)
		{
			try 
			{
				// Columns are written in a different order than they are read; each pair carries
				// its own name.
				System.Collections.Generic.List<FieldNameAndValueRow> fieldNameAndValueRows = new System.Collections.Generic.List<FieldNameAndValueRow>();
				fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Name]", viewDefinitionRow.Name));
				fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Key Code]", viewDefinitionRow.KeyCode));
				fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Control Key]", viewDefinitionRow.ControlKey));
				fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Shift Key]", viewDefinitionRow.ShiftKey));
				fieldNameAndValueRows.Add(new FieldNameAndValueRow("[BackColor]", viewDefinitionRow.BackColor));
				fieldNameAndValueRows.Add(new FieldNameAndValueRow("[ForeColor]", viewDefinitionRow.ForeColor));
				// No existence check, so inserting an existing name is left to the database.
				parent.BuildAndExecuteInsertStatement("[View Definitions]", fieldNameAndValueRows);
			} 
			catch (System.Exception ex) 
			{
				MainForm.SendErrorReport(ex);
			} // catch
		} // InsertRecord

		/// <summary>
		/// Move prospect assignments from the old view definition name to the new one and delete the old record.
		/// </summary>
        /// <param name="oldName"></param>
        /// <param name="newName"></param>
        internal void UpdateViewDefinitionAssignments(string oldName, string newName)
		{
			try 
			{
                // Nothing happens unless the old name exists.
                int cnt = parent.RetrieveCount("[View Definitions]", "[Name]", oldName);
				if (cnt > 0)
				{
                    System.Collections.Generic.List<FieldNameAndValueRow> prospectFieldNameAndValueRows = new System.Collections.Generic.List<FieldNameAndValueRow>();
                    // Prospects whose Type is the old name are moved to the new name.
                    prospectFieldNameAndValueRows.Add(new FieldNameAndValueRow("[Type]", newName));
                    System.Collections.Generic.List<FieldNameAndValueRow> prospectWhereFieldNameAndValueRows = new System.Collections.Generic.List<FieldNameAndValueRow>();
                    prospectWhereFieldNameAndValueRows.Add(new FieldNameAndValueRow("[Type]", oldName));
                    parent.BuildAndExecuteUpdateStatement("[Prospects]", prospectFieldNameAndValueRows, prospectWhereFieldNameAndValueRows);

                    // The old definition is deleted after the prospects move; this method does not
                    // create the new definition.
                    parent.DeleteRecords("[View Definitions]", "[Name]", oldName);
				}
			} 
			catch (System.Exception ex) 
			{
				MainForm.SendErrorReport(ex);
			} // catch
		} // UpdateViewDefinitionAssignments

        /// <summary>
        /// Execute SQL to delete a ViewDefinition record.
        /// </summary>
        internal void DeleteViewDefinition(string name, bool removeTickerAssignments)
        {
            try
            {
                // A name with no row skips both the prospect update and the delete.
                int cnt = parent.RetrieveCount("[View Definitions]", "[Name]", name);
                if (cnt > 0)
                {
                    // When false, prospects keep the deleted name in their Type column.
                    if (removeTickerAssignments)
                    {
                        System.Collections.Generic.List<FieldNameAndValueRow> fieldNameAndValueRows = new System.Collections.Generic.List<FieldNameAndValueRow>();
                        // The text " NULL " is passed as the new Type value for matching
                        // prospects.
                        fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Type]", " NULL "));
                        System.Collections.Generic.List<FieldNameAndValueRow> whereFieldNameAndValueRows = new System.Collections.Generic.List<FieldNameAndValueRow>();
                        whereFieldNameAndValueRows.Add(new FieldNameAndValueRow("[Type]", name));
                        parent.BuildAndExecuteUpdateStatement("[Prospects]", fieldNameAndValueRows, whereFieldNameAndValueRows);
                    }
                    // Runs whether or not prospect assignments were cleared.
                    parent.DeleteRecords("[View Definitions]", "[Name]", name);
                }
            }
            catch (System.Exception ex)
            {
                MainForm.SendErrorReport(ex);
            } // catch
        } // DeleteViewDefinition
    } // ViewDefinitionsDAO
} // RalroVo namespace
