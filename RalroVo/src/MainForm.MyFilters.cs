using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace RalroVo
{
    internal partial class MainForm : Form
    {
        #region My Filters

        /// <summary>
        /// Lists the saved filters ([Saved Filters]) in the My Filters box.
        /// </summary>
        internal void PopulateMyFiltersComboBox()
        {
            try
            {
                myFiltersComboBox.Items.Clear();

                foreach (string name in DBLayer.RetrieveStringListDistinct("[Saved Filters]", "[Name]"))
                {
                    myFiltersComboBox.Items.Add(name);
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Picking a saved filter puts its values back into the filter controls and the custom
        /// grid; the box empties while its list is filled again, which is no pick.
        /// </summary>
        private void myFiltersComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (myFiltersComboBox.Text.Length != 0)
                {
                    RestoreSavedFilter(myFiltersComboBox.Text);
                }
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        /// <summary>
        /// Saves the current filters under a name that LabelForm asks for, and selects it.
        /// </summary>
        private void CreateMyFilter()
        {
            using (LabelForm labelForm = new LabelForm(this, string.Empty, false, 100, "[Saved Filters]", "[Name]"))
            {
                labelForm.Text = "Create My Filter";

                if (labelForm.ShowDialog() == DialogResult.OK)
                {
                    DBLayer.MyFiltersDAO.InsertSavedFilterHeaderRecord(labelForm.Label);
                    SaveFilterValues(labelForm.Label);
                    PopulateMyFiltersComboBox();
                    myFiltersComboBox.Text = labelForm.Label;
                }
            }
        }

        /// <summary>
        /// Replaces the selected saved filter's values with the current filters, once the user
        /// agrees.
        /// </summary>
        private void UpdateSelectedMyFilterCriteria()
        {
            string name = myFiltersComboBox.Text;
            DialogResult result = MessageBox.Show(
                "Are you sure you want to replace the [" + name + "] My Filter with the currently specified filter criteria?",
                "Confirmation",
                MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                DBLayer.MyFiltersDAO.DeleteSavedFilterRecords("[Saved Filter Values]", name);
                DBLayer.MyFiltersDAO.DeleteSavedFilterRecords("[Saved Filter Custom Values]", name);
                SaveFilterValues(name);
            }
        }

        /// <summary>
        /// Gives the selected saved filter the name that LabelForm asks for, in all three tables.
        /// </summary>
        private void RenameSelectedMyFilter()
        {
            string name = myFiltersComboBox.Text;

            using (LabelForm labelForm = new LabelForm(this, name, false, 100, "[Saved Filters]", "[Name]"))
            {
                labelForm.Text = "Rename Selected My Filter";

                if (labelForm.ShowDialog() == DialogResult.OK)
                {
                    DBLayer.UpdateRecords("[Saved Filters]", "[Name]", name, labelForm.Label);
                    DBLayer.UpdateRecords("[Saved Filter Values]", "[Name]", name, labelForm.Label);
                    DBLayer.UpdateRecords("[Saved Filter Custom Values]", "[Name]", name, labelForm.Label);
                    PopulateMyFiltersComboBox();
                    myFiltersComboBox.Text = labelForm.Label;
                }
            }
        }

        /// <summary>
        /// Deletes the selected saved filter from the three tables, once the user agrees.
        /// </summary>
        private void DeleteSelectedMyFilter()
        {
            string name = myFiltersComboBox.Text;
            DialogResult result = MessageBox.Show(
                "Are you sure you want to delete the [" + name + "] My Filter?",
                "Confirmation",
                MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                DBLayer.MyFiltersDAO.DeleteSavedFilterRecords("[Saved Filters]", name);
                DBLayer.MyFiltersDAO.DeleteSavedFilterRecords("[Saved Filter Values]", name);
                DBLayer.MyFiltersDAO.DeleteSavedFilterRecords("[Saved Filter Custom Values]", name);
                PopulateMyFiltersComboBox();
            }
        }

        /// <summary>
        /// Keeps the value of every filter control under the name in [Saved Filter Values] (a row
        /// per selected item of a list), and the custom filter's conditions in [Saved Filter
        /// Custom Values].
        /// </summary>
        private void SaveFilterValues(string name)
        {
            foreach (Control control in RetrieveFilterControls(filterTabControl, new List<Control>()))
            {
                foreach (string value in GetFilterControlValues(control))
                {
                    DBLayer.MyFiltersDAO.InsertSavedFilterControlValue(name, control.Name, value);
                }
            }

            foreach (SavedFilterCustomValueRow customFilterRow in customFilterCriteria.CustomFilterRows)
            {
                DBLayer.MyFiltersDAO.InsertSavedFilterCustomValueRecord(name, customFilterRow.FieldName, customFilterRow.Operator, customFilterRow.Value);
            }
        }

        /// <summary>
        /// Gives every filter control the value kept under the name (a control with none kept is
        /// cleared), makes the kept conditions the custom grid's rows, and asks for the screener
        /// grid's reload. The controls' own handlers apply their values to the filter.
        /// </summary>
        private void RestoreSavedFilter(string name)
        {
            Dictionary<string, List<string>> valuesByControlName = new Dictionary<string, List<string>>();

            foreach (SavedFilterControlsRow row in DBLayer.MyFiltersDAO.RetrieveSavedFilterControls(name))
            {
                if (!valuesByControlName.ContainsKey(row.ControlName))
                {
                    valuesByControlName.Add(row.ControlName, new List<string>());
                }

                valuesByControlName[row.ControlName].Add(row.Value);
            }

            foreach (Control control in RetrieveFilterControls(filterTabControl, new List<Control>()))
            {
                SetFilterControlValues(control, valuesByControlName.ContainsKey(control.Name) ? valuesByControlName[control.Name] : new List<string>());
            }

            // The field lists must hold the rows' fields before the rows are shown.
            PopulateCustomFilterDataGridViewLists();
            filterCustomDataGridView.Rows.Clear();

            foreach (SavedFilterCustomValueRow row in DBLayer.MyFiltersDAO.RetrievedSavedFilterCustomValues(name))
            {
                filterCustomDataGridView.Rows.Add(null, row.FieldName, row.Operator, row.SecondFieldName, row.Value);
            }

            UpdateCustomFilterCriteria();
            pendingTickerDataGridViewRefresh = true;
        }

        /// <summary>
        /// The controls on the filter tabs that hold a filter's values (combo boxes, list boxes,
        /// check boxes, radio buttons and date pickers), found by walking the tabs; the custom
        /// grid's rows are kept apart.
        /// </summary>
        private static List<Control> RetrieveFilterControls(Control parentControl, List<Control> filterControls)
        {
            foreach (Control control in parentControl.Controls)
            {
                if (control is ComboBox || control is ListBox || control is CheckBox || control is RadioButton || control is DateTimePicker)
                {
                    if (control.Name.Length != 0)
                    {
                        filterControls.Add(control);
                    }
                }
                else if (!(control is DataGridView))
                {
                    RetrieveFilterControls(control, filterControls);
                }
            }

            return filterControls;
        }

        /// <summary>
        /// A control's values as they are kept: each selected item of a list box, "True" for a
        /// checked box or button, a date picker's date (without its time), a combo box's text when
        /// it has one.
        /// </summary>
        private static List<string> GetFilterControlValues(Control control)
        {
            List<string> values = new List<string>();

            if (control is ListBox)
            {
                ListBox listBox = (ListBox)control;

                foreach (object item in listBox.SelectedItems)
                {
                    values.Add(listBox.GetItemText(item));
                }
            }
            else if (control is CheckBox || control is RadioButton)
            {
                if ((control is CheckBox) ? ((CheckBox)control).Checked : ((RadioButton)control).Checked)
                {
                    values.Add(Boolean.TrueString);
                }
            }
            else if (control is DateTimePicker)
            {
                values.Add(((DateTimePicker)control).Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            }
            else if (control.Text.Length != 0)
            {
                values.Add(control.Text);
            }

            return values;
        }

        /// <summary>
        /// Puts kept values back into a control. A control is set only where its value changes,
        /// so that its handler runs only then; a radio button is only ever checked (which unchecks
        /// the others of its group), and a date picker with no kept date keeps its date.
        /// </summary>
        private static void SetFilterControlValues(Control control, List<string> values)
        {
            if (control is ListBox)
            {
                ListBox listBox = (ListBox)control;

                for (int i = 0; i < listBox.Items.Count; i++)
                {
                    bool selected = values.Contains(listBox.GetItemText(listBox.Items[i]));

                    if (listBox.GetSelected(i) != selected)
                    {
                        listBox.SetSelected(i, selected);
                    }
                }
            }
            else if (control is CheckBox)
            {
                ((CheckBox)control).Checked = values.Contains(Boolean.TrueString);
            }
            else if (control is RadioButton)
            {
                if (values.Contains(Boolean.TrueString))
                {
                    ((RadioButton)control).Checked = true;
                }
            }
            else if (control is DateTimePicker)
            {
                // The date alone is kept, so a picker on the kept date is not set again.
                if (values.Count != 0 && GetFilterControlValues(control)[0] != values[0])
                {
                    ((DateTimePicker)control).Value = DateTime.Parse(values[0], CultureInfo.InvariantCulture);
                }
            }
            else
            {
                ComboBox comboBox = (ComboBox)control;
                string text = (values.Count != 0) ? values[0] : string.Empty;

                // A text that is none of the items stays as typed where the box can be typed in.
                if (comboBox.Text != text)
                {
                    comboBox.SelectedIndex = comboBox.FindStringExact(text);

                    if (comboBox.Text != text && comboBox.DropDownStyle != ComboBoxStyle.DropDownList)
                    {
                        comboBox.Text = text;
                    }
                }
            }
        }

        #endregion

        #region Event Handlers for listComboBoxContextMenuStrip Events

        /// <summary>
        /// The menu serves the My Filters box (Create, Update Criteria, Rename, Delete) and the My
        /// Web Pages box (Create, Edit, Delete, Slide Show). What acts on the selected entry is
        /// enabled only when one is selected; the Finviz web page can't be edited or deleted.
        /// </summary>
        private void listComboBoxContextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                ComboBox comboBox = (ComboBox)listComboBoxContextMenuStrip.SourceControl;
                bool myFilters = (comboBox == myFiltersComboBox);
                bool selected = (comboBox.Text.Length != 0);

                editToolStripMenuItem.Visible = !myFilters;
                updateCriteriaToolStripMenuItem.Visible = myFilters;
                renameToolStripMenuItem.Visible = myFilters;
                myWebPagesSlideShowSpacerToolStripMenuItem.Visible = !myFilters;
                myWebPagesSlideShowToolStripMenuItem.Visible = !myFilters;

                editToolStripMenuItem.Enabled = selected && comboBox.Text != "Finviz";
                updateCriteriaToolStripMenuItem.Enabled = selected;
                renameToolStripMenuItem.Enabled = selected;
                deleteToolStripMenuItem.Enabled = selected && (myFilters || comboBox.Text != "Finviz");
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        private void createToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (listComboBoxContextMenuStrip.SourceControl == myFiltersComboBox)
                    CreateMyFilter();
                else
                    CreateNewMyWebPage();
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                EditSelectedMyWebPage();
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        private void updateCriteriaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                UpdateSelectedMyFilterCriteria();
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                RenameSelectedMyFilter();
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (listComboBoxContextMenuStrip.SourceControl == myFiltersComboBox)
                    DeleteSelectedMyFilter();
                else
                    DeleteSelectedMyWebPage(true);
            }
            catch (Exception caught)
            {
                SendErrorReport(caught);
            }
        }

        #endregion
    }
}
