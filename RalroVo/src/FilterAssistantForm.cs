/*
 * Builds one filter condition in a dialog: a field picked in the left criteria tree, an operator,
 * and a right side that is a second field, a typed value, checked list values or True/False, with
 * an optional percent and day counts. The constructor fills both trees, the lookup tables and the
 * saved-set list, and Load then replays the caller's row through ConditionallyLoadRowPassedIn.
 * That same replay runs whenever a saved criteria set is picked. Selecting a left criterion
 * decides what the right tree holds, and the save path runs the validators in order before
 * SetPropertyValues packs everything into the four properties. Right-click menus add, rename and
 * remove favorites, and the criteria-set menu writes the same packed encoding through the main
 * form's data layer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace RalroVo
{
    internal partial class FilterAssistantForm : Form
    {
        /// <summary>
        /// Caption for whichever value box holds a day count rather than a plain value. It is set
        /// when a loaded row names an N-days-ago field, and when a standard field that has an
        /// N-days-ago counterpart is selected in either tree.
        /// </summary>
        private const string NUMBER_OF_DAYS_AGO_LABEL = "Number of Days Ago";
        /// <summary>
        /// Text that marks the favorites branch. Every top-level node with this text is removed
        /// when favorites are rebuilt, and any node whose parent has this text is treated as a
        /// favorite by the right-click menu, so no category node may carry the same text.
        /// </summary>
        private const string MY_FAVORITES = "My Favorites";

        /// <summary>
        /// Takes the owning main form and the row to edit, given as field name, operator, second
        /// field name and comma-list value. The main form supplies the data layer, the settings and
        /// the two N-days-ago cross-reference dictionaries that nearly every later method reads.
        /// </summary>
        internal FilterAssistantForm(MainForm parent, string fieldName, string fieldOperator, string secondFieldName, string value)
        {
            InitializeComponent();
            // The parent must be stored before any Populate call, because those calls read its
            // data layer and settings; moving this assignment below them would leave them working
            // with a null parent.
            this.parent = parent;

            // The incoming row is only held here, in the same fields the public properties read.
            // Until SetPropertyValues runs, the properties return what the caller passed in,
            // unless a saved set has been loaded, created or updated in the meantime, since those
            // paths rewrite these fields too.
            this.columnName = fieldName;
            this.fieldOperator = fieldOperator;
            this.secondFieldName = secondFieldName;
            this.customValue = value;

            // The operator, criteria trees, list and boolean lookups and saved sets are loaded
            // here. The row passed in is applied only on Load, once the trees exist.
            this.PopulateOperatorComboBox();
            // Tree building does not consult the list or boolean lookups, so the order of these
            // two steps could change. Filling both trees before anything is selected matters,
            // because the replay on Load searches the trees by field name.
            this.PopulateFilterCriteriaGroupMemberList();
            this.PopulateListFieldDictionary();
            this.PopulateBooleanFieldList();
            this.PopulateMyCriteriaSetComboBox();
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set by ConditionallyLoadRowPassedIn when the incoming field name is an N-days-ago name.
        /// While true, the first non-percent item of the value list goes into the left day-count
        /// box, and that box and its caption are shown.
        /// </summary>
        private bool fieldNameIsNDaysAgo = false;
        /// <summary>
        /// Same test for the incoming second field. When true, only the right box's caption changes
        /// to the day-count label; its text still comes from the value list.
        /// </summary>
        private bool secondFieldNameIsNDaysAgo = false;
        /// <summary>
        /// Node colours: a selected node turns green, category nodes rest in black and criteria
        /// nodes rest in blue. AssignNewCriteriaNode gives every new criterion the blue resting
        /// colour, so the three values must stay distinct for the colouring to tell nodes apart.
        /// </summary>
        private Color SELECTED_NODE_COLOR = Color.Green;
        private Color DESELECTED_NODE_COLOR = Color.Black;
        private Color DESELECTED_CRITERIA_NODE_COLOR = Color.Blue;
        /// <summary>
        /// The four condition parts. They start as the caller's row, are rewritten by
        /// SetPropertyValues on save, create and update, and by loading a saved set. They are
        /// exposed unchanged through the properties below.
        /// </summary>
        private string columnName = string.Empty;
        private string fieldOperator = string.Empty;
        private string secondFieldName = string.Empty;
        private string customValue = string.Empty;
        /// <summary>
        /// The tree and node under the last right-click. The favorites and rename menu actions read
        /// both, so criteriaTreeView_MouseUp must set them before the context menu opens; a menu
        /// action never looks at the current selection instead.
        /// </summary>
        private TreeView mouseClickedTreeView = null;
        private TreeNode mouseClickedTreeNode = null;
        /// <summary>
        /// Names, without brackets, of fields whose right side is a single True or False choice
        /// rather than a value or a second field.
        /// </summary>
        private List<string> booleanFieldList = new List<string>();
        /// <summary>
        /// Maps a list field name, without brackets, to the table its distinct values are read
        /// from. Being a key is what makes a field show checkable values on the right, make its
        /// operators limited to equality and make its value a comma list of checked items.
        /// </summary>
        private Dictionary<string, string> listFieldDictionary = new Dictionary<string, string>();
        /// <summary>
        /// True while the right tree holds criteria rather than values.
        /// PopulateTreeViewWithCriteria sets it, and the list and boolean loaders clear it; a left
        /// selection reloads the right criteria only when it is false.
        /// </summary>
        private bool criteriaLoadedInSecondTreeView = false;

        /// <summary>
        /// The left field name. After a successful save it has had its brackets removed and may be
        /// an N-days-ago name chosen through the day-count box.
        /// </summary>
        internal string ColumnName
        {
            get { return this.columnName; }
            set { this.columnName = value; }
        }

        /// <summary>
        /// The operator exactly as the combo box text reads at save time, normally one of the six
        /// entries from PopulateOperatorComboBox.
        /// </summary>
        internal string FieldOperator
        {
            get { return this.fieldOperator; }
            set { this.fieldOperator = value; }
        }

        /// <summary>
        /// The field compared against, without brackets. It is empty for list and boolean fields,
        /// whose value nodes carry no Tag, and for a typed value with no right criterion selected.
        /// </summary>
        internal string SecondFieldName
        {
            get { return this.secondFieldName; }
            set { this.secondFieldName = value; }
        }

        /// <summary>
        /// The comma-separated value built by SetPropertyValues. For example "10,5%" means ten days
        /// ago with a 5 percent difference, and for a list field it is the checked items such as
        /// "Energy,Utilities".
        /// </summary>
        internal string Value
        {
            get { return this.customValue; }
            set { this.customValue = value; }
        }

        /// <summary>
        /// The caller's row is applied here rather than in the constructor, so that the trees are
        /// already filled when their nodes are selected. The font and colours are applied first.
        /// </summary>
        private void CustomFilterAssistantForm_Load(object sender, EventArgs e)
        {
            // Font and colours come from the main form so that the dialog matches it.
            parent.SetFont(this);
            parent.SetColors(this, parent.DialogForeColor, parent.DialogBackColor);

            this.ConditionallyLoadRowPassedIn();
        }

        /// <summary>
        /// Right-click selects the node under the mouse before the menu opens, so menu actions act
        /// on mouseClickedTreeNode and on that tree.
        /// </summary>
        private void criteriaTreeView_MouseUp(object sender, MouseEventArgs e)
        {
            try {
                // The sending tree is recorded on every mouse-up, whatever the button, before the
                // right-button test. The menu handlers below then use this field rather than the
                // current focus.
                mouseClickedTreeView = (TreeView)sender;

                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    Point point = new Point(e.X, e.Y);
                    // MouseEventArgs gives client coordinates, which GetNodeAt expects. A click on
                    // empty space yields null, and then no menu opens and mouseClickedTreeNode is
                    // left null.
                    mouseClickedTreeNode = mouseClickedTreeView.GetNodeAt(point);
                    
                    if (mouseClickedTreeNode != null)
                    {
                        // Selecting the node before the menu opens means the same selection logic
                        // as a left click runs. For a list or boolean field in the left tree, that
                        // selection has already switched the right tree to values by the time a
                        // menu item is chosen.
                        mouseClickedTreeView.SelectedNode = mouseClickedTreeNode;

                        // Checkbox list values and True/False value nodes have no children and are
                        // not criteria. Expand, collapse and the favorite actions are turned off
                        // for them.
                        if (mouseClickedTreeView.CheckBoxes == true || mouseClickedTreeNode.Text == "True" || mouseClickedTreeNode.Text == "False")
                        {
                            this.expandAllToolStripMenuItem.Enabled = false;
                            this.collapseAllToolStripMenuItem.Enabled = false;
                        }
                        else
                        {
                            this.expandAllToolStripMenuItem.Enabled = true;
                            this.collapseAllToolStripMenuItem.Enabled = true;
                        }

                        checkSeparatorToolStripMenuItem.Enabled = mouseClickedTreeView.CheckBoxes && this.expandAllToolStripMenuItem.Enabled;
                        // Check all and uncheck all are offered only while the clicked tree shows
                        // checkboxes. PopulateTreeViewWithList turns checkboxes on only for the
                        // right tree, which is why those two handlers address criteria2TreeView
                        // directly.
                        this.checkAllToolStripMenuItem.Enabled = mouseClickedTreeView.CheckBoxes;
                        this.uncheckAllToolStripMenuItem.Enabled = mouseClickedTreeView.CheckBoxes;

                        if (mouseClickedTreeView.CheckBoxes == true || mouseClickedTreeNode.Text == "True" || mouseClickedTreeNode.Text == "False")
                        {
                            this.favoritesSeparatorToolStripMenuItem.Enabled = false;
                            this.addToMyFavoritesToolStripMenuItem.Enabled = false;
                            this.renameToolStripMenuItem.Enabled = false;
                            this.removeFromMyFavoritesToolStripMenuItem.Enabled = false;
                        }
                        else 
                        {
                            // Only children of "My Favorites" can be renamed or removed.
                            if ((mouseClickedTreeNode.Parent != null) && (mouseClickedTreeNode.Parent.Text == MY_FAVORITES))
                            {
                                this.addToMyFavoritesToolStripMenuItem.Enabled = false;
                                this.renameToolStripMenuItem.Enabled = true;
                                this.removeFromMyFavoritesToolStripMenuItem.Enabled = true;
                            }
                            else
                            {
                                // Only criteria nodes, identified by a Tag, can be added as
                                // favorites. Category nodes cannot.
                                if ((mouseClickedTreeNode.Tag != null) && (!mouseClickedTreeView.CheckBoxes))
                                {
                                    this.addToMyFavoritesToolStripMenuItem.Enabled = true;
                                }
                                else
                                {
                                    this.addToMyFavoritesToolStripMenuItem.Enabled = false;
                                }
                                
                                this.renameToolStripMenuItem.Enabled = false;
                                this.removeFromMyFavoritesToolStripMenuItem.Enabled = false;
                            }
                        }

                        // The menu opens at the click point relative to the tree. Passing the tree
                        // makes it the menu's SourceControl, which the expand and collapse
                        // handlers read to find their target.
                        treeViewContextMenuStrip.Show((Control)mouseClickedTreeView, new Point(e.X, e.Y));
                    }
                }
            } catch (Exception ex) {
                // Exceptions are handed to MainForm.SendErrorReport instead of propagating. The
                // same pattern wraps nearly every method in this form, so a failure usually leaves
                // the form in whatever state the method had reached.
                MainForm.SendErrorReport(ex);
            }
        }

        private void expandAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try {
                // Both casts assume the item belongs to a ContextMenuStrip that was opened from a
                // TreeView. Any other owner makes a cast throw, and that is reported like any
                // other failure.
                ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;

                // The shared context menu serves both trees, so SourceControl is used to find
                // which tree opened it.
                ContextMenuStrip owner = (ContextMenuStrip)toolStripMenuItem.Owner;
                TreeView sourceControlTreeView = (TreeView)owner.SourceControl;
               
                // ExpandAll acts on every node of the tree that opened the menu, not only on the
                // right-clicked node.
                sourceControlTreeView.ExpandAll();
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        private void collapseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try {
                ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;

                ContextMenuStrip owner = (ContextMenuStrip)toolStripMenuItem.Owner;
                TreeView sourceControlTreeView = (TreeView)owner.SourceControl;
                
                // Like expand, this acts on the whole tree that opened the menu, not on the
                // clicked branch alone.
                sourceControlTreeView.CollapseAll();
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        private void checkAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try {
                // Value lists are flat, so checking the top-level nodes of the second tree covers
                // every value.
                foreach (TreeNode node in criteria2TreeView.Nodes) {
                    node.Checked = true;
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        private void uncheckAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try {
                // Mirrors check all and touches only the top-level nodes of the right tree, which
                // is where every list value is placed.
                foreach (TreeNode node in criteria2TreeView.Nodes) {
                    node.Checked = false;
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        private void myCriteriaSetsComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing is passed to the main form's UseIntelliSense together with the combo box and
            // key event. The saved-set box and the operator box share this handling.
            parent.UseIntelliSense((ComboBox)sender, e);
        }

        private void operatorComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            parent.UseIntelliSense((ComboBox)sender, e);
        }

        /// <summary>
        /// Replays a stored condition into the controls: it selects the left criterion, sets the
        /// operator and then fills the right side according to the kind of field. It is called on
        /// Load and whenever a saved set is chosen, and it works only from the four fields as they
        /// are at that moment, not from arguments.
        /// </summary>
        private void ConditionallyLoadRowPassedIn()
        {
            try {
                // The N-days-ago flag must be computed before the name is replaced. After
                // ReplaceNDaysAgoFieldName runs, the N-days-ago name is gone and the check can no
                // longer match.
                this.fieldNameIsNDaysAgo = this.IsFieldNameNDaysAgoFieldName(this.columnName);
                this.columnName = this.ReplaceNDaysAgoFieldName(this.columnName);

                // Node lookup compares against the bracketed field name stored in each node's Tag.
                this.SelectTreeViewByFieldName(this.criteria1TreeView, DBLayer.AddBrackets(this.columnName));

                // An empty operator leaves the combo box as it is, so a row without an operator
                // does not wipe an earlier choice.
                if (this.fieldOperator.Length != 0) {
                    this.operatorComboBox.Text = this.fieldOperator;
                }

                // The second field gets the same treatment as the first, and again the flag is
                // computed before the name is replaced.
                this.secondFieldNameIsNDaysAgo = this.IsFieldNameNDaysAgoFieldName(this.secondFieldName);
                this.secondFieldName = this.ReplaceNDaysAgoFieldName(this.secondFieldName);

                // These two branches only mark nodes that already exist. They expect the right
                // tree to hold the list values or True and False, which
                // criteriaTreeView_AfterSelect loads when a list or boolean field is selected on
                // the left.
                if (this.listFieldDictionary.ContainsKey(DBLayer.RemoveBrackets(this.columnName))) {
                    this.SelectNodesBasedOnCommaSeparatedList(this.customValue);
                } else if (this.booleanFieldList.Contains(DBLayer.RemoveBrackets(this.columnName))) {
                    this.SelectNodeBasedOnCommaSeparatedList(this.customValue);
                } else {
                    // The right criterion is selected before the boxes are filled.
                    // criteriaTreeView_AfterSelect clears the right box and resets its caption on
                    // every right-tree selection, so text written before this call would be lost.
                    this.SelectTreeViewByFieldName(this.criteria2TreeView, DBLayer.AddBrackets(this.secondFieldName));
                    // An empty value splits into one empty item. That item then sets either the
                    // left or the right box to empty text, following the same rules as any other
                    // item.
                    string[] values = this.customValue.Split(',');

                    // Reverses SetPropertyValues. The item holding "%" goes to the percent box.
                    // The first other item goes to the left box only when the left field is an
                    // N-days-ago field and that box is still empty. Everything else goes to the
                    // right box. For example, "10,5%,3" on an N-days-ago field gives left 10,
                    // percent 5 and right 3.
                    foreach (string value in values) {
                        if (value.Contains("%")) {
                            this.percentTextBox.Text = value.Replace("%", string.Empty);
                        } else {
                            if (this.fieldNameIsNDaysAgo && (this.leftValueTextBox.Text.Length == 0)) {
                                this.leftValueTextBox.Text = value;
                            } else {
                                this.rightValueTextBox.Text = value;
                            }
                        }
                    }

                    if (fieldNameIsNDaysAgo) {
                        // The left box is made visible here for a loaded N-days-ago field. The
                        // right box is left as the right selection set it, and only its caption
                        // changes below.
                        this.leftValueLabel.Visible = true;
                        this.leftValueLabel.Text = NUMBER_OF_DAYS_AGO_LABEL;
                        this.leftValueTextBox.Visible = true;
                    }

                    if (secondFieldNameIsNDaysAgo) {
                        this.rightValueLabel.Text = NUMBER_OF_DAYS_AGO_LABEL;
                    }
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// The boolean value is matched to the True or False node by exact text.
        /// </summary>
        private void SelectNodeBasedOnCommaSeparatedList(string value)
        {
            try {
                // Only the first node whose text matches exactly, including case, is selected. A
                // value such as "true" finds no node and leaves the right tree's selection as it
                // was.
                foreach (TreeNode node in criteria2TreeView.Nodes)
                {
                    if (node.Text == value)
                    {
                        criteria2TreeView.SelectedNode = node;
                        break;
                    }
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Checks every right-tree value whose text exactly equals an item in the comma list. Items
        /// with no matching node are ignored.
        /// </summary>
        private void SelectNodesBasedOnCommaSeparatedList(string value)
        {
            try {
                // Matching is exact, so "Energy, Utilities" checks Energy but not Utilities,
                // because the second item keeps its leading space.
                // GetCommaSeparatedListFromSelectedNodes writes no spaces, so lists it built
                // round-trip.
                string[] values = value.Split(',');
                List<string> nodesToCheck = new List<string>();

                foreach (string nodeToCheck in values) {
                    nodesToCheck.Add(nodeToCheck);
                }

                foreach (TreeNode node in criteria2TreeView.Nodes)
                {
                    // Nodes whose text is not in the list are left alone rather than unchecked, so
                    // checks made earlier survive a replay.
                    if (nodesToCheck.Contains(node.Text)) {
                        node.Checked = true;
                    }
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Selects the node in the given tree whose Tag holds this field name. An empty name or no
        /// match leaves the tree's selection as it was; the name must be bracketed to match a Tag.
        /// </summary>
        private void SelectTreeViewByFieldName(TreeView treeView, string fieldName)
        {
            try {
                if (fieldName.Length != 0) {
                    TreeNode treeNode = FindTreeNodeByFieldName(treeView, fieldName);

                    if (treeNode != null) {
                        treeView.SelectedNode = treeNode;
                    }
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Depth-first search that returns the first node whose Tag field matches. It returns null
        /// when nothing matches.
        /// </summary>
        private TreeNode FindTreeNodeByFieldName(TreeView treeView, string fieldName)
        {
            TreeNode foundTreeNode = null;

            try {
                // Each top-level node is tested before its subtree is searched, and subtrees are
                // searched before later siblings. A criterion that is also a parent, such as MACD,
                // is therefore found before its children, and when two nodes share a field name
                // the earlier one wins.
                foreach (TreeNode node in treeView.Nodes) {
                    if ((node.Tag != null) && (((FilterCriteriaGroupMemberRow)node.Tag).FieldName == fieldName)) {
                        foundTreeNode = node;
                        break;
                    }

                    foundTreeNode = FindTreeNodeByFieldName(node, fieldName);

                    if (foundTreeNode != null) {
                        break;
                    }
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }

            return foundTreeNode;
        }

        /// <summary>
        /// Recursive step over one node's children. It keeps the same test-then-descend order and
        /// the same first-match rule as the tree-level overload above.
        /// </summary>
        private TreeNode FindTreeNodeByFieldName(TreeNode parentTreeNode, string fieldName)
        {
            TreeNode foundTreeNode = null;

            try {
                foreach (TreeNode node in parentTreeNode.Nodes) {
                    if ((node.Tag != null) && (((FilterCriteriaGroupMemberRow)node.Tag).FieldName == fieldName)) {
                        foundTreeNode = node;
                        break;
                    }

                    foundTreeNode = FindTreeNodeByFieldName(node, fieldName);

                    if (foundTreeNode != null) {
                        break;
                    }
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }

            return foundTreeNode;
        }

        /// <summary>
        /// Rebuilds one tree's favorites branch from the stored favorites. Each favorite becomes a
        /// fresh criterion node whose field and tooltip are copied from the left tree, so the left
        /// tree must already hold its category branches. PopulateFilterCriteriaGroupMemberList
        /// fills the left tree first for this reason.
        /// </summary>
        private void RetrieveMyFavorites(TreeView treeView)
        {
            try {
                List<MyFavoriteCriteriaRow> myFavoiteCriteria = this.parent.DBLayer.MyFavoriteCriteriaDAO.RetreiveRows();
               
                foreach(TreeNode node in treeView.Nodes) {
                    if (node.Text == MY_FAVORITES) {
                        treeView.Nodes.Remove(node);
                    }
                }

                // The "My Favorites" branch is always re-added at the end, after the category
                // roots.
                TreeNode myFavoriteTreeNode = new TreeNode(MY_FAVORITES);

                treeView.Nodes.Add(myFavoriteTreeNode);

                TreeNode sourceTreeNode;

                foreach (MyFavoriteCriteriaRow favorite in myFavoiteCriteria)
                {
                    // Favorites store only the field name and label. The description and field
                    // come from the matching node in the left criteria tree. A favorite whose
                    // field is no longer in that tree is reported and skipped.
                    sourceTreeNode = this.FindNodeByFieldName(favorite.ColumnName);

                    if (sourceTreeNode == null) {
                        MainForm.ShowSystemError("Unable to load source node for criteria [" + favorite.Label + "].");
                        continue;
                    }

                    // The stored label becomes the node text, while the Tag copies the field name
                    // and description from the source node. Renaming a favorite therefore never
                    // changes which field it filters on, and its tooltip stays that of the source
                    // criterion.
                    this.AssignNewCriteriaNode(
                        myFavoriteTreeNode,
                        favorite.Label,
                        ((FilterCriteriaGroupMemberRow)sourceTreeNode.Tag).FieldName,
                        ((FilterCriteriaGroupMemberRow)sourceTreeNode.Tag).Description);
                }

                // Rebuilding the favorites clears the tree's selection and resets the old selected
                // node's colour.
                if (treeView.SelectedNode != null) { 
                    this.SetDeselectedNodeAppearance(treeView.SelectedNode);
                    treeView.SelectedNode = null;
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        private void addToMyFavoritesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AddToMyFavorites();
        }

        /// <summary>
        /// Stores the right-clicked criterion as a favorite under a label entered in LabelForm,
        /// then rebuilds the favorites branches. It reads mouseClickedTreeNode's Tag; the
        /// right-click menu enables this item only for tagged nodes outside a checkbox tree and
        /// outside the favorites branch.
        /// </summary>
        private void AddToMyFavorites()
        {
            try {
                // Existing favorites are counted by field name, not by label, so a second label
                // for a field that already has a favorite is refused.
                int recordCount = this.parent.DBLayer.RetrieveCount("[My Favorite Criteria]", "[Column Name]", ((FilterCriteriaGroupMemberRow)mouseClickedTreeNode.Tag).FieldName);

                // A count of 1 means the field already has a favorite. Each field is kept at most
                // once.
                if (recordCount == 1) {
                    MainForm.ShowValidationMessage("A favorite already exists for this criteria.");
                    return;
                }

                using (LabelForm labelForm = new LabelForm(this.parent, mouseClickedTreeNode.Text, false, 200, string.Empty, string.Empty))
                {
                    DialogResult result = labelForm.ShowDialog();

                    // Only OK stores the favorite. Any other result leaves the database and both
                    // trees untouched.
                    if (result == System.Windows.Forms.DialogResult.OK) {
                        this.parent.DBLayer.MyFavoriteCriteriaDAO.InsertRecord(new MyFavoriteCriteriaRow(
                            ((FilterCriteriaGroupMemberRow)mouseClickedTreeNode.Tag).FieldName,
                            labelForm.Label));

                        // The left tree is always rebuilt. As RetrieveMyFavorites notes, the
                        // rebuild also clears the left selection and resets its colour.
                        this.RetrieveMyFavorites(this.criteria1TreeView);

                        FilterCriteriaGroupMemberRow filterCriteriaGroupMemberRow = (FilterCriteriaGroupMemberRow)this.mouseClickedTreeNode.Tag;

                        // These names are the list and boolean fields from
                        // PopulateListFieldDictionary and PopulateBooleanFieldList. For them, the
                        // second tree's favorites are not rebuilt here.
                        if ((filterCriteriaGroupMemberRow.FieldName != "[S&P 500]") &&
                                (filterCriteriaGroupMemberRow.FieldName != "[DJIA]") &&
                                (filterCriteriaGroupMemberRow.FieldName != "[Optionable]") &&
                                (filterCriteriaGroupMemberRow.FieldName != "[Shortable]") &&
                                (filterCriteriaGroupMemberRow.FieldName != "[Country]") &&
                                (filterCriteriaGroupMemberRow.FieldName != "[Ticker]") &&
                                (filterCriteriaGroupMemberRow.FieldName != "[Company Name]") &&
                                (filterCriteriaGroupMemberRow.FieldName != "[TheStreet Rating]") &&
                                (filterCriteriaGroupMemberRow.FieldName != "[Sector]") &&
                                (filterCriteriaGroupMemberRow.FieldName != "[Industry]") &&
                                (filterCriteriaGroupMemberRow.FieldName != "[Exchange]") &&
                                (filterCriteriaGroupMemberRow.FieldName != "[Pattern]") &&
                                (filterCriteriaGroupMemberRow.FieldName != "[Candlestick]")) 
                        {
                            // For the listed fields the right tree's favorites are not rebuilt.
                            // When one of them is selected on the left, the right tree holds
                            // values rather than criteria, and a favorites branch appended there
                            // would show as an extra value. The new favorite appears on the right
                            // the next time criteria are reloaded there.
                            this.RetrieveMyFavorites(this.criteria2TreeView);
                        }
                    }
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try {
                // Renames the favorite of the clicked node's field. RenameRecord receives the
                // field name from the node's Tag and the new label, so the favorite still filters
                // on the same field.
                using (LabelForm labelForm = new LabelForm(this.parent, mouseClickedTreeNode.Text, false, 0, "", ""))
                {
                    DialogResult result = labelForm.ShowDialog();

                    if (result == System.Windows.Forms.DialogResult.OK) {
                        this.parent.DBLayer.MyFavoriteCriteriaDAO.RenameRecord(
                            ((FilterCriteriaGroupMemberRow)mouseClickedTreeNode.Tag).FieldName,
                            labelForm.Label);

                        // Both trees are rebuilt on the same terms as when adding, so the new
                        // label shows in place of the old one.
                        this.RetrieveMyFavorites(this.criteria1TreeView);

                        FilterCriteriaGroupMemberRow filterCriteriaGroupMemberRow = (FilterCriteriaGroupMemberRow)this.mouseClickedTreeNode.Tag;

                        if ((filterCriteriaGroupMemberRow.FieldName != "[S&P 500]") &&
                                (filterCriteriaGroupMemberRow.FieldName != "[DJIA]") &&
                                (filterCriteriaGroupMemberRow.FieldName != "[Optionable]") &&
                                (filterCriteriaGroupMemberRow.FieldName != "[Shortable]") &&
                                (filterCriteriaGroupMemberRow.FieldName != "[Country]") &&
                                (filterCriteriaGroupMemberRow.FieldName != "[Ticker]") &&
                                (filterCriteriaGroupMemberRow.FieldName != "[Company Name]") &&
                                (filterCriteriaGroupMemberRow.FieldName != "[TheStreet Rating]") &&
                                (filterCriteriaGroupMemberRow.FieldName != "[Sector]") &&
                                (filterCriteriaGroupMemberRow.FieldName != "[Industry]") &&
                                (filterCriteriaGroupMemberRow.FieldName != "[Exchange]") &&
                                (filterCriteriaGroupMemberRow.FieldName != "[Pattern]") &&
                                (filterCriteriaGroupMemberRow.FieldName != "[Candlestick]")) 
                        {
                            // Same rule as when adding: for a list or boolean field the right tree
                            // keeps its current content and is not given a rebuilt favorites
                            // branch.
                            this.RetrieveMyFavorites(this.criteria2TreeView);
                        }
                    }
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        private void removeFromMyFavoritesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try {
                // Deletion is keyed by field name, the same key used to count favorites when one
                // is added.
                this.parent.DBLayer.DeleteRecords("[My Favorite Criteria]", "[Column Name]", ((FilterCriteriaGroupMemberRow)mouseClickedTreeNode.Tag).FieldName);
                this.RetrieveMyFavorites(this.criteria1TreeView);

                // When the clicked favorite was in the left tree, the rebuild above has already
                // removed it from that tree. Its Tag is still read from the node object kept in
                // mouseClickedTreeNode.
                FilterCriteriaGroupMemberRow filterCriteriaGroupMemberRow = (FilterCriteriaGroupMemberRow)this.mouseClickedTreeNode.Tag;

                if ((filterCriteriaGroupMemberRow.FieldName != "[S&P 500]") &&
                        (filterCriteriaGroupMemberRow.FieldName != "[DJIA]") &&
                        (filterCriteriaGroupMemberRow.FieldName != "[Optionable]") &&
                        (filterCriteriaGroupMemberRow.FieldName != "[Shortable]") &&
                        (filterCriteriaGroupMemberRow.FieldName != "[Country]") &&
                        (filterCriteriaGroupMemberRow.FieldName != "[Ticker]") &&
                        (filterCriteriaGroupMemberRow.FieldName != "[Company Name]") &&
                        (filterCriteriaGroupMemberRow.FieldName != "[TheStreet Rating]") &&
                        (filterCriteriaGroupMemberRow.FieldName != "[Sector]") &&
                        (filterCriteriaGroupMemberRow.FieldName != "[Industry]") &&
                        (filterCriteriaGroupMemberRow.FieldName != "[Exchange]") &&
                        (filterCriteriaGroupMemberRow.FieldName != "[Pattern]") &&
                        (filterCriteriaGroupMemberRow.FieldName != "[Candlestick]")) 
                {
                    this.RetrieveMyFavorites(this.criteria2TreeView);
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Searches the left tree only, whichever tree is being built. Favorites of both trees are
        /// therefore resolved against the left tree's criteria, in the same order and with the same
        /// first-match rule as FindTreeNodeByFieldName.
        /// </summary>
        private TreeNode FindNodeByFieldName(string fieldName)
        {
            TreeNode foundTreeNode = null;

            try {
                foreach (TreeNode node in this.criteria1TreeView.Nodes) {
                    if ((node.Tag != null) && (((FilterCriteriaGroupMemberRow)node.Tag).FieldName == fieldName)) {
                        foundTreeNode = node;
                        break;
                    }

                    foundTreeNode = FindNodeByFieldName(node, fieldName);

                    if (foundTreeNode != null) {
                        break;
                    }
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }

            return foundTreeNode;
        }

        /// <summary>
        /// Recursive step of the left-tree search. Each child is tested before the search descends
        /// into it.
        /// </summary>
        private TreeNode FindNodeByFieldName(TreeNode parentNode, string fieldName)
        {
            TreeNode foundTreeNode = null;

            try {
                foreach (TreeNode node in parentNode.Nodes) {
                    if ((node.Tag != null) && (((FilterCriteriaGroupMemberRow)node.Tag).FieldName == fieldName)) {
                        foundTreeNode = node;
                        break;
                    }

                    foundTreeNode = FindNodeByFieldName(node, fieldName);

                    if (foundTreeNode != null) {
                        break;
                    }
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }

            return foundTreeNode;
        }

        /// <summary>
        /// Repaints the tree's current selection in the selected colour after any node click. This
        /// reapplies green even when the click lands on the node that is already selected.
        /// </summary>
        private void criteriaTreeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            TreeView treeView = (TreeView)sender;

            if (treeView.SelectedNode != null) {
                SetSelectedNodeAppearance(treeView.SelectedNode);
            }
        }

        /// <summary>
        /// Saves the current controls as a new named criteria set. The name comes from LabelForm,
        /// which is given the saved-sets table and name column, and the stored value gains the
        /// second-field prefix below.
        /// </summary>
        private void createToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try {
                using (LabelForm labelForm = new LabelForm(this.parent, string.Empty, false, 100, "[My Criteria Sets]", "[Name]"))
                {
                    labelForm.Text = "Create My Criteria Set";

                    DialogResult result = labelForm.ShowDialog();

                    if (result == System.Windows.Forms.DialogResult.OK) {
                        // SetPropertyValues overwrites the form's four fields, so from here on the
                        // properties report the condition just saved. Value carries the encoded
                        // prefix too whenever a second field is set.
                        this.SetPropertyValues();

                        if (this.secondFieldName.Length != 0) {
                            // A second criterion travels inside the value string, bracketed and
                            // followed by "|". For example, secondFieldName "Price" with value
                            // "5%" is stored as "[Price]|5%".
                            this.customValue = DBLayer.AddBrackets(this.secondFieldName) + "|" + this.customValue;
                        }

                        this.parent.DBLayer.MyCriteriaSetsDAO.UpsertRecord(labelForm.Label, this.columnName, this.fieldOperator, this.customValue);
                        this.PopulateMyCriteriaSetComboBox();
                        // Setting the text after refilling selects the item with that exact name,
                        // when one exists. That selection change then reloads the set through
                        // myCriteriaSetsComboBox_SelectedIndexChanged.
                        this.myCriteriaSetsComboBox.Text = labelForm.Label;
                    }
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Overwrites the saved set named in the combo box with the current controls after a Yes/No
        /// confirmation. Answering No leaves the database and the form's fields unchanged.
        /// </summary>
        private void updateCriteriaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try {
                DialogResult result = MessageBox.Show(
                    "Are you sure you want to replace the [" + this.myCriteriaSetsComboBox.Text + "] My Criteria Set with the currently specified filter criteria?",
                    "Confirmation",
                    MessageBoxButtons.YesNo);

                if (result == System.Windows.Forms.DialogResult.Yes) {
                    // The label is captured first because the list is repopulated before it is
                    // reselected.
                    string recordLabel = myCriteriaSetsComboBox.Text;

                    this.SetPropertyValues();

                    if (this.secondFieldName.Length != 0) {
                        // Same encoding as in Create: "[second field]|value" whenever a second
                        // criterion is chosen.
                        this.customValue = DBLayer.AddBrackets(this.secondFieldName) + "|" + this.customValue;
                    }

                    this.parent.DBLayer.MyCriteriaSetsDAO.UpsertRecord(this.myCriteriaSetsComboBox.Text, this.columnName, this.fieldOperator, this.customValue);
                    this.PopulateMyCriteriaSetComboBox();
                    // Refilling the list clears the combo box, so the label captured before the
                    // refill is written back to reselect the set.
                    this.myCriteriaSetsComboBox.Text = recordLabel;
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Renames the selected saved set. LabelForm starts from the current name and is given the
        /// saved-sets table and name column.
        /// </summary>
        private void renameMyCriteriaSetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try {
                using (LabelForm labelForm = new LabelForm(this.parent, this.myCriteriaSetsComboBox.Text, false, 100, "[My Criteria Sets]", "[Name]"))
                {
                    labelForm.Text = "Rename Selected My Criteria Set";

                    DialogResult result = labelForm.ShowDialog();

                    if (result == System.Windows.Forms.DialogResult.OK) {
                        // Renames by updating the Name column from the old text to the new label.
                        // The list is then reloaded and the new name selected.
                        this.parent.DBLayer.UpdateRecords("[My Criteria Sets]", "[Name]", this.myCriteriaSetsComboBox.Text, labelForm.Label);

                        this.PopulateMyCriteriaSetComboBox();
                        // The new name is set only after the list has been reloaded, so that it
                        // matches an item and becomes the selection.
                        this.myCriteriaSetsComboBox.Text = labelForm.Label;
                    }
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Deletes the selected saved set after confirmation. The row is found by name, and the
        /// list is refilled afterwards.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try {
                // With no set selected there is nothing to delete, and the confirmation is not
                // shown.
                if (this.myCriteriaSetsComboBox.SelectedIndex != -1) {
                    DialogResult result = MessageBox.Show(
                        "Are you sure you want to delete the [" + this.myCriteriaSetsComboBox.Text + "] My Criteria Set?",
                        "Confirmation",
                        MessageBoxButtons.YesNo);

                    if (result == System.Windows.Forms.DialogResult.Yes) {
                        this.parent.DBLayer.DeleteRecords("[My Criteria Sets]", "[Name]", this.myCriteriaSetsComboBox.Text);

                        this.PopulateMyCriteriaSetComboBox();
                    }
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Loads a saved set into the form whenever the combo box selection changes. This includes
        /// selections made in code after create, update and rename, so those actions also replay
        /// the set into the controls.
        /// </summary>
        private void myCriteriaSetsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try {
                // Text is empty while the list is being cleared or refilled. Loading is skipped
                // then.
                if (this.myCriteriaSetsComboBox.Text.Length != 0) {
                    // Loading a saved set reuses the same path as opening the dialog with a
                    // passed-in row.
                    SavedFilterCustomValueRow savedFilterCustomValueRow = this.parent.DBLayer.MyCriteriaSetsDAO.Retrieve(this.myCriteriaSetsComboBox.Text);

                    // The four fields are replaced before the replay, because
                    // ConditionallyLoadRowPassedIn reads these fields rather than taking
                    // arguments.
                    this.columnName = savedFilterCustomValueRow.FieldName;
                    this.fieldOperator = savedFilterCustomValueRow.Operator;
                    this.secondFieldName = savedFilterCustomValueRow.SecondFieldName;
                    this.customValue = savedFilterCustomValueRow.Value;

                    this.ConditionallyLoadRowPassedIn();
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Returns an empty string when the standard field has no N-days-ago counterpart.
        /// </summary>
        private string GetNDaysAgoFieldName(string fieldName)
        {
            string nDayAgoFieldName = string.Empty;

            try {
                // Keys are standard field names in the bracketed form stored in node Tags, and
                // values are their N-days-ago names. A name that is not a key falls through to the
                // empty result.
                if (this.parent.NDaysAgoByStandardFieldNameCrossReferenceDictionary.ContainsKey(fieldName)) {
                    nDayAgoFieldName = this.parent.NDaysAgoByStandardFieldNameCrossReferenceDictionary[fieldName];
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }

            return nDayAgoFieldName;
        }

        /// <summary>
        /// Only the dictionary's values are searched, so a standard field name gives false unless
        /// it also appears as some N-days-ago value.
        /// </summary>
        private bool IsFieldNameNDaysAgoFieldName(string fieldName)
        {
            // True only for names that appear as values in the cross reference, that is the
            // N-days-ago names.
            if (this.parent.NDaysAgoByStandardFieldNameCrossReferenceDictionary.ContainsValue(fieldName)) {
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// True when the selected field is itself an N-days-ago name. It is also true when the
        /// field is a standard field with a days count other than blank or "0" in the box on the
        /// same side. A count of "0" counts as the current value.
        /// </summary>
        private bool IsSelectedNodeNDaysAgoFieldName(TreeView treeView)
        {
            bool isFieldNameNDaysAgoFieldName = false;

            try {
                if ((treeView.SelectedNode != null) && (treeView.SelectedNode.Tag != null)) {
                    string fieldName = ((FilterCriteriaGroupMemberRow)treeView.SelectedNode.Tag).FieldName;

                    if (this.parent.NDaysAgoByStandardFieldNameCrossReferenceDictionary.ContainsValue(fieldName)) {
                        isFieldNameNDaysAgoFieldName = true;
                    } else if (!isFieldNameNDaysAgoFieldName) {
                        if (this.parent.NDaysAgoByStandardFieldNameCrossReferenceDictionary.ContainsKey(fieldName)) {
                            // The trees are told apart by Name, so the two trees must keep
                            // distinct names.
                            if (treeView.Name == this.criteria1TreeView.Name) {
                                // The left and right boxes are read according to which tree is
                                // passed in. A standard field counts as N-days-ago only through
                                // its own side's day count.
                                if ((this.leftValueTextBox.Text.Length != 0) && (this.leftValueTextBox.Text != "0")) {
                                    isFieldNameNDaysAgoFieldName = true;
                                }
                            } else {
                                if ((this.rightValueTextBox.Text.Length != 0) && (this.rightValueTextBox.Text != "0")) {
                                    isFieldNameNDaysAgoFieldName = true;
                                }
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }

            return isFieldNameNDaysAgoFieldName;
        }

        /// <summary>
        /// Maps an N-days-ago name back to its standard key with brackets removed. A name with no
        /// match is returned unchanged, including an empty one.
        /// </summary>
        private string ReplaceNDaysAgoFieldName(string fieldName)
        {
            try {
                foreach (KeyValuePair<string, string> keyValuePair in this.parent.NDaysAgoByStandardFieldNameCrossReferenceDictionary) {
                    // Every pair is scanned without stopping. If two standard names share one
                    // N-days-ago value, the one enumerated last is returned.
                    if (keyValuePair.Value == fieldName) {
                        fieldName = DBLayer.RemoveBrackets(keyValuePair.Key);
                    }
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }

            return fieldName;
        }

        /// <summary>
        /// Rebuilt from scratch on each call, so repeated calls never duplicate entries.
        /// </summary>
        private void PopulateBooleanFieldList()
        {
            try {
                this.booleanFieldList.Clear();
                // Names are stored without brackets, and every lookup removes brackets first, so
                // the bracketed and bare forms of a name match alike.
                this.booleanFieldList.Add(DBLayer.RemoveBrackets("[S&P 500]"));
                this.booleanFieldList.Add(DBLayer.RemoveBrackets("[DJIA]"));
                this.booleanFieldList.Add(DBLayer.RemoveBrackets("[Optionable]"));
                this.booleanFieldList.Add(DBLayer.RemoveBrackets("[Shortable]"));
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        private void PopulateListFieldDictionary()
        {
            try {
                // Clear comes first, because Dictionary.Add throws when a key is already present.
                this.listFieldDictionary.Clear();

                // The value is the table handed to RetrieveStringListDistinct when the field's
                // choices are listed. For the rating field the value is never read, because its
                // grades are a fixed list in PopulateTreeViewWithList.
                this.listFieldDictionary.Add(DBLayer.RemoveBrackets("[Country]"), "[Finviz Data]");
                this.listFieldDictionary.Add(DBLayer.RemoveBrackets("[Ticker]"), "[Finviz Data]");
                this.listFieldDictionary.Add(DBLayer.RemoveBrackets("[Company Name]"), "[Finviz Data]");
                this.listFieldDictionary.Add(DBLayer.RemoveBrackets("[Sector]"), "[Finviz Data]");
                this.listFieldDictionary.Add(DBLayer.RemoveBrackets("[Industry]"), "[Finviz Data]");
                this.listFieldDictionary.Add(DBLayer.RemoveBrackets("[Exchange]"), "[Finviz Data]");
                this.listFieldDictionary.Add(DBLayer.RemoveBrackets("[TheStreet Rating]"), "[Prospects]");
                this.listFieldDictionary.Add(DBLayer.RemoveBrackets("[Pattern]"), "[Patterns]");
                this.listFieldDictionary.Add(DBLayer.RemoveBrackets("[Candlestick]"), "[Candlesticks]");
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Fills both trees with independent sets of criteria. The left tree goes first because
        /// favorites for either tree are resolved against the left tree's nodes.
        /// </summary>
        private void PopulateFilterCriteriaGroupMemberList()
        {
            try {
                List<TreeView> treeViews = new List<TreeView>();
                treeViews.Add(this.criteria1TreeView);
                treeViews.Add(this.criteria2TreeView);

                // Each pass calls the builders again rather than sharing nodes, because a TreeNode
                // can belong to only one TreeView at a time.
                foreach (TreeView treeView in treeViews) {
                    this.PopulateTreeViewWithCriteria(treeView);
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Rebuilds one tree with the seven category roots and then its favorites branch. It also
        /// resets the right value box to a visible, empty "Value" entry, even when it is the left
        /// tree being rebuilt.
        /// </summary>
        private void PopulateTreeViewWithCriteria(TreeView treeView)
        {
            try {
                // The flag is set before the tree is cleared. This keeps it true for the second
                // tree even if loading fails partway through.
                if (treeView.Name == this.criteria2TreeView.Name) {
                    this.criteriaLoadedInSecondTreeView = true;
                    this.criteria2TreeView.CheckBoxes = false;
                }

                treeView.Nodes.Clear();
                treeView.CheckBoxes = false;
                treeView.Nodes.Add(this.AddTechnicalNode());
                treeView.Nodes.Add(this.AddFundamentalNode());
                treeView.Nodes.Add(this.AddDemographicNode());
                treeView.Nodes.Add(this.AddAnalystOpinionsNode());
                treeView.Nodes.Add(this.AddRatingNode());
                treeView.Nodes.Add(this.AddTradePlanningNode());
                treeView.Nodes.Add(this.AddViewAssignmentsNode());

                this.rightValueLabel.Visible = true;
                this.rightValueLabel.Text = "Value";
                this.rightValueTextBox.Visible = true;
                this.rightValueTextBox.Text = string.Empty;

                this.RetrieveMyFavorites(treeView);
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Switches the right tree to two untagged nodes, True and False. Having no Tag, they can
        /// be selected as the answer but are never taken as a second field, and the right text box
        /// is hidden because the selected node is itself the value.
        /// </summary>
        private void PopulateTreeViewWithBooleanValues()
        {
            try {
                this.criteriaLoadedInSecondTreeView = false;

                this.criteria2TreeView.Nodes.Clear();
                this.criteria2TreeView.Nodes.Add("True");
                this.criteria2TreeView.Nodes.Add("False");
                this.criteria2TreeView.CheckBoxes = false;

                this.rightValueLabel.Visible = false;

                this.rightValueTextBox.Visible = false;
                this.rightValueTextBox.Text = string.Empty;
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Switches the right tree to checkable, untagged value nodes for a list field. tableName
        /// is the table from listFieldDictionary and fieldName the bracketed field; the right text
        /// box is hidden because the checked items form the value.
        /// </summary>
        private void PopulateTreeViewWithList(string tableName, string fieldName)
        {
            try {
                this.criteriaLoadedInSecondTreeView = false;
             
                this.criteria2TreeView.Nodes.Clear();
                
                // TheStreet rating values are a fixed list, not read from the table. The node text
                // is also the stored value.
                if (DBLayer.RemoveBrackets(fieldName) == DBLayer.RemoveBrackets("[TheStreet Rating]")) {
                    this.criteria2TreeView.Nodes.Add("A+(Buy)");
                    this.criteria2TreeView.Nodes.Add("A(Buy)");
                    this.criteria2TreeView.Nodes.Add("A-(Buy)");
                    this.criteria2TreeView.Nodes.Add("B+(Buy)");
                    this.criteria2TreeView.Nodes.Add("B(Buy)");
                    this.criteria2TreeView.Nodes.Add("B-(Buy)");
                    this.criteria2TreeView.Nodes.Add("C+(Hold)");
                    this.criteria2TreeView.Nodes.Add("C(Hold)");
                    this.criteria2TreeView.Nodes.Add("C-(Hold)");
                    this.criteria2TreeView.Nodes.Add("D+(Sell)");
                    this.criteria2TreeView.Nodes.Add("D(Sell)");
                    this.criteria2TreeView.Nodes.Add("D-(Sell)");
                    this.criteria2TreeView.Nodes.Add("E+(Sell)");
                    this.criteria2TreeView.Nodes.Add("E(Sell)");
                    this.criteria2TreeView.Nodes.Add("E-(Sell)");
                    this.criteria2TreeView.Nodes.Add("F(Sell)");
                } else {
                    // Other list fields offer the distinct values in their table. Each node's text
                    // is what gets saved and later matched.
                    List<string> list = this.parent.DBLayer.RetrieveStringListDistinct(tableName, fieldName);

                    foreach (string value in list) {
                        this.criteria2TreeView.Nodes.Add(value);
                    }
                }

                // Checkboxes are turned on only after the nodes exist, and this is the only place
                // where a tree gets them. The context menu and the check-all actions rely on this
                // property to tell a value list from a criteria tree.
                this.criteria2TreeView.CheckBoxes = true;

                this.rightValueLabel.Visible = false;

                this.rightValueTextBox.Visible = false;
                this.rightValueTextBox.Text = string.Empty;
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// The six operator texts are stored verbatim as FieldOperator, and IsOperatorValid
        /// compares against "=" and "NOT =" literally. Changing a text here needs the same change
        /// in those comparisons.
        /// </summary>
        private void PopulateOperatorComboBox()
        {
            try {
                this.operatorComboBox.Items.Clear();
                this.operatorComboBox.Items.Add("=");
                this.operatorComboBox.Items.Add("NOT =");
                this.operatorComboBox.Items.Add("<");
                this.operatorComboBox.Items.Add("<=");
                this.operatorComboBox.Items.Add(">");
                this.operatorComboBox.Items.Add(">=");
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// The names are read before the list is cleared, so a failed read reported by the catch
        /// leaves the old items in place.
        /// </summary>
        private void PopulateMyCriteriaSetComboBox()
        {
            try {
                List<string> myCriteriaSets = this.parent.DBLayer.RetrieveStringListDistinct("[My Criteria Sets]", "[Name]");
                this.myCriteriaSetsComboBox.Items.Clear();

                foreach (string label in myCriteriaSets) {
                    this.myCriteriaSetsComboBox.Items.Add(label);
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Builds the analyst branch: one criterion directly under the root, estimate branches
        /// organised by measure, statistic and period, and a price-target branch. If building fails
        /// partway, the root is still returned with whatever had been added.
        /// </summary>
        private TreeNode AddAnalystOpinionsNode()
        {
            TreeNode studiesRootNode = new TreeNode("Analyst Opinions");

            try {
                this.AssignNewCriteriaNode(studiesRootNode, "Analyst Recommendation", "[Analyst Recommendation]", "An outlook of a stock-market analyst on a stock.  (Strong Buy) 1.0 - 5.0 (Sell)");

                TreeNode estimatesTreeNode = new TreeNode("Estimates");
                studiesRootNode.Nodes.Add(estimatesTreeNode);

                TreeNode epsTreeNode = new TreeNode("EPS");
                estimatesTreeNode.Nodes.Add(epsTreeNode);

                TreeNode averageEPSTreeNode = new TreeNode("Average");
                epsTreeNode.Nodes.Add(averageEPSTreeNode);

                TreeNode averageEPSCurrentQuarterTreeNode = new TreeNode("Current Quarter");
                averageEPSTreeNode.Nodes.Add(averageEPSCurrentQuarterTreeNode);
                // Average EPS estimates come as five fields for each period: the current value and
                // fixed 7, 30, 60 and 90 day look-backs. Each is its own column with its own node.
                this.AssignNewCriteriaNode(averageEPSCurrentQuarterTreeNode, "Current", "[EPS Average Estimate Current Quarter]", "The earnings per share average estimate for the current quarter.");
                this.AssignNewCriteriaNode(averageEPSCurrentQuarterTreeNode, "7 Days Ago", "[EPS Average Estimate Current Quarter 7 Days Ago]", "The earnings per share average estimate for the current quarter from 7 days ago.");
                this.AssignNewCriteriaNode(averageEPSCurrentQuarterTreeNode, "30 Days Ago", "[EPS Average Estimate Current Quarter 30 Days Ago]", "The earnings per share average estimate for the current quarter from 30 days ago.");
                this.AssignNewCriteriaNode(averageEPSCurrentQuarterTreeNode, "60 Days Ago", "[EPS Average Estimate Current Quarter 60 Days Ago]", "The earnings per share average estimate for the current quarter from 60 days ago.");
                this.AssignNewCriteriaNode(averageEPSCurrentQuarterTreeNode, "90 Days Ago", "[EPS Average Estimate Current Quarter 90 Days Ago]", "The earnings per share average estimate for the current quarter from 90 days ago.");

                TreeNode averageEPSNextQuarterTreeNode = new TreeNode("Next Quarter");
                averageEPSTreeNode.Nodes.Add(averageEPSNextQuarterTreeNode);
                this.AssignNewCriteriaNode(averageEPSNextQuarterTreeNode, "Current", "[EPS Average Estimate Next Quarter]", "The earnings per share average estimate for the next quarter.");
                this.AssignNewCriteriaNode(averageEPSNextQuarterTreeNode, "7 Days Ago", "[EPS Average Estimate Next Quarter 7 Days Ago]", "The earnings per share average estimate for the next quarter from 7 days ago.");
                this.AssignNewCriteriaNode(averageEPSNextQuarterTreeNode, "30 Days Ago", "[EPS Average Estimate Next Quarter 30 Days Ago]", "The earnings per share average estimate for the next quarter from 30 days ago.");
                this.AssignNewCriteriaNode(averageEPSNextQuarterTreeNode, "60 Days Ago", "[EPS Average Estimate Next Quarter 60 Days Ago]", "The earnings per share average estimate for the next quarter from 60 days ago.");
                this.AssignNewCriteriaNode(averageEPSNextQuarterTreeNode, "90 Days Ago", "[EPS Average Estimate Next Quarter 90 Days Ago]", "The earnings per share average estimate for the next quarter from 90 days ago.");

                TreeNode averageEPSCurrentYearTreeNode = new TreeNode("Current Year");
                averageEPSTreeNode.Nodes.Add(averageEPSCurrentYearTreeNode);
                this.AssignNewCriteriaNode(averageEPSCurrentYearTreeNode, "Current", "[EPS Average Estimate Current Year]", "The earnings per share average estimate for the current year.");
                this.AssignNewCriteriaNode(averageEPSCurrentYearTreeNode, "7 Days Ago", "[EPS Average Estimate Current Year 7 Days Ago]", "The earnings per share average estimate for the current year from 7 days ago.");
                this.AssignNewCriteriaNode(averageEPSCurrentYearTreeNode, "30 Days Ago", "[EPS Average Estimate Current Year 30 Days Ago]", "The earnings per share average estimate for the current year from 30 days ago.");
                this.AssignNewCriteriaNode(averageEPSCurrentYearTreeNode, "60 Days Ago", "[EPS Average Estimate Current Year 60 Days Ago]", "The earnings per share average estimate for the current year from 60 days ago.");
                this.AssignNewCriteriaNode(averageEPSCurrentYearTreeNode, "90 Days Ago", "[EPS Average Estimate Current Year 90 Days Ago]", "The earnings per share average estimate for the current year from 90 days ago.");

                TreeNode averageEPSNextYearTreeNode = new TreeNode("Next Year");
                averageEPSTreeNode.Nodes.Add(averageEPSNextYearTreeNode);
                this.AssignNewCriteriaNode(averageEPSNextYearTreeNode, "Current", "[EPS Average Estimate Next Year]", "The earnings per share average estimate for the next year.");
                this.AssignNewCriteriaNode(averageEPSNextYearTreeNode, "7 Days Ago", "[EPS Average Estimate Next Year 7 Days Ago]", "The earnings per share average estimate for the next year from 7 days ago.");
                this.AssignNewCriteriaNode(averageEPSNextYearTreeNode, "30 Days Ago", "[EPS Average Estimate Next Year 30 Days Ago]", "The earnings per share average estimate for the next year from 30 days ago.");
                this.AssignNewCriteriaNode(averageEPSNextYearTreeNode, "60 Days Ago", "[EPS Average Estimate Next Year 60 Days Ago]", "The earnings per share average estimate for the next year from 60 days ago.");
                this.AssignNewCriteriaNode(averageEPSNextYearTreeNode, "90 Days Ago", "[EPS Average Estimate Next Year 90 Days Ago]", "The earnings per share average estimate for the next year from 90 days ago.");

                TreeNode lowEPSTreeNode = new TreeNode("Low");
                epsTreeNode.Nodes.Add(lowEPSTreeNode);
                // Low and high EPS estimates, like all revenue estimates below, have one field per
                // period and no look-back variants.
                this.AssignNewCriteriaNode(lowEPSTreeNode, "Current Quarter", "[EPS Low Estimate Current Quarter]", "The earnings per share low estimate for the current quarter.");
                this.AssignNewCriteriaNode(lowEPSTreeNode, "Next Quarter", "[EPS Low Estimate Next Quarter]", "The earnings per share low estimate for the next quarter.");
                this.AssignNewCriteriaNode(lowEPSTreeNode, "Current Year", "[EPS Low Estimate Current Year]", "The earnings per share low estimate for the current year.");
                this.AssignNewCriteriaNode(lowEPSTreeNode, "Next Year", "[EPS Low Estimate Next Year]", "The earnings per share low estimate for the next year.");

                TreeNode highEPSTreeNode = new TreeNode("High");
                epsTreeNode.Nodes.Add(highEPSTreeNode);
                this.AssignNewCriteriaNode(highEPSTreeNode, "Current Quarter", "[EPS High Estimate Current Quarter]", "The earnings per share high estimate for the current quarter.");
                this.AssignNewCriteriaNode(highEPSTreeNode, "Next Quarter", "[EPS High Estimate Next Quarter]", "The earnings per share high estimate for the next quarter.");
                this.AssignNewCriteriaNode(highEPSTreeNode, "Current Year", "[EPS High Estimate Current Year]", "The earnings per share high estimate for the current year.");
                this.AssignNewCriteriaNode(highEPSTreeNode, "Next Year", "[EPS High Estimate Next Year]", "The earnings per share high estimate for the next year.");

                TreeNode revenueTreeNode = new TreeNode("Revenue");
                estimatesTreeNode.Nodes.Add(revenueTreeNode);

                TreeNode averageRevenueTreeNode = new TreeNode("Average");
                revenueTreeNode.Nodes.Add(averageRevenueTreeNode);
                this.AssignNewCriteriaNode(averageRevenueTreeNode, "Current Quarter", "[Revenue Average Estimate Current Quarter]", "The revenue average estimate for the current quarter.");
                this.AssignNewCriteriaNode(averageRevenueTreeNode, "Next Quarter", "[Revenue Average Estimate Next Quarter]", "The revenue average estimate for the next quarter.");
                this.AssignNewCriteriaNode(averageRevenueTreeNode, "Current Year", "[Revenue Average Estimate Current Year]", "The revenue average estimate for the current year.");
                this.AssignNewCriteriaNode(averageRevenueTreeNode, "Next Year", "[Revenue Average Estimate Next Year]", "The revenue average estimate for the next year.");

                TreeNode lowRevenueTreeNode = new TreeNode("Low");
                revenueTreeNode.Nodes.Add(lowRevenueTreeNode);
                this.AssignNewCriteriaNode(lowRevenueTreeNode, "Current Quarter", "[Revenue Low Estimate Current Quarter]", "The revenue low estimate for the current quarter.");
                this.AssignNewCriteriaNode(lowRevenueTreeNode, "Next Quarter", "[Revenue Low Estimate Next Quarter]", "The revenue low estimate for the next quarter.");
                this.AssignNewCriteriaNode(lowRevenueTreeNode, "Current Year", "[Revenue Low Estimate Current Year]", "The revenue low estimate for the current year.");
                this.AssignNewCriteriaNode(lowRevenueTreeNode, "Next Year", "[Revenue Low Estimate Next Year]", "The revenue low estimate for the next year.");

                TreeNode highRevenueTreeNode = new TreeNode("High");
                revenueTreeNode.Nodes.Add(highRevenueTreeNode);
                this.AssignNewCriteriaNode(highRevenueTreeNode, "Current Quarter", "[Revenue High Estimate Current Quarter]", "The revenue high estimate for the current quarter.");
                this.AssignNewCriteriaNode(highRevenueTreeNode, "Next Quarter", "[Revenue High Estimate Next Quarter]", "The revenue high estimate for the next quarter.");
                this.AssignNewCriteriaNode(highRevenueTreeNode, "Current Year", "[Revenue High Estimate Current Year]", "The revenue high estimate for the current year.");
                this.AssignNewCriteriaNode(highRevenueTreeNode, "Next Year", "[Revenue High Estimate Next Year]", "The revenue high estimate for the next year.");

                TreeNode priceTargetTreeNode = new TreeNode("Price Targets");
                studiesRootNode.Nodes.Add(priceTargetTreeNode);
                // Price targets sit directly under the analyst root, beside Estimates, as four
                // plain criteria.
                this.AssignNewCriteriaNode(priceTargetTreeNode, "Mean", "[Analyst Mean Price Target]", "The mean price target.");
                this.AssignNewCriteriaNode(priceTargetTreeNode, "Median", "[Analyst Median Price Target]", "The median price target.");
                this.AssignNewCriteriaNode(priceTargetTreeNode, "High", "[Analyst High Price Target]", "The highest price target.");
                this.AssignNewCriteriaNode(priceTargetTreeNode, "Low", "[Analyst Low Price Target]", "The lowest price target.");
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }

            return studiesRootNode;
        }

        private TreeNode AddRatingNode()
        {
            TreeNode ratingRootNode = new TreeNode("Ratings");

            try {
                // The rating root holds three criteria. The middle one is a list field whose
                // choices are the fixed grades in PopulateTreeViewWithList rather than values read
                // from a table.
                this.AssignNewCriteriaNode(ratingRootNode, "MSN StockScouter Rating", "[MSN StockScouter Rating]", "The StockScouter rating from MSN.");
                this.AssignNewCriteriaNode(ratingRootNode, "TheStreet Rating", "[TheStreet Rating]", "The rating from TheStreet website.");
                this.AssignNewCriteriaNode(ratingRootNode, "My Rating", "[My Rating]", "The calculated rating based on your dashboard rules.");
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }

            return ratingRootNode;
        }

        /// <summary>
        /// Builds the technical branch. Besides fixed entries it adds user-defined moving averages,
        /// stochastics and percent-R periods taken from the main form's settings, so the tree
        /// reflects those settings as they are when the dialog is built.
        /// </summary>
        private TreeNode AddTechnicalNode()
        {
            TreeNode technicalRootNode = new TreeNode("Technical");

            try {
                TreeNode indicatorsTreeNode = new TreeNode("Indicators");
                technicalRootNode.Nodes.Add(indicatorsTreeNode);
                this.AssignNewCriteriaNode(indicatorsTreeNode, "Relative Strength Index (RSI)", "[Relative Strength Index]", "The relative strength index is a momentum oscillator that measures the speed and change of price movements.");
                this.AssignNewCriteriaNode(indicatorsTreeNode, "Average True Range (ATR)", "[Average True Range]", "The average true range is used to mearsure volatility based on high low ranges and gaps.");
                this.AssignNewCriteriaNode(indicatorsTreeNode, "Commodity Channel Index (CCI)", "[CCI]", "The commodity channel index can be used to identify a new trend or warn of extreme conditions.");
                this.AssignNewCriteriaNode(indicatorsTreeNode, "Detrended Price Oscillator (DPO)", "[DPO]", "The detrended price oscillator is an indicator designed to remove trend from price and make it easier to identify cycles.");
                this.AssignNewCriteriaNode(indicatorsTreeNode, "Rate of Change (ROC)", "[ROC]", "The Rate of Change (ROC) indicator is a pure momentum oscillator that measures the percent change in price from one period to the next.");

                TreeNode indicatorsMovingAveragesTreeNode = new TreeNode("Moving Averages (MAs)");
                indicatorsTreeNode.Nodes.Add(indicatorsMovingAveragesTreeNode);

                TreeNode simpleTreeNode = new TreeNode("Simple (SMA)");
                indicatorsMovingAveragesTreeNode.Nodes.Add(simpleTreeNode);
                this.AssignNewCriteriaNode(simpleTreeNode, "20 Day (SMA)", "[20 Day SMA]", "A simple, or arithmetic, moving average that is calculated by adding the closing price of the security for a 20 days and then dividing this total by 20.");
                this.AssignNewCriteriaNode(simpleTreeNode, "50 Day (SMA)", "[50 Day SMA]", "A simple, or arithmetic, moving average that is calculated by adding the closing price of the security for a 50 days and then dividing this total by 50.");
                this.AssignNewCriteriaNode(simpleTreeNode, "200 Day (SMA)", "[200 Day SMA]", "A simple, or arithmetic, moving average that is calculated by adding the closing price of the security for a 200 days and then dividing this total by 200.");

                TreeNode exponentialTreeNode = new TreeNode("Exponential (EMA)");
                indicatorsMovingAveragesTreeNode.Nodes.Add(exponentialTreeNode);
                this.AssignNewCriteriaNode(exponentialTreeNode, "20 Day (EMA)", "[20 Day EMA]", "A type of moving average that is similar to a simple moving average, except that more weight is given to the latest data.");
                this.AssignNewCriteriaNode(exponentialTreeNode, "50 Day (EMA)", "[50 Day EMA]", "A type of moving average that is similar to a simple moving average, except that more weight is given to the latest data.");
                this.AssignNewCriteriaNode(exponentialTreeNode, "200 Day (EMA)", "[200 Day EMA]", "A type of moving average that is similar to a simple moving average, except that more weight is given to the latest data.");

                // Each of the three user-defined moving averages is placed under whichever of
                // these two branches contains its type text. For example, a setting of type
                // "Exponential" with 100 days adds "100 Day (User Defined)" under "Exponential
                // (EMA)", using the fixed exponential description.
                List<TreeNode> parentNodes = new List<TreeNode>();
                parentNodes.Add(simpleTreeNode);
                parentNodes.Add(exponentialTreeNode);

                foreach (TreeNode parentNode in parentNodes) {
                    // The setting type is matched as a substring of the branch text, so "Simple"
                    // matches "Simple (SMA)". An empty type is skipped, because an empty substring
                    // would match both branches.
                    if ((parent.Settings.UserDefinedMovingAverage1Type.Length != 0) && (parentNode.Text.Contains(parent.Settings.UserDefinedMovingAverage1Type))) {
                        this.AssignNewCriteriaNode(parentNode, parent.Settings.UserDefinedMovingAverage1Days + " Day (User Defined)", "[User Defined Moving Average 1]", BuildUserDefinedMovingAverageDescription(parent.Settings.UserDefinedMovingAverage1Type, parent.Settings.UserDefinedMovingAverage1Days));
                    }

                    if ((parent.Settings.UserDefinedMovingAverage2Type.Length != 0) && (parentNode.Text.Contains(parent.Settings.UserDefinedMovingAverage2Type))) {
                        this.AssignNewCriteriaNode(parentNode, parent.Settings.UserDefinedMovingAverage2Days + " Day (User Defined)", "[User Defined Moving Average 2]", BuildUserDefinedMovingAverageDescription(parent.Settings.UserDefinedMovingAverage2Type, parent.Settings.UserDefinedMovingAverage2Days));
                    }

                    if ((parent.Settings.UserDefinedMovingAverage3Type.Length != 0) && (parentNode.Text.Contains(parent.Settings.UserDefinedMovingAverage3Type))) {
                        this.AssignNewCriteriaNode(parentNode, parent.Settings.UserDefinedMovingAverage3Days + " Day (User Defined)", "[User Defined Moving Average 3]", BuildUserDefinedMovingAverageDescription(parent.Settings.UserDefinedMovingAverage3Type, parent.Settings.UserDefinedMovingAverage3Days));
                    }
                }

                TreeNode stochasticsTreeNode = new TreeNode("Stochastics");
                indicatorsTreeNode.Nodes.Add(stochasticsTreeNode);

                TreeNode fullTreeNode = new TreeNode("Full");
                stochasticsTreeNode.Nodes.Add(fullTreeNode);

                TreeNode fullDefaultSettingTreeNode = new TreeNode("14, 3, 3");
                fullTreeNode.Nodes.Add(fullDefaultSettingTreeNode);
                this.AssignNewCriteriaNode(fullDefaultSettingTreeNode, "%K", "[Full Stochastics %K]", "The stochastic oscillator is plotted within a range of zero and 100 and signals overbought conditions above 80 and oversold conditions below 20.  %K is the momentum.");
                this.AssignNewCriteriaNode(fullDefaultSettingTreeNode, "%D", "[Full Stochastics %D]", "The stochastic oscillator is plotted within a range of zero and 100 and signals overbought conditions above 80 and oversold conditions below 20.  %D is the signal line.");

                TreeNode slowTreeNode = new TreeNode("Slow");
                stochasticsTreeNode.Nodes.Add(slowTreeNode);

                TreeNode fastTreeNode = new TreeNode("Fast");
                stochasticsTreeNode.Nodes.Add(fastTreeNode);

                parentNodes = new List<TreeNode>();
                parentNodes.Add(fullTreeNode);
                parentNodes.Add(slowTreeNode);
                parentNodes.Add(fastTreeNode);

                TreeNode userDefinedTreeNode;

                foreach (TreeNode parentNode in parentNodes) {
                    // Stochastics types must equal the branch text exactly: "Full", "Slow" or
                    // "Fast".
                    if ((parent.Settings.UserDefinedStochastics1Type.Length != 0) && (parent.Settings.UserDefinedStochastics1Type == parentNode.Text)) {
                        // A node titled with the setting's periods is created under the matching
                        // branch, with the %K and %D criteria for that numbered setting beneath
                        // it. For example, type "Slow" with K 5 and D 3 gives the title "5,3 (User
                        // Defined)".
                        userDefinedTreeNode = new TreeNode(BuildUserDefinedStochasticsDescription(
                            parent.Settings.UserDefinedStochastics1Type, 
                            parent.Settings.UserDefinedStochastics1KDays, 
                            parent.Settings.UserDefinedStochastics1DDays, 
                            parent.Settings.UserDefinedStochastics1SmoothingFactor));

                        parentNode.Nodes.Add(userDefinedTreeNode);
                        this.AssignNewCriteriaNode(userDefinedTreeNode, "%K", "[User Defined Stochastics %K 1]", "The stochastic oscillator is plotted within a range of zero and 100 and signals overbought conditions above 80 and oversold conditions below 20.  %K is the momentum.");
                        this.AssignNewCriteriaNode(userDefinedTreeNode, "%D", "[User Defined Stochastics %D 1]", "The stochastic oscillator is plotted within a range of zero and 100 and signals overbought conditions above 80 and oversold conditions below 20.  %D is the signal line.");
                    }

                    if ((parent.Settings.UserDefinedStochastics2Type.Length != 0) && (parent.Settings.UserDefinedStochastics2Type == parentNode.Text)) {
                        userDefinedTreeNode = new TreeNode(BuildUserDefinedStochasticsDescription(
                            parent.Settings.UserDefinedStochastics2Type, 
                            parent.Settings.UserDefinedStochastics2KDays, 
                            parent.Settings.UserDefinedStochastics2DDays, 
                            parent.Settings.UserDefinedStochastics2SmoothingFactor));

                        parentNode.Nodes.Add(userDefinedTreeNode);
                        this.AssignNewCriteriaNode(userDefinedTreeNode, "%K", "[User Defined Stochastics %K 2]", "The stochastic oscillator is plotted within a range of zero and 100 and signals overbought conditions above 80 and oversold conditions below 20.  %K is the momentum.");
                        this.AssignNewCriteriaNode(userDefinedTreeNode, "%D", "[User Defined Stochastics %D 2]", "The stochastic oscillator is plotted within a range of zero and 100 and signals overbought conditions above 80 and oversold conditions below 20.  %D is the signal line.");
                    }

                    if ((parent.Settings.UserDefinedStochastics3Type.Length != 0) && (parent.Settings.UserDefinedStochastics3Type == parentNode.Text)) {
                        userDefinedTreeNode = new TreeNode(BuildUserDefinedStochasticsDescription(
                            parent.Settings.UserDefinedStochastics3Type, 
                            parent.Settings.UserDefinedStochastics3KDays, 
                            parent.Settings.UserDefinedStochastics3DDays, 
                            parent.Settings.UserDefinedStochastics3SmoothingFactor));

                        parentNode.Nodes.Add(userDefinedTreeNode);
                        this.AssignNewCriteriaNode(userDefinedTreeNode, "%K", "[User Defined Stochastics %K 3]", "The stochastic oscillator is plotted within a range of zero and 100 and signals overbought conditions above 80 and oversold conditions below 20.  %K is the momentum.");
                        this.AssignNewCriteriaNode(userDefinedTreeNode, "%D", "[User Defined Stochastics %D 3]", "The stochastic oscillator is plotted within a range of zero and 100 and signals overbought conditions above 80 and oversold conditions below 20.  %D is the signal line.");
                    }
                }

                // Fast and Slow exist only to hold user-defined stochastics and are dropped when
                // empty. Full always keeps the default 14, 3, 3 entry.
                if (fastTreeNode.Nodes.Count == 0) {
                    stochasticsTreeNode.Nodes.Remove(fastTreeNode);
                }

                if (slowTreeNode.Nodes.Count == 0) {
                    stochasticsTreeNode.Nodes.Remove(slowTreeNode);
                }

                TreeNode keltnerChannelTreeNode = new TreeNode("Keltner Channel");
                indicatorsTreeNode.Nodes.Add(keltnerChannelTreeNode);
                this.AssignNewCriteriaNode(keltnerChannelTreeNode, "Lower Channel", "[Lower Keltner Channel]", "The lower Keltner Channel band.");
                this.AssignNewCriteriaNode(keltnerChannelTreeNode, "Upper Channel", "[Upper Keltner Channel]", "The upper Keltner Channel band.");
                this.AssignNewCriteriaNode(keltnerChannelTreeNode, "Middle Line", "[Middle Line Keltner Channel]", "The Middle Line of the Keltner channel.");
                // These three percentage entries reuse the band field names above. A search by
                // field name therefore finds the band entry first, while the hover tooltips still
                // come from each node's own description.
                this.AssignNewCriteriaNode(keltnerChannelTreeNode, "Lower Keltner Channel % From Last Closing Price", "[Lower Keltner Channel]", "The percentage difference between the lower Keltner Channel from the latest closing price.");
                this.AssignNewCriteriaNode(keltnerChannelTreeNode, "Upper Keltner Channel % From Last Closing Price", "[Upper Keltner Channel]", "The percentage difference between the upper Keltner Channel from the latest closing price.");
                this.AssignNewCriteriaNode(keltnerChannelTreeNode, "Kelter Channel Middle Line % From Last Closing Price", "[Middle Line Keltner Channel]", "The percentage difference between the Keltner Channel Middle Line from the latest closing price.");

                TreeNode bollingerBandsTreeNode = new TreeNode("Bollinger Bands");
                indicatorsTreeNode.Nodes.Add(bollingerBandsTreeNode);

                TreeNode bollingerBandsSMATreeNode = new TreeNode("Based on Simple Moving Average (SMA)");
                bollingerBandsTreeNode.Nodes.Add(bollingerBandsSMATreeNode);
                this.AssignNewCriteriaNode(bollingerBandsSMATreeNode, "Lower (20 Days)", "[Lower Bollinger Band SMA]", "A lower band plotted two standard deviations away from 20 Day simple moving average (SMA).");
                this.AssignNewCriteriaNode(bollingerBandsSMATreeNode, "Upper (20 Days)", "[Upper Bollinger Band SMA]", "An upper band plotted two standard deviations away from 20 Day simple moving average (SMA).");

                TreeNode bollingerBandsEMATreeNode = new TreeNode("Based on Exponential Moving Average (EMA)");
                bollingerBandsTreeNode.Nodes.Add(bollingerBandsEMATreeNode);
                this.AssignNewCriteriaNode(bollingerBandsEMATreeNode, "Lower (20 Days)", "[Lower Bollinger Band EMA]", "A lower band plotted two standard deviations away from 20 Day exponential moving average (EMA).");
                this.AssignNewCriteriaNode(bollingerBandsEMATreeNode, "Upper (20 Days)", "[Upper Bollinger Band EMA]", "An upper band plotted two standard deviations away from 20 Day exponential moving average (EMA).");

                // Some criteria, such as MACD, are both selectable and parents of further
                // criteria.
                TreeNode macdTreeNode = this.AssignNewCriteriaNode(indicatorsTreeNode, "Moving Average Convergence-Divergence (MACD)", "[MACD]", "The moving average convergence-divergence is one of the simplest and most effective momentum indicators.");
                // Signal and Histogram hang under the MACD criterion itself, not under a category,
                // so expanding MACD shows them.
                this.AssignNewCriteriaNode(macdTreeNode, "Signal", "[MACD Signal]", "The moving average convergence-divergence signal is used to identify crossovers.");
                this.AssignNewCriteriaNode(macdTreeNode, "Histogram", "[MACD Histogram]", "The MACD minus the MACD signal line.");

                TreeNode aroonTreeNode = new TreeNode("Aroon");
                indicatorsTreeNode.Nodes.Add(aroonTreeNode);
                this.AssignNewCriteriaNode(aroonTreeNode, "Up", "[Aroon Up]", "The Aroon Up indicator was designed to reveal the beginning of a new trend based on highs.");
                this.AssignNewCriteriaNode(aroonTreeNode, "Down", "[Aroon Down]", "The Aroon Down indicator was designed to reveal the beginning of a new trend based on lows.");

                TreeNode adxTreeNode = this.AssignNewCriteriaNode(indicatorsTreeNode, "Average Directional Index (ADX)", "[ADX]", "An indicator used in technical analysis as an objective value for the strength of trend.");
                // ADX is likewise a selectable criterion whose two directional components are its
                // children.
                this.AssignNewCriteriaNode(adxTreeNode, "+DI", "[+DI]", "A component of the average directional index (ADX) that is used to measure the presence of an uptrend.");
                this.AssignNewCriteriaNode(adxTreeNode, "-DI", "[-DI]", "A component of the average directional index (ADX) that is used to measure the presence of a downtrend.");

                TreeNode williamsAccumulationDistributionTreeNode = new TreeNode("Williams %R");
                indicatorsTreeNode.Nodes.Add(williamsAccumulationDistributionTreeNode);
                this.AssignNewCriteriaNode(williamsAccumulationDistributionTreeNode, "14 Days", "[Williams %R]", "A momentum indicator measuring overbought and oversold levels, similar to a stochastic oscillator.");
                // Unlike the user-defined moving averages and stochastics, the three user-defined
                // percent-R entries are always added. Each is titled with its configured day
                // count, whatever that count is.
                this.AssignNewCriteriaNode(williamsAccumulationDistributionTreeNode, parent.Settings.UserDefinedWilliamsPercentR1Days + " Days (User Defined)", "[User Defined Williams %R 1]", "A momentum indicator measuring overbought and oversold levels, similar to a stochastic oscillator.");
                this.AssignNewCriteriaNode(williamsAccumulationDistributionTreeNode, parent.Settings.UserDefinedWilliamsPercentR2Days + " Days (User Defined)", "[User Defined Williams %R 2]", "A momentum indicator measuring overbought and oversold levels, similar to a stochastic oscillator.");
                this.AssignNewCriteriaNode(williamsAccumulationDistributionTreeNode, parent.Settings.UserDefinedWilliamsPercentR3Days + " Days (User Defined)", "[User Defined Williams %R 3]", "A momentum indicator measuring overbought and oversold levels, similar to a stochastic oscillator.");

                this.AssignNewCriteriaNode(indicatorsTreeNode, "Force Index", "[Force Index]", "The Force Index uses price and volume to assess the power behind a move or identify possible turning points.");

                TreeNode volatilityTreeNode = new TreeNode("Volatility");
                indicatorsTreeNode.Nodes.Add(volatilityTreeNode);
                this.AssignNewCriteriaNode(volatilityTreeNode, "Beta", "[Beta]", "A measure of the volatility, or systematic risk, of a security or a portfolio in comparison to the market as a whole.");
                this.AssignNewCriteriaNode(volatilityTreeNode, "Week", "[Volatility Week]", "A statistical meansurement of the dispersion of returns for the week.");
                this.AssignNewCriteriaNode(volatilityTreeNode, "Month", "[Volatility Month]", "A statistical meansurement of the dispersion of returns for the month.");

                TreeNode onBalanceVolumeTreeNode = new TreeNode("On Balance Volume Trend (OBV)");
                indicatorsTreeNode.Nodes.Add(onBalanceVolumeTreeNode);
                this.AssignNewCriteriaNode(onBalanceVolumeTreeNode, "Direction", "[OBV Trend Direction]", "A method used in technical analysis to detect momentum, the calculation of which relates volume to price change.  This criteria shows the direction.  The trend continues if the value is the same for consecutive days.");
                this.AssignNewCriteriaNode(onBalanceVolumeTreeNode, "Duration", "[OBV Trend Duration]", "A method used in technical analysis to detect momentum, the calculation of which relates volume to price change.  This criteria shows the number of days in the given direction.");

                TreeNode pivotPointsTreeNode = new TreeNode("Pivot Points");
                indicatorsTreeNode.Nodes.Add(pivotPointsTreeNode);

                TreeNode standardTreeNode = new TreeNode("Standard");
                pivotPointsTreeNode.Nodes.Add(standardTreeNode);
                this.AssignNewCriteriaNode(standardTreeNode, "Pivot Point", "[Standard Pivot Point]", "The standard pivot point.");
                this.AssignNewCriteriaNode(standardTreeNode, "Support 1", "[Standard Pivot Point S1]", "The 1st support level for the standard pivot point.");
                this.AssignNewCriteriaNode(standardTreeNode, "Support 2", "[Standard Pivot Point S2]", "The 2nd support level for the standard pivot point.");
                this.AssignNewCriteriaNode(standardTreeNode, "Resistance 1", "[Standard Pivot Point R1]", "The 1st resistance level for the standard pivot point.");
                this.AssignNewCriteriaNode(standardTreeNode, "Resistance 2", "[Standard Pivot Point R2]", "The 2nd resistance level for the standard pivot point.");

                TreeNode fibonacciTreeNode = new TreeNode("Fibonacci");
                pivotPointsTreeNode.Nodes.Add(fibonacciTreeNode);
                this.AssignNewCriteriaNode(fibonacciTreeNode, "Pivot Point", "[Fibonacci Pivot Point]", "The fibonacci pivot point.");
                this.AssignNewCriteriaNode(fibonacciTreeNode, "Support 1", "[Fibonacci Pivot Point S1]", "The 1st support level for the fibonacci pivot point.");
                this.AssignNewCriteriaNode(fibonacciTreeNode, "Support 2", "[Fibonacci Pivot Point S2]", "The 2nd support level for the fibonacci pivot point.");
                this.AssignNewCriteriaNode(fibonacciTreeNode, "Support 3", "[Fibonacci Pivot Point S3]", "The 3rd support level for the fibonacci pivot point.");
                this.AssignNewCriteriaNode(fibonacciTreeNode, "Resistance 1", "[Fibonacci Pivot Point R1]", "The 1st resistance level for the fibonacci pivot point.");
                this.AssignNewCriteriaNode(fibonacciTreeNode, "Resistance 2", "[Fibonacci Pivot Point R2]", "The 2nd resistance level for the fibonacci pivot point.");
                this.AssignNewCriteriaNode(fibonacciTreeNode, "Resistance 3", "[Fibonacci Pivot Point R3]", "The 3rd resistance level for the fibonacci pivot point.");

                TreeNode priceTreeNode = new TreeNode("Price");
                technicalRootNode.Nodes.Add(priceTreeNode);

                // Opening, Closing, High and Low are selectable criteria that also carry a Trend
                // category with direction and duration fields beneath them.
                TreeNode openTreeNode = this.AssignNewCriteriaNode(priceTreeNode, "Opening", "[Open]", "The most recent opening price.");
                TreeNode openTrendTreeNode = new TreeNode("Trend");
                openTreeNode.Nodes.Add(openTrendTreeNode);
                this.AssignNewCriteriaNode(openTrendTreeNode, "Direction", "[Opening Price Trend Direction]", "The direction the opening price is moving in.  The trend continues if the value is the same for consecutive days.");
                this.AssignNewCriteriaNode(openTrendTreeNode, "Duration", "[Opening Price Trend Duration]", "The number of days the opening price has been in this direction.");

                TreeNode closingTreeNode = this.AssignNewCriteriaNode(priceTreeNode, "Closing", "[Price]", "The most recent closing price.");
                // The percentage entries under Closing use the high and low field names
                // themselves, for example "[50 Day High]"; only their labels and descriptions mark
                // them as percentage differences.
                this.AssignNewCriteriaNode(closingTreeNode, "% From 50 Day High", "[50 Day High]", "The percentage difference between the closing price and the 50 day high.");
                this.AssignNewCriteriaNode(closingTreeNode, "% From 52 Week High", "[52 Week High]", "The percentage difference between the closing price and the 52 week high.");
                this.AssignNewCriteriaNode(closingTreeNode, "% From 50 Day Low", "[50 Day Low]", "The percentage difference between the closing price and the 50 day low.");
                this.AssignNewCriteriaNode(closingTreeNode, "% From 52 Week Low", "[52 Week Low]", "The percentage difference between the closing price and the 52 week low.");
                TreeNode closingTrendTreeNode = new TreeNode("Trend");
                closingTreeNode.Nodes.Add(closingTrendTreeNode);
                this.AssignNewCriteriaNode(closingTrendTreeNode, "Direction", "[Closing Price Trend Direction]", "The direction the closing price is moving in.  The trend continues if the value is the same for consecutive days.");
                this.AssignNewCriteriaNode(closingTrendTreeNode, "Duration", "[Closing Price Trend Duration]", "The number of days the closing price has been in this direction.");

                TreeNode highTreeNode = this.AssignNewCriteriaNode(priceTreeNode, "High", "[High]", "The most recent high.");
                TreeNode highTrendTreeNode = new TreeNode("Trend");
                highTreeNode.Nodes.Add(highTrendTreeNode);
                this.AssignNewCriteriaNode(highTrendTreeNode, "Direction", "[High Price Trend Direction]", "The direction the high price is moving in.  The trend continues if the value is the same for consecutive days.");
                this.AssignNewCriteriaNode(highTrendTreeNode, "Duration", "[High Price Trend Duration]", "The number of days the high price has been in this direction.");

                TreeNode lowTreeNode = this.AssignNewCriteriaNode(priceTreeNode, "Low", "[Low]", "The most recent low.");
                TreeNode lowTrendTreeNode = new TreeNode("Trend");
                lowTreeNode.Nodes.Add(lowTrendTreeNode);
                this.AssignNewCriteriaNode(lowTrendTreeNode, "Direction", "[Low Price Trend Direction]", "The direction the low price is moving in.  The trend continues if the value is the same for consecutive days.");
                this.AssignNewCriteriaNode(lowTrendTreeNode, "Duration", "[Low Price Trend Duration]", "The number of days the low price has been in this direction.");


                // Volume is both a criterion and the parent of its average, relative and trend
                // entries.
                TreeNode volumeTreeNode = this.AssignNewCriteriaNode(technicalRootNode, "Volume", "[Volume]", "The current volume.");
                this.AssignNewCriteriaNode(volumeTreeNode, "Daily Average", "[Average Volume]", "The daily average volume.");
                this.AssignNewCriteriaNode(volumeTreeNode, "Relative", "[Relative Volume]", "The relative volume.");
                TreeNode volumeTrendTreeNode = new TreeNode("Trend");
                volumeTreeNode.Nodes.Add(volumeTrendTreeNode);
                this.AssignNewCriteriaNode(volumeTrendTreeNode, "Direction", "[Volume Trend Direction]", "The direction the volume is moving in.  The trend continues if the value is the same for consecutive days.");
                this.AssignNewCriteriaNode(volumeTrendTreeNode, "Duration", "[Volume Trend Duration]", "The number of days the volume has been in this direction.");

                this.AssignNewCriteriaNode(technicalRootNode, "Historical Price Count", "[Historical Price Count]", "The number of daily historical price records.  NOTE: The maximum number will not exceed 3 years.");

                // Patterns and Candlesticks are list fields. Choosing either on the left fills the
                // right tree with the distinct values read from the table listFieldDictionary
                // names for it.
                this.AssignNewCriteriaNode(technicalRootNode, "Patterns", "[Pattern]", "The patterns assigned to stocks.");
                this.AssignNewCriteriaNode(technicalRootNode, "Candlesticks", "[Candlestick]", "The candlesticks assigned to stocks.");

                TreeNode shortingTreeNode = new TreeNode("Shorting");
                technicalRootNode.Nodes.Add(shortingTreeNode);
                // Shortable here and Optionable below are boolean fields, answered with True or
                // False in the right tree.
                this.AssignNewCriteriaNode(shortingTreeNode, "Shortable", "[Shortable]", "Is the security available for shorting.");
                this.AssignNewCriteriaNode(shortingTreeNode, "Float Short", "[Float Short]", "The percentage of shares shorted compared.");
                this.AssignNewCriteriaNode(shortingTreeNode, "Short Ratio", "[Short Ratio]", "A sentiment indicator that is derived by dividing the short interest by the average daily volume for a stock.");

                TreeNode optionsTreeNode = new TreeNode("Options");
                technicalRootNode.Nodes.Add(optionsTreeNode);
                this.AssignNewCriteriaNode(optionsTreeNode, "Optionable", "[Optionable]", "A stock that has options trading on a market exchange.");

                TreeNode performanceTreeNode = new TreeNode("Performance");
                technicalRootNode.Nodes.Add(performanceTreeNode);
                this.AssignNewCriteriaNode(performanceTreeNode, "Week", "[Performance Week]", "The % increase or decrease in price for the week.");
                this.AssignNewCriteriaNode(performanceTreeNode, "Month", "[Performance Month]", "The % increase or decrease in price for the month.");
                this.AssignNewCriteriaNode(performanceTreeNode, "Quarter", "[Performance Quarter]", "The % increase or decrease in price for the quarter.");
                this.AssignNewCriteriaNode(performanceTreeNode, "6 Months", "[Performance 6 Months]", "The % increase or decrease in price in the last 6 months.");
                this.AssignNewCriteriaNode(performanceTreeNode, "YTD", "[Performance YTD]", "The % increase or decrease in price year to date.");
                this.AssignNewCriteriaNode(performanceTreeNode, "Past 12 Months", "[Performance Year]", "The % increase or decrease in price for the past 12 months.");
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }

            return technicalRootNode;
        }

        /// <summary>
        /// Returns a percentage-difference description for a user-defined moving average. Type
        /// "Simple" with 50 days reads "The percentage difference between the 50 Day SMA and the
        /// current closing price."; any type other than Simple or Exponential gives an empty
        /// string.
        /// </summary>
        private static string BuildUserDefinedMovingAveragePercentageDescription(string type, int days)
        {
            string description = string.Empty;

            try {
                if (type == "Simple") {
                    description = "The percentage difference between the " + days + " Day SMA and the current closing price.";
                } else if (type == "Exponential") {
                    description = "The percentage difference between the " + days.ToString() + " Day EMA and the current closing price.";
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }

            return description;
        }

        /// <summary>
        /// Unknown types produce an empty description.
        /// </summary>
        private static string BuildUserDefinedMovingAverageDescription(string type, int days)
        {
            string description = string.Empty;

            try {
                if (type == "Simple") {
                    // For Simple the day count appears twice: 100 days gives "...for 100 days and
                    // then dividing this total by 100.". Exponential uses one fixed sentence
                    // whatever the day count.
                    description = "A simple, or arithmetic, moving average that is calculated by adding the closing price of the security for " + days + " days and then dividing this total by " + days + ".";
                } else if (type == "Exponential") {
                    description = "A type of moving average that is similar to a simple moving average, except that more weight is given to the latest data.";
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }

            return description;
        }

        /// <summary>
        /// Builds the branch label from the periods that apply to the type. Fast shows one period,
        /// Slow two and Full three. For example, ("Full", 14, 3, 3) gives "14,3,3 (User Defined)"
        /// and ("Fast", 5, 0, 0) gives "5 (User Defined)".
        /// </summary>
        private static string BuildUserDefinedStochasticsDescription(string type, int days1, int days2, int days3)
        {
            // The first period is always included, so a type other than Fast, Slow or Full still
            // yields a title such as "7 (User Defined)".
            string description = days1.ToString();

            try {
                if ((type == "Slow") || (type == "Full")) {
                    description = description + "," + days2.ToString();
                }

                if (type == "Full") {
                    description = description + "," + days3.ToString();
                }

                description = description + " (User Defined)";
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }

            return description;
        }

        /// <summary>
        /// Builds the fundamental branch from fixed criteria: year-to-date figures, the earnings
        /// date, dividends, index membership, annual and quarterly statements, ratios, margins,
        /// returns, growth and ownership.
        /// </summary>
        private TreeNode AddFundamentalNode()
        {
            TreeNode fundamentalRootNode = new TreeNode("Fundamental");

            try {
                TreeNode ytdTreeNode = new TreeNode("YTD");
                fundamentalRootNode.Nodes.Add(ytdTreeNode);
                this.AssignNewCriteriaNode(ytdTreeNode, "Number Of Quarters Reported", "[Fiscal YTD Number Of Quarters]", "The number of quarterly reports released during the current fiscal year.");
                this.AssignNewCriteriaNode(ytdTreeNode, "Sales", "[Fiscal YTD Sales]", "The cumulative sales reported from the income statement of the quarterly reports released during the current fiscal year.");
                this.AssignNewCriteriaNode(ytdTreeNode, "Net Income", "[Fiscal YTD Net Income]", "The cumulative net income reported from the income statement of the quarterly reports released during the current fiscal year.");

                TreeNode earningsTreeNode = new TreeNode("Earnings");
                fundamentalRootNode.Nodes.Add(earningsTreeNode);
                this.AssignNewCriteriaNode(earningsTreeNode, "Next Earnings Report Scheduled", "[Next Earnings Date]", "The date the next earnings report is scheduled to be released.");

                TreeNode dividendsTreeNode = new TreeNode("Dividends");
                fundamentalRootNode.Nodes.Add(dividendsTreeNode);
                this.AssignNewCriteriaNode(dividendsTreeNode, "Ex-Dividend Date", "[Ex-Dividend Date]", "The date on or after which a security is traded without a previously declared dividend or distribution.");
                this.AssignNewCriteriaNode(dividendsTreeNode, "Dividend Date", "[Dividend Date]", "The date when the dividend is distributed.");
                this.AssignNewCriteriaNode(dividendsTreeNode, "Dividend Rate", "[Dividend Rate]", "The quarterly dividend rate per share.");
                this.AssignNewCriteriaNode(dividendsTreeNode, "Dividend Payout Ratio", "[Dividend Payout Ratio]", "The percentage that the dividend was paid last year.");

                TreeNode indexMembershipTreeNode = new TreeNode("Index Membership");
                fundamentalRootNode.Nodes.Add(indexMembershipTreeNode);
                // Both index-membership entries are boolean fields, answered with True or False in
                // the right tree.
                this.AssignNewCriteriaNode(indexMembershipTreeNode, "Dow Jones Industrial Average (DJIA)", "[DJIA]", "Indicates if the stock is a member of the Dow Jones Industrial Average Index.");
                this.AssignNewCriteriaNode(indexMembershipTreeNode, "S&P 500", "[S&P 500]", "Indicates if the stock is a member of the S&P 500 Index.");

                TreeNode annualReportsTreeNode = new TreeNode("Annual Reports");
                fundamentalRootNode.Nodes.Add(annualReportsTreeNode);

                // Annual fields are numbered from the most recent year, Year 1, back to Year 4.
                // The quarterly fields below run the same way, from Quarter 1 back to Quarter 5.
                TreeNode year1TreeNode = new TreeNode("Most Recent Year");
                annualReportsTreeNode.Nodes.Add(year1TreeNode);
                this.AssignNewCriteriaNode(year1TreeNode, "Sales", "[Year 1 Sales]", "The sales reported on the income statement of the most recent annual report.");
                this.AssignNewCriteriaNode(year1TreeNode, "Net Income", "[Year 1 Net Income]", "The net income reported on the income statement of the most recent annual report.");
                this.AssignNewCriteriaNode(year1TreeNode, "Total Debt", "[Year 1 Total Debt]", "The total debt reported on the balance sheet of the most recent annual report.");
                this.AssignNewCriteriaNode(year1TreeNode, "Cash", "[Year 1 Cash]", "The cash reported on the balance sheet of the most recent annual report.");

                TreeNode year2TreeNode = new TreeNode("2 Years Ago");
                annualReportsTreeNode.Nodes.Add(year2TreeNode);
                this.AssignNewCriteriaNode(year2TreeNode, "Sales", "[Year 2 Sales]", "The sales reported on the income statement of the annual report from 2 years ago.");
                this.AssignNewCriteriaNode(year2TreeNode, "Net Income", "[Year 2 Net Income]", "The net income reported on the income statement of the annual report from 2 years ago.");
                this.AssignNewCriteriaNode(year2TreeNode, "Total Debt", "[Year 2 Total Debt]", "The total debt reported on the balance sheet of the annual report from 2 years ago.");
                this.AssignNewCriteriaNode(year2TreeNode, "Cash", "[Year 2 Cash]", "The cash reported on the balance sheet of the annual report from 2 years ago.");

                TreeNode year3TreeNode = new TreeNode("3 Years Ago");
                annualReportsTreeNode.Nodes.Add(year3TreeNode);
                this.AssignNewCriteriaNode(year3TreeNode, "Sales", "[Year 3 Sales]", "The sales reported on the income statement of the annual report from 3 years ago.");
                this.AssignNewCriteriaNode(year3TreeNode, "Net Income", "[Year 3 Net Income]", "The net income reported on the income statement of the annual report from 3 years ago.");
                this.AssignNewCriteriaNode(year3TreeNode, "Total Debt", "[Year 3 Total Debt]", "The total debt reported on the balance sheet of the annual report from 3 years ago.");
                this.AssignNewCriteriaNode(year3TreeNode, "Cash", "[Year 3 Cash]", "The cash reported on the balance sheet of the annual report from 3 years ago.");

                TreeNode year4TreeNode = new TreeNode("4 Years Ago");
                annualReportsTreeNode.Nodes.Add(year4TreeNode);
                this.AssignNewCriteriaNode(year4TreeNode, "Sales", "[Year 4 Sales]", "The sales reported on the income statement of the annual report from 4 years ago.");
                this.AssignNewCriteriaNode(year4TreeNode, "Net Income", "[Year 4 Net Income]", "The net income reported on the income statement of the annual report from 4 years ago.");
                this.AssignNewCriteriaNode(year4TreeNode, "Total Debt", "[Year 4 Total Debt]", "The total debt reported on the balance sheet of the annual report from 4 years ago.");
                this.AssignNewCriteriaNode(year4TreeNode, "Cash", "[Year 4 Cash]", "The cash reported on the balance sheet of the annual report from 4 years ago.");

                TreeNode quarterlyReportsTreeNode = new TreeNode("Quarterly Reports");
                fundamentalRootNode.Nodes.Add(quarterlyReportsTreeNode);

                TreeNode quarter1TreeNode = new TreeNode("Most Recent Quarter");
                quarterlyReportsTreeNode.Nodes.Add(quarter1TreeNode);
                this.AssignNewCriteriaNode(quarter1TreeNode, "Sales", "[Quarter 1 Sales]", "The sales reported on the income statement of the most recent quarterly report.");
                this.AssignNewCriteriaNode(quarter1TreeNode, "Net Income", "[Quarter 1 Net Income]", "The net income reported on the income statement of the most recent quarterly report.");
                this.AssignNewCriteriaNode(quarter1TreeNode, "Total Debt", "[Quarter 1 Total Debt]", "The total debt reported on the balance sheet of the most recent quarterly report.");
                this.AssignNewCriteriaNode(quarter1TreeNode, "Cash", "[Quarter 1 Cash]", "The cash reported on the balance sheet of the most recent quarterly report.");

                TreeNode quarter2TreeNode = new TreeNode("2 Quarters Ago");
                quarterlyReportsTreeNode.Nodes.Add(quarter2TreeNode);
                this.AssignNewCriteriaNode(quarter2TreeNode, "Sales", "[Quarter 2 Sales]", "The sales reported on the income statement of the quarterly report from 2 quarters ago.");
                this.AssignNewCriteriaNode(quarter2TreeNode, "Net Income", "[Quarter 2 Net Income]", "The net income reported on the income statement of the quarterly report from 2 quarters ago.");
                this.AssignNewCriteriaNode(quarter2TreeNode, "Total Debt", "[Quarter 2 Total Debt]", "The total debt reported on the balance sheet of the quarterly report from 2 quarters ago.");
                this.AssignNewCriteriaNode(quarter2TreeNode, "Cash", "[Quarter 2 Cash]", "The cash reported on the balance sheet of the quarterly report from 2 quarters ago.");

                TreeNode quarter3TreeNode = new TreeNode("3 Quarters Ago");
                quarterlyReportsTreeNode.Nodes.Add(quarter3TreeNode);
                this.AssignNewCriteriaNode(quarter3TreeNode, "Sales", "[Quarter 3 Sales]", "The sales reported on the income statement of the quarterly report from 3 quarters ago.");
                this.AssignNewCriteriaNode(quarter3TreeNode, "Net Income", "[Quarter 3 Net Income]", "The net income reported on the income statement of the quarterly report from 3 quarters ago.");
                this.AssignNewCriteriaNode(quarter3TreeNode, "Total Debt", "[Quarter 3 Total Debt]", "The total debt reported on the balance sheet of the quarterly report from 3 quarters ago.");
                this.AssignNewCriteriaNode(quarter3TreeNode, "Cash", "[Quarter 3 Cash]", "The cash reported on the balance sheet of the quarterly report from 3 quarters ago.");

                TreeNode quarter4TreeNode = new TreeNode("4 Quarters Ago");
                quarterlyReportsTreeNode.Nodes.Add(quarter4TreeNode);
                this.AssignNewCriteriaNode(quarter4TreeNode, "Sales", "[Quarter 4 Sales]", "The sales reported on the income statement of the quarterly report from 4 quarters ago.");
                this.AssignNewCriteriaNode(quarter4TreeNode, "Net Income", "[Quarter 4 Net Income]", "The net income reported on the income statement of the quarterly report from 4 quarters ago.");
                this.AssignNewCriteriaNode(quarter4TreeNode, "Total Debt", "[Quarter 4 Total Debt]", "The total debt reported on the balance sheet of the quarterly report from 4 quarters ago.");
                this.AssignNewCriteriaNode(quarter4TreeNode, "Cash", "[Quarter 4 Cash]", "The cash reported on the balance sheet of the quarterly report from 4 quarters ago.");

                TreeNode quarter5TreeNode = new TreeNode("5 Quarters Ago");
                quarterlyReportsTreeNode.Nodes.Add(quarter5TreeNode);
                this.AssignNewCriteriaNode(quarter5TreeNode, "Sales", "[Quarter 5 Sales]", "The sales reported on the income statement of the quarterly report from 5 quarters ago.");
                this.AssignNewCriteriaNode(quarter5TreeNode, "Net Income", "[Quarter 5 Net Income]", "The net income reported on the income statement of the quarterly report from 5 quarters ago.");
                this.AssignNewCriteriaNode(quarter5TreeNode, "Total Debt", "[Quarter 5 Total Debt]", "The total debt reported on the balance sheet of the quarterly report from 5 quarters ago.");
                this.AssignNewCriteriaNode(quarter5TreeNode, "Cash", "[Quarter 5 Cash]", "The cash reported on the balance sheet of the quarterly report from 5 quarters ago.");

                TreeNode ratiosTreeNode = new TreeNode("Ratios");
                fundamentalRootNode.Nodes.Add(ratiosTreeNode);
                // Ratios, margins, returns, growth and ownership entries are all plain value
                // criteria with no children; none is in the list or boolean lookups.
                this.AssignNewCriteriaNode(ratiosTreeNode, "Price To Earnings (P/E) Ratio", "[PE Ratio]", "A valuation ratio of a company's current share price compared to its per-share earnings.");
                this.AssignNewCriteriaNode(ratiosTreeNode, "Forward Price To Earnings (Forward P/E) Ratio", "[Forward PE Ratio]", "A measure of the price-to-earnings ratio (P/E) using forecasted earnings for the P/E calculation.");
                this.AssignNewCriteriaNode(ratiosTreeNode, "Price/Earnings To Growth (PEG) Ratio", "[PEG Ratio]", "A ratio used to determine a stock's value while taking into account earnings growth.");
                this.AssignNewCriteriaNode(ratiosTreeNode, "Price To Sales (P/S) Ratio", "[PS Ratio]", "A ratio for valuing a stock relative to its own past performance, other companies or the market itself.");
                this.AssignNewCriteriaNode(ratiosTreeNode, "Price To Book (P/B) Ratio", "[PB Ratio]", "A ratio used to compare a stock's market value to its book value.");
                this.AssignNewCriteriaNode(ratiosTreeNode, "Price To Cash (P/C) Ratio", "[P Cash Ratio]", "A measure of the market's expectations of a firm's future financial health.");
                this.AssignNewCriteriaNode(ratiosTreeNode, "Price To Free Cash Flow Ratio", "[P Free Cash Flow Ratio]", "A valuation metric that compares a company's market price to its level of annual free cash flow.");
                this.AssignNewCriteriaNode(ratiosTreeNode, "Current Ratio", "[Current Ratio]", "A liquidity ratio that measures a company's ability to pay short-term obligations.");
                this.AssignNewCriteriaNode(ratiosTreeNode, "Quick Ratio", "[Quick Ratio]", "An indicator of a company's short-term liquidity. The quick ratio measures a company's ability to meet its short-term obligations with its most liquid assets.");
                this.AssignNewCriteriaNode(ratiosTreeNode, "Long Term Debt To Equity", "[Long Term Debt To Equity]", "A ratio showing the financial leverage of a firm, calculated by dividing long-term debt by the amount of capital available.");
                this.AssignNewCriteriaNode(ratiosTreeNode, "Total Debt To Equity", "[Total Debt To Equity]", "A measure of a company's financial leverage calculated by dividing its total liabilities by stockholders' equity.");
                this.AssignNewCriteriaNode(ratiosTreeNode, "Dividend Yield", "[Dividend Yield]", "A financial ratio that shows how much a company pays out in dividends each year relative to its share price.");
                this.AssignNewCriteriaNode(ratiosTreeNode, "Payout Ratio", "[Payout Ratio]", "e amount of earnings paid out in dividends to shareholders.");

                TreeNode marginTreeNode = new TreeNode("Margins");
                fundamentalRootNode.Nodes.Add(marginTreeNode);
                this.AssignNewCriteriaNode(marginTreeNode, "Gross Margin", "[Gross Margin]", "A company's total sales revenue minus its cost of goods sold, divided by the total sales revenue, expressed as a percentage.");
                this.AssignNewCriteriaNode(marginTreeNode, "Operating Margin", "[Operating Margin]", "A ratio used to measure a company's pricing strategy and operating efficiency.");
                this.AssignNewCriteriaNode(marginTreeNode, "Profit Margin", "[Profit Margin]", "A ratio of profitability calculated as net income divided by revenues, or net profits divided by sales.");

                TreeNode returnTreeNode = new TreeNode("Returns");
                fundamentalRootNode.Nodes.Add(returnTreeNode);
                this.AssignNewCriteriaNode(returnTreeNode, "Return On Assets", "[Return On Assets]", "An indicator of how profitable a company is relative to its total assets.");
                this.AssignNewCriteriaNode(returnTreeNode, "Return On Equity", "[Return On Equity]", "The amount of net income returned as a percentage of shareholders equity");
                this.AssignNewCriteriaNode(returnTreeNode, "Return On Investment", "[Return On Investment]", "A performance measure used to evaluate the efficiency of an investment or to compare the efficiency of a number of different investments.");

                TreeNode growthTreeNode = new TreeNode("Growth");
                fundamentalRootNode.Nodes.Add(growthTreeNode);

                TreeNode epsGrowthTreeNode = new TreeNode("EPS");
                growthTreeNode.Nodes.Add(epsGrowthTreeNode);
                this.AssignNewCriteriaNode(epsGrowthTreeNode, "YTD", "[EPS Growth YTD]", "The earnings per share growth year-to-date.");
                this.AssignNewCriteriaNode(epsGrowthTreeNode, "Trailing 12 Months", "[EPS Trailing 12 Months]", "The earnings per share growth for the last 12 months.");
                this.AssignNewCriteriaNode(epsGrowthTreeNode, "Quarter Over Quarter", "[EPS Growth Quarter Over Quarter]", "The earnings per share growth quarter over quarter.");
                this.AssignNewCriteriaNode(epsGrowthTreeNode, "Next Year", "[EPS Growth Next Year]", "The earnings per share growth next year.");
                this.AssignNewCriteriaNode(epsGrowthTreeNode, "Past 5 Years", "[EPS Growth Past 5 Years]", "The earnings per share growth for the past 5 years.");
                this.AssignNewCriteriaNode(epsGrowthTreeNode, "Next 5 Years", "[EPS Growth Next 5 Years]", "The earnings per share growth for the next 5 years.");

                TreeNode salesGrowthTreeNode = new TreeNode("Sales");
                growthTreeNode.Nodes.Add(salesGrowthTreeNode);
                this.AssignNewCriteriaNode(salesGrowthTreeNode, "Quarter Over Quarter", "[Sales Growth Quarter Over Quarter]", "The sales growth quarter over quarter.");
                this.AssignNewCriteriaNode(salesGrowthTreeNode, "Past 5 Years", "[Sales Growth Past 5 Years]", "The sales growth for the past 5 years.");

                TreeNode ownershipTreeNode = new TreeNode("Ownership");
                fundamentalRootNode.Nodes.Add(ownershipTreeNode);
                this.AssignNewCriteriaNode(ownershipTreeNode, "Insider", "[Insider Ownership]", "The percentage of insider ownership.");
                this.AssignNewCriteriaNode(ownershipTreeNode, "Insider Transactions", "[Insider Transactions]", "The 6 month percentage change in insider ownership.");
                this.AssignNewCriteriaNode(ownershipTreeNode, "Institutional", "[Institutional Ownership]", "The percentage of institutional ownership.");
                this.AssignNewCriteriaNode(ownershipTreeNode, "Institutional Transactions", "[Institutional Transactions]", "The 6 month percentage change in institutional ownership.");
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }

            return fundamentalRootNode;
        }

        /// <summary>
        /// Builds the demographic branch. Six of its nine criteria, Ticker through Country, are
        /// list fields whose right side is a checkbox list; Market Cap and the two share counts
        /// compare as ordinary values.
        /// </summary>
        private TreeNode AddDemographicNode()
        {
            TreeNode demographicRootNode = new TreeNode("Demographic");

            try {
                this.AssignNewCriteriaNode(demographicRootNode, "Ticker", "[Ticker]", "The ticker symbol for the stock.");
                this.AssignNewCriteriaNode(demographicRootNode, "Company Name", "[Company Name]", "The company's name.");
                this.AssignNewCriteriaNode(demographicRootNode, "Exchange", "[Exchange]", "The stock exchange at which the stock is listed.");
                this.AssignNewCriteriaNode(demographicRootNode, "Sector", "[Sector]", "The sector which a stock belongs to.");
                this.AssignNewCriteriaNode(demographicRootNode, "Industry", "[Industry]", "The industry which a stock belongs to.");
                this.AssignNewCriteriaNode(demographicRootNode, "Country", "[Country]", "The country where the company is based.");
                this.AssignNewCriteriaNode(demographicRootNode, "Market Cap", "[Market Cap]", "The total dollar market value of a company's oustanding shares.");
                this.AssignNewCriteriaNode(demographicRootNode, "Shares Outstanding", "[Shares Outstanding]", "The number of shares outstanding.");
                this.AssignNewCriteriaNode(demographicRootNode, "Shares Float", "[Shares Float]", "The number of shares available to trade.");
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }

            return demographicRootNode;
        }

        /// <summary>
        /// Builds the trade-planning branch: five numbered positions carrying the same fourteen
        /// criteria each, with the position number embedded in every field name, followed by five
        /// observation fields.
        /// </summary>
        private TreeNode AddTradePlanningNode()
        {
            TreeNode tradePlanningRootNode = new TreeNode("Trade Planning");

            try {
                TreeNode positionsTreeNode = new TreeNode("Positions");
                tradePlanningRootNode.Nodes.Add(positionsTreeNode);

                TreeNode position1TreeNode = new TreeNode("1");
                positionsTreeNode.Nodes.Add(position1TreeNode);
                this.AssignNewCriteriaNode(position1TreeNode, "Entry Price", "[Position 1: Entry Price]", "The entry price specified in the 1st position.");
                this.AssignNewCriteriaNode(position1TreeNode, "Shares", "[Position 1: Shares]", "The number of shares specified in the 1st position.");
                this.AssignNewCriteriaNode(position1TreeNode, "Market Value", "[Position 1: Market Value]", "The calculate market value of the 1st position.");
                this.AssignNewCriteriaNode(position1TreeNode, "Stop Loss", "[Position 1: Stop Loss]", "The stop loss price specified in the 1st position.");
                this.AssignNewCriteriaNode(position1TreeNode, "Potential Loss Amount", "[Position 1: Loss]", "The calculated potential loss for the 1st position.");
                this.AssignNewCriteriaNode(position1TreeNode, "Potential Loss %", "[Position 1: Loss %]", "The calculated potential loss percent for the 1st position.");
                this.AssignNewCriteriaNode(position1TreeNode, "Price Target 1", "[Position 1: Objective 1]", "The 1st price target specified in the 1st position.");
                this.AssignNewCriteriaNode(position1TreeNode, "Potential Gain 1 Amount", "[Position 1: Profit 1]", "The calculated potential gain associated with the 1st price target for the 1st position.");
                this.AssignNewCriteriaNode(position1TreeNode, "Potential Gain 1 %", "[Position 1: Profit 1 %]", "The calculated potential gain percent associated with the 1st price target for the 1st position.");
                this.AssignNewCriteriaNode(position1TreeNode, "Risk To Reward Ratio 1", "[Position 1: Risk To Reward Ratio 1]", "The calculated risk to reward ratio associated with the 1st price target for the 1st position.");
                this.AssignNewCriteriaNode(position1TreeNode, "Price Target 2", "[Position 1: Objective 2]", "The 2nd price target specified in the 1st position.");
                this.AssignNewCriteriaNode(position1TreeNode, "Potential Gain 2 Amount", "[Position 1: Profit 2]", "The calculated potential gain associated with the 2nd price target for the 1st position.");
                this.AssignNewCriteriaNode(position1TreeNode, "Potential Gain 2 %", "[Position 1: Profit 2 %]", "The calculated potential gain percent associated with the 2nd price target for the 1st position.");
                this.AssignNewCriteriaNode(position1TreeNode, "Risk To Reward Ratio 2", "[Position 1: Risk To Reward Ratio 2]", "The calculated risk to reward ratio associated with the 2nd price target for the 1st position.");

                TreeNode position2TreeNode = new TreeNode("2");
                positionsTreeNode.Nodes.Add(position2TreeNode);
                this.AssignNewCriteriaNode(position2TreeNode, "Entry Price", "[Position 2: Entry Price]", "The entry price specified in the 2nd position.");
                this.AssignNewCriteriaNode(position2TreeNode, "Shares", "[Position 2: Shares]", "The number of shares specified in the 2nd position.");
                this.AssignNewCriteriaNode(position2TreeNode, "Market Value", "[Position 2: Market Value]", "The calculate market value of the 2nd position.");
                this.AssignNewCriteriaNode(position2TreeNode, "Stop Loss", "[Position 2: Stop Loss]", "The stop loss price specified in the 2nd position.");
                this.AssignNewCriteriaNode(position2TreeNode, "Potential Loss Amount", "[Position 2: Loss]", "The calculated potential loss for the 2nd position.");
                this.AssignNewCriteriaNode(position2TreeNode, "Potential Loss %", "[Position 2: Loss %]", "The calculated potential loss percent for the 2nd position.");
                this.AssignNewCriteriaNode(position2TreeNode, "Price Target 1", "[Position 2: Objective 1]", "The 1st price target specified in the 2nd position.");
                this.AssignNewCriteriaNode(position2TreeNode, "Potential Gain 1 Amount", "[Position 2: Profit 1]", "The calculated potential gain associated with the 1st price target for the 2nd position.");
                this.AssignNewCriteriaNode(position2TreeNode, "Potential Gain 1 %", "[Position 2: Profit 1 %]", "The calculated potential gain percent associated with the 1st price target for the 2nd position.");
                this.AssignNewCriteriaNode(position2TreeNode, "Risk To Reward Ratio 1", "[Position 2: Risk To Reward Ratio 1]", "The calculated risk to reward ratio associated with the 1st price target for the 2nd position.");
                this.AssignNewCriteriaNode(position2TreeNode, "Price Target 2", "[Position 2: Objective 2]", "The 2nd price target specified in the 2nd position.");
                this.AssignNewCriteriaNode(position2TreeNode, "Potential Gain 2 Amount", "[Position 2: Profit 2]", "The calculated potential gain associated with the 2nd price target for the 2nd position.");
                this.AssignNewCriteriaNode(position2TreeNode, "Potential Gain 2 %", "[Position 2: Profit 2 %]", "The calculated potential gain percent associated with the 2nd price target for the 2nd position.");
                this.AssignNewCriteriaNode(position2TreeNode, "Risk To Reward Ratio 2", "[Position 2: Risk To Reward Ratio 2]", "The calculated risk to reward ratio associated with the 2nd price target for the 2nd position.");

                TreeNode position3TreeNode = new TreeNode("3");
                positionsTreeNode.Nodes.Add(position3TreeNode);
                this.AssignNewCriteriaNode(position3TreeNode, "Entry Price", "[Position 3: Entry Price]", "The entry price specified in the 3rd position.");
                this.AssignNewCriteriaNode(position3TreeNode, "Shares", "[Position 3: Shares]", "The number of shares specified in the 3rd position.");
                this.AssignNewCriteriaNode(position3TreeNode, "Market Value", "[Position 3: Market Value]", "The calculate market value of the 3rd position.");
                this.AssignNewCriteriaNode(position3TreeNode, "Stop Loss", "[Position 3: Stop Loss]", "The stop loss price specified in the 3rd position.");
                this.AssignNewCriteriaNode(position3TreeNode, "Potential Loss Amount", "[Position 3: Loss]", "The calculated potential loss for the 3rd position.");
                this.AssignNewCriteriaNode(position3TreeNode, "Potential Loss %", "[Position 3: Loss %]", "The calculated potential loss percent for the 3rd position.");
                this.AssignNewCriteriaNode(position3TreeNode, "Price Target 1", "[Position 3: Objective 1]", "The 1st price target specified in the 3rd position.");
                this.AssignNewCriteriaNode(position3TreeNode, "Potential Gain 1 Amount", "[Position 3: Profit 1]", "The calculated potential gain associated with the 1st price target for the 3rd position.");
                this.AssignNewCriteriaNode(position3TreeNode, "Potential Gain 1 %", "[Position 3: Profit 1 %]", "The calculated potential gain percent associated with the 1st price target for the 3rd position.");
                this.AssignNewCriteriaNode(position3TreeNode, "Risk To Reward Ratio 1", "[Position 3: Risk To Reward Ratio 1]", "The calculated risk to reward ratio associated with the 1st price target for the 3rd position.");
                this.AssignNewCriteriaNode(position3TreeNode, "Price Target 2", "[Position 3: Objective 2]", "The 2nd price target specified in the 3rd position.");
                this.AssignNewCriteriaNode(position3TreeNode, "Potential Gain 2 Amount", "[Position 3: Profit 2]", "The calculated potential gain associated with the 2nd price target for the 3rd position.");
                this.AssignNewCriteriaNode(position3TreeNode, "Potential Gain 2 %", "[Position 3: Profit 2 %]", "The calculated potential gain percent associated with the 2nd price target for the 3rd position.");
                this.AssignNewCriteriaNode(position3TreeNode, "Risk To Reward Ratio 2", "[Position 3: Risk To Reward Ratio 2]", "The calculated risk to reward ratio associated with the 2nd price target for the 3rd position.");

                TreeNode position4TreeNode = new TreeNode("4");
                positionsTreeNode.Nodes.Add(position4TreeNode);
                this.AssignNewCriteriaNode(position4TreeNode, "Entry Price", "[Position 4: Entry Price]", "The entry price specified in the 4th position.");
                this.AssignNewCriteriaNode(position4TreeNode, "Shares", "[Position 4: Shares]", "The number of shares specified in the 4th position.");
                this.AssignNewCriteriaNode(position4TreeNode, "Market Value", "[Position 4: Market Value]", "The calculate market value of the 4th position.");
                this.AssignNewCriteriaNode(position4TreeNode, "Stop Loss", "[Position 4: Stop Loss]", "The stop loss price specified in the 4th position.");
                this.AssignNewCriteriaNode(position4TreeNode, "Potential Loss Amount", "[Position 4: Loss]", "The calculated potential loss for the 4th position.");
                this.AssignNewCriteriaNode(position4TreeNode, "Potential Loss %", "[Position 4: Loss %]", "The calculated potential loss percent for the 4th position.");
                this.AssignNewCriteriaNode(position4TreeNode, "Price Target 1", "[Position 4: Objective 1]", "The 1st price target specified in the 4th position.");
                this.AssignNewCriteriaNode(position4TreeNode, "Potential Gain 1 Amount", "[Position 4: Profit 1]", "The calculated potential gain associated with the 1st price target for the 4th position.");
                this.AssignNewCriteriaNode(position4TreeNode, "Potential Gain 1 %", "[Position 4: Profit 1 %]", "The calculated potential gain percent associated with the 1st price target for the 4th position.");
                this.AssignNewCriteriaNode(position4TreeNode, "Risk To Reward Ratio 1", "[Position 4: Risk To Reward Ratio 1]", "The calculated risk to reward ratio associated with the 1st price target for the 4th position.");
                this.AssignNewCriteriaNode(position4TreeNode, "Price Target 2", "[Position 4: Objective 2]", "The 2nd price target specified in the 4th position.");
                this.AssignNewCriteriaNode(position4TreeNode, "Potential Gain 2 Amount", "[Position 4: Profit 2]", "The calculated potential gain associated with the 2nd price target for the 4th position.");
                this.AssignNewCriteriaNode(position4TreeNode, "Potential Gain 2 %", "[Position 4: Profit 2 %]", "The calculated potential gain percent associated with the 2nd price target for the 4th position.");
                this.AssignNewCriteriaNode(position4TreeNode, "Risk To Reward Ratio 2", "[Position 4: Risk To Reward Ratio 2]", "The calculated risk to reward ratio associated with the 2nd price target for the 4th position.");

                TreeNode position5TreeNode = new TreeNode("5");
                positionsTreeNode.Nodes.Add(position5TreeNode);
                this.AssignNewCriteriaNode(position5TreeNode, "Entry Price", "[Position 5: Entry Price]", "The entry price specified in the 5th position.");
                this.AssignNewCriteriaNode(position5TreeNode, "Shares", "[Position 5: Shares]", "The number of shares specified in the 5th position.");
                this.AssignNewCriteriaNode(position5TreeNode, "Market Value", "[Position 5: Market Value]", "The calculate market value of the 5th position.");
                this.AssignNewCriteriaNode(position5TreeNode, "Stop Loss", "[Position 5: Stop Loss]", "The stop loss price specified in the 5th position.");
                this.AssignNewCriteriaNode(position5TreeNode, "Potential Loss Amount", "[Position 5: Loss]", "The calculated potential loss for the 5th position.");
                this.AssignNewCriteriaNode(position5TreeNode, "Potential Loss %", "[Position 5: Loss %]", "The calculated potential loss percent for the 5th position.");
                this.AssignNewCriteriaNode(position5TreeNode, "Price Target 1", "[Position 5: Objective 1]", "The 1st price target specified in the 5th position.");
                this.AssignNewCriteriaNode(position5TreeNode, "Potential Gain 1 Amount", "[Position 5: Profit 1]", "The calculated potential gain associated with the 1st price target for the 5th position.");
                this.AssignNewCriteriaNode(position5TreeNode, "Potential Gain 1 %", "[Position 5: Profit 1 %]", "The calculated potential gain percent associated with the 1st price target for the 5th position.");
                this.AssignNewCriteriaNode(position5TreeNode, "Risk To Reward Ratio 1", "[Position 5: Risk To Reward Ratio 1]", "The calculated risk to reward ratio associated with the 1st price target for the 5th position.");
                this.AssignNewCriteriaNode(position5TreeNode, "Price Target 2", "[Position 5: Objective 2]", "The 2nd price target specified in the 5th position.");
                this.AssignNewCriteriaNode(position5TreeNode, "Potential Gain 2 Amount", "[Position 5: Profit 2]", "The calculated potential gain associated with the 2nd price target for the 5th position.");
                this.AssignNewCriteriaNode(position5TreeNode, "Potential Gain 2 %", "[Position 5: Profit 2 %]", "The calculated potential gain percent associated with the 2nd price target for the 5th position.");
                this.AssignNewCriteriaNode(position5TreeNode, "Risk To Reward Ratio 2", "[Position 5: Risk To Reward Ratio 2]", "The calculated risk to reward ratio associated with the 2nd price target for the 5th position.");

                TreeNode observationsTreeNode = new TreeNode("Observations");
                tradePlanningRootNode.Nodes.Add(observationsTreeNode);
                this.AssignNewCriteriaNode(observationsTreeNode, "Short Term Trend", "[Short Term Trend]", "The short term trend observations that you have recorded.");
                this.AssignNewCriteriaNode(observationsTreeNode, "Medium Term Trend", "[Medium Term Trend]", "The medium term trend observations that you have recorded.");
                this.AssignNewCriteriaNode(observationsTreeNode, "Long Term Trend", "[Long Term Trend]", "The long term trend observations that you have recorded.");
                this.AssignNewCriteriaNode(observationsTreeNode, "Observations", "[Observations]", "The notes that you have recorded on the observations tab.");
                this.AssignNewCriteriaNode(observationsTreeNode, "Notes", "[Notes]", "The notes that you recorded on the notes tab.");
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }

            return tradePlanningRootNode;
        }

        /// <summary>
        /// Builds the view-assignment branch, with its two criteria placed directly under the root.
        /// </summary>
        private TreeNode AddViewAssignmentsNode()
        {
            TreeNode viewAssignmentsRootNode = new TreeNode("View Assignments");

            try {
                this.AssignNewCriteriaNode(viewAssignmentsRootNode, "Date Assigned", "[View Assignment Date]", "The date a stock is assigned to a view.");
                this.AssignNewCriteriaNode(viewAssignmentsRootNode, "% Change Since Assignment", "[Change Since Assigned To View]", "The percentage difference between the closing price when the stock was assigned to the view and the current closing price.");
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }

            return viewAssignmentsRootNode;
        }

        /// <summary>
        /// Every selectable criterion carries a FilterCriteriaGroupMemberRow in Tag. Category nodes
        /// have a null Tag, and the code relies on this throughout to tell the two apart.
        /// </summary>
        private TreeNode AssignNewCriteriaNode(TreeNode parentNode, string label, string fieldName, string description)
        {
            TreeNode treeNode = new TreeNode(label);

            try {
                // The field name keeps its brackets here. Lookups that compare against Tags must
                // pass bracketed names, which is why ConditionallyLoadRowPassedIn wraps names with
                // AddBrackets before searching.
                treeNode.Tag = new FilterCriteriaGroupMemberRow(fieldName, description);
                treeNode.ForeColor = DESELECTED_CRITERIA_NODE_COLOR;
                parentNode.Nodes.Add(treeNode);
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }

            // The node is returned so that callers can hang further criteria under it, as the
            // MACD, ADX, price and volume entries do.
            return treeNode;
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            try {
                // Order matters. IsOperatorValid sets columnName to the bracketed field name of
                // the left selection, and the right-side checks that follow compare against it. A
                // failed check returns before Close, so the dialog stays open.
                if (!this.IsLeftSideOfExpressionValid()) {
                    return;
                }

                if (!this.IsOperatorValid()) {
                    return;
                }

                if (!this.IsPercentageValid()) {
                    return;
                }

                if (!this.IsRightSideOfExpressionValid()) {
                    return;
                }

                // The four fields are rewritten and the result set to OK only after every check
                // has passed.
                this.SetPropertyValues();
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }

            // Reached after a successful save and also after a caught exception. In the exception
            // case DialogResult has not been set to OK.
            this.Close();
        }

        /// <summary>
        /// Packs the controls into the four result fields. It runs on save and also when a saved
        /// set is created or updated, and on those two paths it runs without the save validators.
        /// </summary>
        private void SetPropertyValues()
        {
            try {
                // When days were entered, the standard field is swapped for its N-days-ago name
                // from the parent's cross reference. Brackets are removed before storing.
                if (this.IsSelectedNodeNDaysAgoFieldName(this.criteria1TreeView)) {
                    this.columnName = DBLayer.RemoveBrackets(this.GetNDaysAgoFieldName(((FilterCriteriaGroupMemberRow)this.criteria1TreeView.SelectedNode.Tag).FieldName));
                } else if ((this.criteria1TreeView.SelectedNode != null) && (criteria1TreeView.SelectedNode.Tag != null)) {
                    this.columnName = DBLayer.RemoveBrackets(((FilterCriteriaGroupMemberRow)this.criteria1TreeView.SelectedNode.Tag).FieldName);
                }

                // The operator is copied as the combo box text reads, with no check of its own
                // here.
                this.fieldOperator = this.operatorComboBox.Text;
                // The second field is cleared first, so a condition with only a value never keeps
                // a field name from an earlier selection.
                this.secondFieldName = string.Empty;

                // A right criterion with a day count is stored under its N-days-ago name. That
                // count also reaches the value list through the right box, so a right box of "10"
                // with nothing else typed gives a value of "10".
                if (this.IsSelectedNodeNDaysAgoFieldName(this.criteria2TreeView)) {
                    this.secondFieldName = DBLayer.RemoveBrackets(this.GetNDaysAgoFieldName(((FilterCriteriaGroupMemberRow)this.criteria2TreeView.SelectedNode.Tag).FieldName));
                } else if ((this.criteria2TreeView.SelectedNode != null) && (this.criteria2TreeView.SelectedNode.Tag != null) && (this.rightValueTextBox.Text.Length == 0)) {
                    this.secondFieldName = DBLayer.RemoveBrackets(((FilterCriteriaGroupMemberRow)this.criteria2TreeView.SelectedNode.Tag).FieldName);
                }

                // The value is built as a comma list in a fixed order: days ago, then percent,
                // then right value. For example, left "10", percent "5" and right "" give "10,5%".
                // ConditionallyLoadRowPassedIn depends on this order when it splits the list back
                // out, so keep the two in step.
                StringBuilder value = new StringBuilder();

                // List fields take the checked items, boolean fields take the selected node's
                // text, and every other field is built from the three boxes.
                if (this.listFieldDictionary.ContainsKey(DBLayer.RemoveBrackets(this.columnName))) {
                    value.Append(this.GetCommaSeparatedListFromSelectedNodes());
                } else if (this.booleanFieldList.Contains(DBLayer.RemoveBrackets(this.columnName))) {
                    if (criteria2TreeView.SelectedNode != null) {
                        // The True and False nodes supply their text as the value, so a boolean
                        // condition is stored as exactly "True" or "False", or as empty when
                        // nothing is selected.
                        value.Append(this.criteria2TreeView.SelectedNode.Text);
                    }
                } else {
                    if (this.leftValueTextBox.Text.Length != 0) {
                        value.Append(this.leftValueTextBox.Text);
                    }

                    if (this.percentTextBox.Text.Length != 0) {
                        if (value.Length != 0) {
                            value.Append(",");
                        }

                        value.Append(this.percentTextBox.Text);

                        // A typed "5" is stored as "5%", while "5%" is kept as it is. The marker
                        // lets ConditionallyLoadRowPassedIn tell the percent apart from the other
                        // items.
                        if (!this.percentTextBox.Text.Contains("%")) {
                            value.Append("%");
                        }
                    }

                    if (this.rightValueTextBox.Text.Length != 0) {
                        if (value.Length != 0) {
                            value.Append(",");
                        }

                        value.Append(this.rightValueTextBox.Text);
                    }
                }

                // An empty result is possible, for example a comparison with a second field when
                // no day count or percent is given.
                this.customValue = value.ToString();
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Joins the checked value texts with commas and no spaces, for example "Energy,Utilities".
        /// SelectNodesBasedOnCommaSeparatedList splits on the same comma, so a value that itself
        /// contains a comma cannot round-trip.
        /// </summary>
        private string GetCommaSeparatedListFromSelectedNodes()
        {
            StringBuilder list = new StringBuilder();

            try {
                foreach (TreeNode node in criteria2TreeView.Nodes) {
                    if (node.Checked) {
                        // A comma goes before every item except the first.
                        if (list.ToString().Length != 0) {
                            list.Append(",");
                        }

                        list.Append(node.Text);
                    }
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }

            return list.ToString();
        }

        /// <summary>
        /// Cancel only sets the result. The four fields keep whatever they held, which may differ
        /// from the caller's row if a saved set was loaded, created or updated meanwhile.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void criteriaTreeView_MouseMove(object sender, MouseEventArgs e)
        {
            try {
                System.Windows.Forms.TreeView treeView = (System.Windows.Forms.TreeView)sender;

                // The hit test uses the pointer position within the tree, so the tooltip follows
                // the node under the pointer rather than the selection.
                TreeNode treeNode = treeView.GetNodeAt(e.X, e.Y);

                // The tooltip is replaced only when the description changes, which avoids
                // resetting it on every mouse move. Nodes without a Tag show no tooltip.
                if (treeNode != null) {
                    if (treeNode.Tag != null) {
                        string toolTip = ((FilterCriteriaGroupMemberRow)treeNode.Tag).Description;

                        if (toolTip != toolTip1.GetToolTip(treeView)) {
                            toolTip1.SetToolTip(treeView, toolTip);
                        }
                    } else {
                        // Category nodes and empty space clear the tooltip, so a description does
                        // not stay up after the pointer leaves its criterion.
                        toolTip1.SetToolTip(treeView, string.Empty);
                    }
                } else {
                    toolTip1.SetToolTip(treeView, string.Empty);
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Paints a node in the selected colour. Used after a selection and again after expand and
        /// collapse.
        /// </summary>
        private void SetSelectedNodeAppearance(TreeNode treeNode)
        {
            try {
                treeNode.ForeColor = this.SELECTED_NODE_COLOR;
                treeNode.Text = treeNode.Text;
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        private void SetDeselectedNodeAppearance(TreeNode treeNode)
        {
            try {
                // Category nodes rest in black and criteria nodes in blue. This keeps the two
                // distinguishable when not selected.
                if (treeNode.Tag == null) {
                    // Category nodes carry no Tag, so the Tag test here uses the same rule as the
                    // rest of the form to tell them from criteria.
                    treeNode.ForeColor = DESELECTED_NODE_COLOR;
                } else {
                    treeNode.ForeColor = this.DESELECTED_CRITERIA_NODE_COLOR;
                }

                treeNode.Text = treeNode.Text;
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Shared by both trees. The old selection is returned to its resting colour before the new
        /// one is highlighted.
        /// </summary>
        private void criteria1TreeView_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            try {
                TreeView treeView = (TreeView)sender;
                
                if (treeView.SelectedNode != null) { 
                    this.SetDeselectedNodeAppearance(treeView.SelectedNode);
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Runs for both trees after a selection. It highlights the new node, resets the value box
        /// on the same side, reloads the right criteria when they were replaced, and then adapts
        /// the value boxes or the right tree to the chosen field.
        /// </summary>
        private void criteriaTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try {
                TreeView treeView = (TreeView)sender;
                
                if (treeView.SelectedNode != null) {
                    this.SetSelectedNodeAppearance(treeView.SelectedNode);
                }

                // A left selection always hides and empties the day-count box. It is shown again
                // below only when the selected field has an N-days-ago counterpart.
                if (treeView.Name == this.criteria1TreeView.Name) {
                    this.leftValueLabel.Visible = false;
                    this.leftValueTextBox.Visible = false;
                    this.leftValueTextBox.Text = string.Empty;
                }

                // A right selection, value nodes included, resets the right box to a blank entry
                // captioned "Value" without changing its visibility.
                if (treeView.Name == this.criteria2TreeView.Name) {
                    this.rightValueLabel.Text = "Value";
                    this.rightValueTextBox.Text = string.Empty;
                }

                // The flag records whether the second tree currently holds criteria. After a list
                // or True/False pick has replaced them with values, picking any left criterion
                // reloads the full criteria tree.
                if ((treeView.Name == this.criteria1TreeView.Name) && !criteriaLoadedInSecondTreeView) {
                    this.PopulateTreeViewWithCriteria(this.criteria2TreeView);
                }

                // Category nodes and value nodes have no Tag and stop here, with the resets above
                // already applied.
                if (treeView.SelectedNode != null && (treeView.SelectedNode.Tag != null)) {
                    FilterCriteriaGroupMemberRow filterCriteriaGroupMemberRow = (FilterCriteriaGroupMemberRow)treeView.SelectedNode.Tag;

                    // A standard field that has an N-days-ago counterpart gets a "Number of Days
                    // Ago" box on its own side. The box is left empty, meaning the current value.
                    if (this.parent.NDaysAgoByStandardFieldNameCrossReferenceDictionary.ContainsKey(filterCriteriaGroupMemberRow.FieldName)) {
                        if (treeView.Name == this.criteria1TreeView.Name) {
                            this.leftValueLabel.Visible = true;
                            this.leftValueLabel.Text = NUMBER_OF_DAYS_AGO_LABEL;
                            this.leftValueTextBox.Visible = true;
                            this.leftValueTextBox.Text = string.Empty;
                        } else {
                            this.rightValueLabel.Visible = true;
                            this.rightValueLabel.Text = NUMBER_OF_DAYS_AGO_LABEL;
                            this.rightValueTextBox.Visible = true;
                            this.rightValueTextBox.Text = string.Empty;
                        }
                    } else if (treeView.Name == this.criteria1TreeView.Name) {
                        // Only the left tree drives the value mode. A list field fills the right
                        // tree with checkable values, and a boolean field fills it with True and
                        // False.
                        if (this.listFieldDictionary.ContainsKey(DBLayer.RemoveBrackets(filterCriteriaGroupMemberRow.FieldName))) {
                            this.PopulateTreeViewWithList(this.listFieldDictionary[DBLayer.RemoveBrackets(filterCriteriaGroupMemberRow.FieldName)], filterCriteriaGroupMemberRow.FieldName);
                        } else if (this.booleanFieldList.Contains(DBLayer.RemoveBrackets(filterCriteriaGroupMemberRow.FieldName))) {
                            this.PopulateTreeViewWithBooleanValues();
                        }
                    }
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Expanding or collapsing repaints the selected node. Its colour is reset before and
        /// restored after.
        /// </summary>
        private void criteriaTreeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            try {
                TreeView treeView = (TreeView)sender;

                if (treeView.SelectedNode != null) {
                    this.SetDeselectedNodeAppearance(treeView.SelectedNode);
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Restores the selected colour once the expansion is done.
        /// </summary>
        private void criteriaTreeView_AfterExpand(object sender, TreeViewEventArgs e)
        {
            try {
                TreeView treeView = (TreeView)sender;

                if (treeView.SelectedNode != null) {
                    this.SetSelectedNodeAppearance(treeView.SelectedNode);
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Collapse uses the same reset-then-restore pair as expand.
        /// </summary>
        private void criteriaTreeView_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            try {
                TreeView treeView = (TreeView)sender;
            
                if (treeView.SelectedNode != null) {
                    this.SetDeselectedNodeAppearance(treeView.SelectedNode);
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        private void criteriaTreeView_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            try {
                TreeView treeView = (TreeView)sender;
                
                // Restores the selected colour on whichever node is selected once the collapse is
                // done.
                if (treeView.SelectedNode != null) {
                    this.SetSelectedNodeAppearance(treeView.SelectedNode);
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Validates the left day count when focus leaves the box. Setting Cancel keeps focus there
        /// until the text is corrected or cleared.
        /// </summary>
        private void leftValueTextBox_Validating(object sender, CancelEventArgs e)
        {
            try {
                // An empty box means the current value. A positive day count is expected, and "0"
                // is rejected as redundant.
                if (leftValueTextBox.Text.Length > 0) {
                    if (!DBLayer.IsInteger(leftValueTextBox.Text, false)) {
                        MainForm.ShowValidationMessage("The value must be an integer representing the number of days to look back in historical prices.  Leave this value blank to specify the current value.");
                        e.Cancel = true;
                    } else if (leftValueTextBox.Text == "0") {
                        MainForm.ShowValidationMessage("It is not necessary to specify 0 days ago for the current value.");
                        e.Cancel = true;
                    }
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        private void rightValueTextBox_Validating(object sender, CancelEventArgs e)
        {
            try {
                // An empty right box is always accepted, whatever is selected in the trees.
                if (rightValueTextBox.Text.Length != 0) {
                    if ((this.criteria2TreeView.SelectedNode != null) && (this.criteria2TreeView.SelectedNode.Tag != null)) {
                        string fieldName = ((FilterCriteriaGroupMemberRow)this.criteria2TreeView.SelectedNode.Tag).FieldName;

                        // When the right criterion is a standard field with an N-days-ago
                        // counterpart, the right box holds a day count with the same rules as the
                        // left box.
                        if (this.parent.NDaysAgoByStandardFieldNameCrossReferenceDictionary.ContainsKey(fieldName)) {
                            if (rightValueTextBox.Text.Length > 0) {
                                if (!DBLayer.IsInteger(rightValueTextBox.Text, false)) {
                                    MainForm.ShowValidationMessage("The value must be an integer representing the number of days to look back in historical prices.  Leave this value blank to specify the current value.");
                                    e.Cancel = true;
                                } else if (rightValueTextBox.Text == "0") {
                                    MainForm.ShowValidationMessage("It is not necessary to specify 0 days ago for the current value.");
                                    e.Cancel = true;
                                }
                            }
                        }
                    } else {
                        // With no right criterion, the right box is a literal value. It is checked
                        // against the left field's column type found in the listed tables. Types
                        // not named in the switch are not checked.
                        if ((this.criteria1TreeView.SelectedNode != null) && (this.criteria1TreeView.SelectedNode.Tag != null)) {
                            string fieldName = ((FilterCriteriaGroupMemberRow)this.criteria1TreeView.SelectedNode.Tag).FieldName;

                            // The type name is taken from whichever listed table holds the field.
                            string fieldType = this.parent.RetrieveCustomFilterFieldType(fieldName);

                            switch (fieldType) {
                                case "datetime":
                                    // A date field accepts either a date or an integer, for
                                    // example "-30" for thirty days back.
                                    e.Cancel = (!DBLayer.IsDateTime(rightValueTextBox.Text, false)) && (!DBLayer.IsInteger(rightValueTextBox.Text, false));

                                    // A failing date value only warns. Cancel is set back to
                                    // false, so focus still leaves the box and the text stays as
                                    // typed.
                                    if (e.Cancel == true) {
                                        MainForm.ShowValidationMessage("Value is not a valid integer or date.  A negative integer refers to number of days in the past.  A value of 0 would refer to the current date.");
                                        e.Cancel = false;
                                    }

                                    break;
                                case "bigint":
                                    // The numeric types show no message. A failing value sets
                                    // Cancel, which keeps focus in the box until the text parses.
                                    e.Cancel = !DBLayer.IsInteger(rightValueTextBox.Text, true);
                                    break;
                                case "decimal":
                                    e.Cancel = !DBLayer.IsDecimal(rightValueTextBox.Text, true);
                                    break;
                                case "float":
                                    e.Cancel = !DBLayer.IsDouble(rightValueTextBox.Text, true);
                                    break;
                                case "int":
                                    e.Cancel = !DBLayer.IsInteger(rightValueTextBox.Text, true);
                                    break;
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Accepts the left side when a criterion node is selected, or when nothing is selected but
        /// a field name was passed in. A selected category node, or no selection and no name, is
        /// refused and focus moves to the left tree.
        /// </summary>
        private bool IsLeftSideOfExpressionValid()
        {
            try {
                if (((this.criteria1TreeView.SelectedNode == null) && (this.columnName.Length == 0)) || ((this.criteria1TreeView.SelectedNode != null) && (this.criteria1TreeView.SelectedNode.Tag == null))) {
                    MainForm.ShowValidationMessage("Please select one of the criteria in the left tree.");
                    criteria1TreeView.Focus();
                    return false;
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }

            return true;
        }

        private bool IsOperatorValid()
        {
            try {
                if (this.operatorComboBox.Text.Length == 0) {
                    MainForm.ShowValidationMessage("Please select an operator.");
                    operatorComboBox.Focus();
                    return false;
                }

                // With no left selection, columnName keeps the passed-in name, so the list and
                // boolean rules below still apply to it.
                if ((this.criteria1TreeView.SelectedNode != null) && (this.criteria1TreeView.SelectedNode.Tag != null)) { 
                    this.columnName = ((FilterCriteriaGroupMemberRow)this.criteria1TreeView.SelectedNode.Tag).FieldName;
                }

                // List and boolean fields accept only "=" and "NOT =".
                if (this.listFieldDictionary.ContainsKey(DBLayer.RemoveBrackets(this.columnName)) || booleanFieldList.Contains(DBLayer.RemoveBrackets(this.columnName))) {
                    if ((this.operatorComboBox.Text != "=") && (this.operatorComboBox.Text != "NOT =")) {
                        MainForm.ShowValidationMessage("Please select either '=' and or 'NOT =' as the operator.");
                        operatorComboBox.Focus();
                        return false;
                    }
                }

                // A percent difference is meaningful only with range operators, so "=" and "NOT ="
                // are rejected when a percent is present.
                if ((this.percentTextBox.Text.Length != 0) && ((this.operatorComboBox.Text == "=") || (this.operatorComboBox.Text == "NOT ="))) {
                    StringBuilder message = new StringBuilder();
                    message.AppendLine("The '=' and 'NOT =' operators are not valid when specifying a % Difference.");
                    message.AppendLine("");
                    message.AppendLine("To specify a value within a percentage range use '<' or '<='.  Alternatively, to specify a value outside of a percentage range use '>' or '>='.");
                    MainForm.ShowValidationMessage(message.ToString());
                    operatorComboBox.Focus();
                    return false;
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }

            return true;
        }

        /// <summary>
        /// Applies only when a percent is typed. The text must pass DBLayer.IsDecimal, and the left
        /// field must be neither a list field nor a boolean field.
        /// </summary>
        private bool IsPercentageValid()
        {
            try { 
                // The percent may be typed with or without "%". SetPropertyValues appends "%" only
                // when it is missing.
                if (percentTextBox.Text.Length != 0) {
                    if (!DBLayer.IsDecimal(percentTextBox.Text, false)) {
                        MainForm.ShowValidationMessage("The percent must be a numeric value.");
                        percentTextBox.Focus();
                        return false;
                    }
                    
                    FilterCriteriaGroupMemberRow filterCriteriaGroupMemberRow = (FilterCriteriaGroupMemberRow)this.criteria1TreeView.SelectedNode.Tag;

                    if (this.listFieldDictionary.ContainsKey(DBLayer.RemoveBrackets(filterCriteriaGroupMemberRow.FieldName)) || booleanFieldList.Contains(DBLayer.RemoveBrackets(filterCriteriaGroupMemberRow.FieldName))) {
                        MainForm.ShowValidationMessage("Specifying percent is not valid when specifying a list or true/false value.");
                        return false;
                    }
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }

            return true;
        }

        /// <summary>
        /// Runs three right-side checks in a fixed order. The first one that fails shows its own
        /// message and stops the save.
        /// </summary>
        private bool IsRightSideOfExpressionValid()
        {
            try {
                if (!this.AreTheLeftAndRightSidesNotIdentical()) {
                    return false;
                }

                if (!this.AreFieldTypesTheSame()) {
                    return false;
                }

                if (!this.IsTheRightSideSpecified()) {
                    return false;
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }

            return true;
        }

        /// <summary>
        /// Compares against columnName, which IsOperatorValid has just set to the bracketed left
        /// field, so it matches the bracketed name in the right node's Tag.
        /// </summary>
        private bool AreTheLeftAndRightSidesNotIdentical()
        {
            try {
                // Both sides may name the same field only when the day counts differ. For example,
                // "Price" today compared with "Price" 10 days ago is allowed.
                if ((criteria2TreeView.SelectedNode != null) && (criteria2TreeView.SelectedNode.Tag != null) && (((FilterCriteriaGroupMemberRow)criteria2TreeView.SelectedNode.Tag).FieldName == this.columnName) && (this.leftValueTextBox.Text == this.rightValueTextBox.Text)) {
                    MainForm.ShowValidationMessage("The same field has been specified on both sides.");
                    return false;
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }

            return true;
        }

        private bool IsTheRightSideSpecified()
        {
            try {
                // List fields need at least one checked value, and boolean fields need True or
                // False selected. Any other field needs either a right criterion node or a typed
                // value.
                if (this.listFieldDictionary.ContainsKey(DBLayer.RemoveBrackets(this.columnName))) {
                    if (!this.AtleastOneItemChecked()) {
                        MainForm.ShowValidationMessage("Please select one or more of the items in the list on the right side.");
                        criteria2TreeView.Focus();
                        return false;
                    }
                } else if (this.booleanFieldList.Contains(DBLayer.RemoveBrackets(this.columnName))) {
                    // True and False nodes have no Tag, so any selection in the right tree
                    // satisfies a boolean field.
                    if (criteria2TreeView.SelectedNode == null) {
                        MainForm.ShowValidationMessage("Please select True or False from the list on the right side.");
                        return false;
                    }
                } else if (((this.criteria2TreeView.SelectedNode == null) || (this.criteria2TreeView.SelectedNode.Tag == null)) && (this.rightValueTextBox.Text.Length == 0)) {
                    // For example, a condition on a price field with no right criterion selected
                    // and an empty right box is refused here.
                    MainForm.ShowValidationMessage("Please specify a value or pick an item from the list on the right side.");
                    return false;
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }

            return true;
        }

        /// <summary>
        /// Runs only when both sides are tagged criteria, so a typed value is never compared here.
        /// Base names are used so that an N-days-ago field and its standard field resolve to the
        /// same type.
        /// </summary>
        private bool AreFieldTypesTheSame()
        {
            try {
                if ((this.criteria2TreeView.SelectedNode != null) && (this.criteria2TreeView.SelectedNode.Tag != null) && (criteria1TreeView.SelectedNode != null) && (criteria1TreeView.SelectedNode.Tag != null)) {
                    string fieldName2 = ((FilterCriteriaGroupMemberRow)this.criteria2TreeView.SelectedNode.Tag).FieldName;

                    // N-days-ago names are mapped back through the parent's dictionary before the
                    // type lookup, so that both sides are typed as their base fields.
                    if (this.parent.NDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary.ContainsKey(this.columnName)) {
                        // This overwrites columnName with the base name. SetPropertyValues later
                        // rebuilds it from the left selection, which the condition above
                        // guarantees exists, so the saved name is not affected.
                        this.columnName = this.parent.NDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary[this.columnName];
                    }

                    if (this.parent.NDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary.ContainsKey(fieldName2)) {
                        fieldName2 = this.parent.NDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary[fieldName2];
                    }

                    string fieldType1 = this.parent.RetrieveCustomFilterFieldType(this.columnName);
                    string fieldType2 = this.parent.RetrieveCustomFilterFieldType(fieldName2);

                    // Comparing a field with another field requires the two types looked up across
                    // the listed tables to be identical.
                    if (fieldType1 != fieldType2) {
                        MainForm.ShowValidationMessage("The field types are different.  They must be of the same type.");
                        return false;
                    }
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }

            return true;
        }

        /// <summary>
        /// Looks only at top-level nodes, which is where PopulateTreeViewWithList puts every value.
        /// </summary>
        private bool AtleastOneItemChecked()
        {
            bool atleastOneItemChecked = false;

            try {
                foreach (TreeNode node in criteria2TreeView.Nodes) {
                    if (node.Checked) { 
                        atleastOneItemChecked = true;
                        break;
                    }
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }

            return atleastOneItemChecked;
        }
    }
}
