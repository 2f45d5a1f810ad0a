/*
 * Shows a fixed-size, non-resizable window of read-only earnings-per-share estimates, and lets the
 * owning MainForm manage it. The constructor applies the parent's font, colors and saved position,
 * marks the window as detached in the parent's settings and saves them. Load asks the parent for
 * the trends of the row selected in its grid. FormClosing clears the detached flag, saves the
 * position, hides the window and hands the tab page back to the parent. The form never writes a
 * value into its own text boxes; code outside this class fills them through the internal fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace RalroVo
{
    /// <summary>
    /// EPS Trends form.
    /// </summary>
    internal class EPSTrendsForm : System.Windows.Forms.Form
    {
        #region Variables
        /// <summary>
        /// Owning main window. All settings, fonts, colors, positioning and data retrieval go
        /// through it, so it must be set before the try block in the constructor runs.
        /// </summary>
        MainForm parent;

        private System.Windows.Forms.GroupBox groupBox18;
        /// <summary>
        /// Each group box stacks four estimate boxes at y 18, 41, 76 and 100, in line with the row
        /// labels Current Quarter, Next Quarter, Current Year and Next Year. The narrower
        /// difference boxes sit to their right.
        /// </summary>
        internal System.Windows.Forms.TextBox epsTrendCurrentYearCurrentEstimateTextBox;
        internal System.Windows.Forms.TextBox epsTrendNextQuarterCurrentEstimateTextBox;
        internal System.Windows.Forms.TextBox epsTrendNextYearCurrentEstimateTextBox;
        internal System.Windows.Forms.TextBox epsTrendCurrentQuarterCurrentEstimateTextBox;
        internal System.Windows.Forms.TextBox epsTrendCurrentQuarterCurrentEstimateDifferenceTextBox;
        internal System.Windows.Forms.TextBox epsTrendNextYearCurrentEstimateDifferenceTextBox;
        internal System.Windows.Forms.TextBox epsTrendNextQuarterCurrentEstimateDifferenceTextBox;
        internal System.Windows.Forms.TextBox epsTrendCurrentYearCurrentEstimateDifferenceTextBox;
        private System.Windows.Forms.GroupBox groupBox17;
        internal System.Windows.Forms.TextBox epsTrendCurrentYear7DaysAgoEstimateTextBox;
        internal System.Windows.Forms.TextBox epsTrendNextQuarter7DaysAgoEstimateTextBox;
        internal System.Windows.Forms.TextBox epsTrendNextYear7DaysAgoEstimateTextBox;
        internal System.Windows.Forms.TextBox epsTrendCurrentQuarter7DaysAgoEstimateTextBox;
        internal System.Windows.Forms.TextBox epsTrendCurrentQuarter7DaysAgoEstimateDifferenceTextBox;
        internal System.Windows.Forms.TextBox epsTrendNextQuarter7DaysAgoEstimateDifferenceTextBox;
        internal System.Windows.Forms.TextBox epsTrendCurrentYear7DaysAgoEstimateDifferenceTextBox;
        internal System.Windows.Forms.TextBox epsTrendNextYear7DaysAgoEstimateDifferenceTextBox;
        private System.Windows.Forms.GroupBox groupBox16;
        internal System.Windows.Forms.TextBox epsTrendCurrentYear30DaysAgoEstimateTextBox;
        internal System.Windows.Forms.TextBox epsTrendCurrentQuarter30DaysAgoEstimateTextBox;
        internal System.Windows.Forms.TextBox epsTrendNextQuarter30DaysAgoEstimateTextBox;
        internal System.Windows.Forms.TextBox epsTrendNextYear30DaysAgoEstimateTextBox;
        internal System.Windows.Forms.TextBox epsTrendCurrentQuarter30DaysAgoEstimateDifferenceTextBox;
        internal System.Windows.Forms.TextBox epsTrendNextQuarter30DaysAgoEstimateDifferenceTextBox;
        internal System.Windows.Forms.TextBox epsTrendCurrentYear30DaysAgoEstimateDifferenceTextBox;
        internal System.Windows.Forms.TextBox epsTrendNextYear30DaysAgoEstimateDifferenceTextBox;
        private System.Windows.Forms.GroupBox groupBox14;
        internal System.Windows.Forms.TextBox epsTrendCurrentQuarter60DaysAgoEstimateTextBox;
        internal System.Windows.Forms.TextBox epsTrendNextQuarter60DaysAgoEstimateTextBox;
        internal System.Windows.Forms.TextBox epsTrendCurrentYear60DaysAgoEstimateTextBox;
        internal System.Windows.Forms.TextBox epsTrendNextYear60DaysAgoEstimateTextBox;
        internal System.Windows.Forms.TextBox epsTrendCurrentQuarter60DaysAgoEstimateDifferenceTextBox;
        internal System.Windows.Forms.TextBox epsTrendNextQuarter60DaysAgoEstimateDifferenceTextBox;
        internal System.Windows.Forms.TextBox epsTrendCurrentYear60DaysAgoEstimateDifferenceTextBox;
        internal System.Windows.Forms.TextBox epsTrendNextYear60DaysAgoEstimateDifferenceTextBox;
        private System.Windows.Forms.GroupBox groupBox8;
        /// <summary>
        /// The 90 Days Ago group has only estimate boxes and no difference column, so it is 94
        /// pixels wide instead of 126.
        /// </summary>
        internal System.Windows.Forms.TextBox epsTrendCurrentYear90DaysAgoEstimateTextBox;
        internal System.Windows.Forms.TextBox epsTrendCurrentQuarter90DaysAgoEstimateTextBox;
        internal System.Windows.Forms.TextBox epsTrendNextQuarter90DaysAgoEstimateTextBox;
        internal System.Windows.Forms.TextBox epsTrendNextYear90DaysAgoEstimateTextBox;
        /// <summary>
        /// Row headings placed on the form itself, to the left of the first group box at x 103.
        /// </summary>
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.Label label158;
        private System.Windows.Forms.Label label156;
        private System.Windows.Forms.Label label157;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Methods
        internal EPSTrendsForm(MainForm parent)
        {
            InitializeComponent();
            this.parent = parent;

            // A failure in any setup step is reported and swallowed. The window then opens with
            // the designer defaults for every step after the one that threw.
            try
            {
                parent.SetFont(this);
                SetColors();
                ShowInTaskbar = parent.Settings.ShowDetachedWindowsInTaskBar;
                // The flag is saved as soon as the window is built, and FormClosing clears and
                // saves it again.
                parent.Settings.EPSTrendsDetached = true;
                parent.Settings.Save();
                parent.SetFormPosition(this);
                // The title is the fixed text followed by whatever the parent returns for the
                // company.
                Text = "EPS Trends" + parent.RetrieveCompanyString();
            }
            catch (Exception e)
            {
                MainForm.SendErrorReport(e);
            }
        }

        private void EPSTrendsForm_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The values are fetched when the form first loads, not in the constructor. They
                // come for the grid row selected at that moment.
                parent.RetrieveEPSTrends(parent.GetSelectedRowIndexInDataGrid());
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport(exception);
            }
        }

        /// <summary>
        /// Closing is never cancelled here. The flag and the position are saved before the window
        /// is hidden and the tab page is attached again.
        /// </summary>
        private void EPSTrendsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                parent.Settings.EPSTrendsDetached = false;
                parent.Settings.Save();
                parent.SaveFormPosition(this);
                // Hiding first means the detached window has already disappeared when the parent
                // reattaches the tab page.
                Visible = false;
                parent.AttachEPSTrendsTabPage();
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport(exception);
            }
        }

        /// <summary>
        /// Applies the parent's detached-screen foreground and background colors to this form. It
        /// is internal, so it can be called again after construction.
        /// </summary>
        internal void SetColors()
        {
            parent.SetColors(this, parent.DetachedScreensForeColor, parent.DetachedScreensBackColor);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer has added a container, so the check
            // prevents a null dereference.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. It places five group boxes in a row at y 12, starting at x 103,
        /// 238, 373, 508 and 643. Layout is suspended until every control has been added.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EPSTrendsForm));
            groupBox18 = new System.Windows.Forms.GroupBox();
            epsTrendCurrentYearCurrentEstimateTextBox = new System.Windows.Forms.TextBox();
            epsTrendNextQuarterCurrentEstimateTextBox = new System.Windows.Forms.TextBox();
            epsTrendNextYearCurrentEstimateTextBox = new System.Windows.Forms.TextBox();
            epsTrendCurrentQuarterCurrentEstimateTextBox = new System.Windows.Forms.TextBox();
            epsTrendCurrentQuarterCurrentEstimateDifferenceTextBox = new System.Windows.Forms.TextBox();
            epsTrendNextYearCurrentEstimateDifferenceTextBox = new System.Windows.Forms.TextBox();
            epsTrendNextQuarterCurrentEstimateDifferenceTextBox = new System.Windows.Forms.TextBox();
            epsTrendCurrentYearCurrentEstimateDifferenceTextBox = new System.Windows.Forms.TextBox();
            groupBox17 = new System.Windows.Forms.GroupBox();
            epsTrendCurrentYear7DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            epsTrendNextQuarter7DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            epsTrendNextYear7DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            epsTrendCurrentQuarter7DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            epsTrendCurrentQuarter7DaysAgoEstimateDifferenceTextBox = new System.Windows.Forms.TextBox();
            epsTrendNextQuarter7DaysAgoEstimateDifferenceTextBox = new System.Windows.Forms.TextBox();
            epsTrendCurrentYear7DaysAgoEstimateDifferenceTextBox = new System.Windows.Forms.TextBox();
            epsTrendNextYear7DaysAgoEstimateDifferenceTextBox = new System.Windows.Forms.TextBox();
            groupBox16 = new System.Windows.Forms.GroupBox();
            epsTrendCurrentYear30DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            epsTrendCurrentQuarter30DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            epsTrendNextQuarter30DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            epsTrendNextYear30DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            epsTrendCurrentQuarter30DaysAgoEstimateDifferenceTextBox = new System.Windows.Forms.TextBox();
            epsTrendNextQuarter30DaysAgoEstimateDifferenceTextBox = new System.Windows.Forms.TextBox();
            epsTrendCurrentYear30DaysAgoEstimateDifferenceTextBox = new System.Windows.Forms.TextBox();
            epsTrendNextYear30DaysAgoEstimateDifferenceTextBox = new System.Windows.Forms.TextBox();
            groupBox14 = new System.Windows.Forms.GroupBox();
            epsTrendCurrentQuarter60DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            epsTrendNextQuarter60DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            epsTrendCurrentYear60DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            epsTrendNextYear60DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            epsTrendCurrentQuarter60DaysAgoEstimateDifferenceTextBox = new System.Windows.Forms.TextBox();
            epsTrendNextQuarter60DaysAgoEstimateDifferenceTextBox = new System.Windows.Forms.TextBox();
            epsTrendCurrentYear60DaysAgoEstimateDifferenceTextBox = new System.Windows.Forms.TextBox();
            epsTrendNextYear60DaysAgoEstimateDifferenceTextBox = new System.Windows.Forms.TextBox();
            groupBox8 = new System.Windows.Forms.GroupBox();
            epsTrendCurrentYear90DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            epsTrendCurrentQuarter90DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            epsTrendNextQuarter90DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            epsTrendNextYear90DaysAgoEstimateTextBox = new System.Windows.Forms.TextBox();
            label148 = new System.Windows.Forms.Label();
            label158 = new System.Windows.Forms.Label();
            label156 = new System.Windows.Forms.Label();
            label157 = new System.Windows.Forms.Label();
            groupBox18.SuspendLayout();
            groupBox17.SuspendLayout();
            groupBox16.SuspendLayout();
            groupBox14.SuspendLayout();
            groupBox8.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox18
            // 
            groupBox18.Controls.Add(epsTrendCurrentYearCurrentEstimateTextBox);
            groupBox18.Controls.Add(epsTrendNextQuarterCurrentEstimateTextBox);
            groupBox18.Controls.Add(epsTrendNextYearCurrentEstimateTextBox);
            groupBox18.Controls.Add(epsTrendCurrentQuarterCurrentEstimateTextBox);
            groupBox18.Controls.Add(epsTrendCurrentQuarterCurrentEstimateDifferenceTextBox);
            groupBox18.Controls.Add(epsTrendNextYearCurrentEstimateDifferenceTextBox);
            groupBox18.Controls.Add(epsTrendNextQuarterCurrentEstimateDifferenceTextBox);
            groupBox18.Controls.Add(epsTrendCurrentYearCurrentEstimateDifferenceTextBox);
            groupBox18.Location = new System.Drawing.Point(103, 12);
            groupBox18.Name = "groupBox18";
            groupBox18.Size = new System.Drawing.Size(126, 131);
            groupBox18.TabIndex = 203;
            groupBox18.TabStop = false;
            groupBox18.Text = "Current Estimates";
            // 
            // epsTrendCurrentYearCurrentEstimateTextBox
            // 
            epsTrendCurrentYearCurrentEstimateTextBox.Location = new System.Drawing.Point(11, 76);
            epsTrendCurrentYearCurrentEstimateTextBox.Name = "epsTrendCurrentYearCurrentEstimateTextBox";
            epsTrendCurrentYearCurrentEstimateTextBox.ReadOnly = true;
            epsTrendCurrentYearCurrentEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendCurrentYearCurrentEstimateTextBox.TabIndex = 163;
            epsTrendCurrentYearCurrentEstimateTextBox.TabStop = false;
            epsTrendCurrentYearCurrentEstimateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendNextQuarterCurrentEstimateTextBox
            // 
            epsTrendNextQuarterCurrentEstimateTextBox.Location = new System.Drawing.Point(11, 41);
            epsTrendNextQuarterCurrentEstimateTextBox.Name = "epsTrendNextQuarterCurrentEstimateTextBox";
            epsTrendNextQuarterCurrentEstimateTextBox.ReadOnly = true;
            epsTrendNextQuarterCurrentEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendNextQuarterCurrentEstimateTextBox.TabIndex = 157;
            epsTrendNextQuarterCurrentEstimateTextBox.TabStop = false;
            epsTrendNextQuarterCurrentEstimateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendNextYearCurrentEstimateTextBox
            // 
            epsTrendNextYearCurrentEstimateTextBox.Location = new System.Drawing.Point(11, 100);
            epsTrendNextYearCurrentEstimateTextBox.Name = "epsTrendNextYearCurrentEstimateTextBox";
            epsTrendNextYearCurrentEstimateTextBox.ReadOnly = true;
            epsTrendNextYearCurrentEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendNextYearCurrentEstimateTextBox.TabIndex = 169;
            epsTrendNextYearCurrentEstimateTextBox.TabStop = false;
            epsTrendNextYearCurrentEstimateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendCurrentQuarterCurrentEstimateTextBox
            // 
            epsTrendCurrentQuarterCurrentEstimateTextBox.Location = new System.Drawing.Point(11, 18);
            epsTrendCurrentQuarterCurrentEstimateTextBox.Name = "epsTrendCurrentQuarterCurrentEstimateTextBox";
            epsTrendCurrentQuarterCurrentEstimateTextBox.ReadOnly = true;
            epsTrendCurrentQuarterCurrentEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendCurrentQuarterCurrentEstimateTextBox.TabIndex = 146;
            epsTrendCurrentQuarterCurrentEstimateTextBox.TabStop = false;
            epsTrendCurrentQuarterCurrentEstimateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendCurrentQuarterCurrentEstimateDifferenceTextBox
            // 
            epsTrendCurrentQuarterCurrentEstimateDifferenceTextBox.Location = new System.Drawing.Point(69, 18);
            epsTrendCurrentQuarterCurrentEstimateDifferenceTextBox.Name = "epsTrendCurrentQuarterCurrentEstimateDifferenceTextBox";
            epsTrendCurrentQuarterCurrentEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendCurrentQuarterCurrentEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendCurrentQuarterCurrentEstimateDifferenceTextBox.TabIndex = 186;
            epsTrendCurrentQuarterCurrentEstimateDifferenceTextBox.TabStop = false;
            epsTrendCurrentQuarterCurrentEstimateDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendNextYearCurrentEstimateDifferenceTextBox
            // 
            epsTrendNextYearCurrentEstimateDifferenceTextBox.Location = new System.Drawing.Point(69, 100);
            epsTrendNextYearCurrentEstimateDifferenceTextBox.Name = "epsTrendNextYearCurrentEstimateDifferenceTextBox";
            epsTrendNextYearCurrentEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendNextYearCurrentEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendNextYearCurrentEstimateDifferenceTextBox.TabIndex = 189;
            epsTrendNextYearCurrentEstimateDifferenceTextBox.TabStop = false;
            epsTrendNextYearCurrentEstimateDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendNextQuarterCurrentEstimateDifferenceTextBox
            // 
            epsTrendNextQuarterCurrentEstimateDifferenceTextBox.Location = new System.Drawing.Point(69, 41);
            epsTrendNextQuarterCurrentEstimateDifferenceTextBox.Name = "epsTrendNextQuarterCurrentEstimateDifferenceTextBox";
            epsTrendNextQuarterCurrentEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendNextQuarterCurrentEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendNextQuarterCurrentEstimateDifferenceTextBox.TabIndex = 187;
            epsTrendNextQuarterCurrentEstimateDifferenceTextBox.TabStop = false;
            epsTrendNextQuarterCurrentEstimateDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendCurrentYearCurrentEstimateDifferenceTextBox
            // 
            epsTrendCurrentYearCurrentEstimateDifferenceTextBox.Location = new System.Drawing.Point(69, 76);
            epsTrendCurrentYearCurrentEstimateDifferenceTextBox.Name = "epsTrendCurrentYearCurrentEstimateDifferenceTextBox";
            epsTrendCurrentYearCurrentEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendCurrentYearCurrentEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendCurrentYearCurrentEstimateDifferenceTextBox.TabIndex = 188;
            epsTrendCurrentYearCurrentEstimateDifferenceTextBox.TabStop = false;
            epsTrendCurrentYearCurrentEstimateDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox17
            // 
            groupBox17.Controls.Add(epsTrendCurrentYear7DaysAgoEstimateTextBox);
            groupBox17.Controls.Add(epsTrendNextQuarter7DaysAgoEstimateTextBox);
            groupBox17.Controls.Add(epsTrendNextYear7DaysAgoEstimateTextBox);
            groupBox17.Controls.Add(epsTrendCurrentQuarter7DaysAgoEstimateTextBox);
            groupBox17.Controls.Add(epsTrendCurrentQuarter7DaysAgoEstimateDifferenceTextBox);
            groupBox17.Controls.Add(epsTrendNextQuarter7DaysAgoEstimateDifferenceTextBox);
            groupBox17.Controls.Add(epsTrendCurrentYear7DaysAgoEstimateDifferenceTextBox);
            groupBox17.Controls.Add(epsTrendNextYear7DaysAgoEstimateDifferenceTextBox);
            groupBox17.Location = new System.Drawing.Point(238, 12);
            groupBox17.Name = "groupBox17";
            groupBox17.Size = new System.Drawing.Size(126, 131);
            groupBox17.TabIndex = 202;
            groupBox17.TabStop = false;
            groupBox17.Text = "7 Days Ago";
            // 
            // epsTrendCurrentYear7DaysAgoEstimateTextBox
            // 
            epsTrendCurrentYear7DaysAgoEstimateTextBox.Location = new System.Drawing.Point(13, 76);
            epsTrendCurrentYear7DaysAgoEstimateTextBox.Name = "epsTrendCurrentYear7DaysAgoEstimateTextBox";
            epsTrendCurrentYear7DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendCurrentYear7DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendCurrentYear7DaysAgoEstimateTextBox.TabIndex = 164;
            epsTrendCurrentYear7DaysAgoEstimateTextBox.TabStop = false;
            epsTrendCurrentYear7DaysAgoEstimateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendNextQuarter7DaysAgoEstimateTextBox
            // 
            epsTrendNextQuarter7DaysAgoEstimateTextBox.Location = new System.Drawing.Point(13, 41);
            epsTrendNextQuarter7DaysAgoEstimateTextBox.Name = "epsTrendNextQuarter7DaysAgoEstimateTextBox";
            epsTrendNextQuarter7DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendNextQuarter7DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendNextQuarter7DaysAgoEstimateTextBox.TabIndex = 158;
            epsTrendNextQuarter7DaysAgoEstimateTextBox.TabStop = false;
            epsTrendNextQuarter7DaysAgoEstimateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendNextYear7DaysAgoEstimateTextBox
            // 
            epsTrendNextYear7DaysAgoEstimateTextBox.Location = new System.Drawing.Point(13, 100);
            epsTrendNextYear7DaysAgoEstimateTextBox.Name = "epsTrendNextYear7DaysAgoEstimateTextBox";
            epsTrendNextYear7DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendNextYear7DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendNextYear7DaysAgoEstimateTextBox.TabIndex = 170;
            epsTrendNextYear7DaysAgoEstimateTextBox.TabStop = false;
            epsTrendNextYear7DaysAgoEstimateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendCurrentQuarter7DaysAgoEstimateTextBox
            // 
            epsTrendCurrentQuarter7DaysAgoEstimateTextBox.Location = new System.Drawing.Point(13, 18);
            epsTrendCurrentQuarter7DaysAgoEstimateTextBox.Name = "epsTrendCurrentQuarter7DaysAgoEstimateTextBox";
            epsTrendCurrentQuarter7DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendCurrentQuarter7DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendCurrentQuarter7DaysAgoEstimateTextBox.TabIndex = 147;
            epsTrendCurrentQuarter7DaysAgoEstimateTextBox.TabStop = false;
            epsTrendCurrentQuarter7DaysAgoEstimateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendCurrentQuarter7DaysAgoEstimateDifferenceTextBox
            // 
            epsTrendCurrentQuarter7DaysAgoEstimateDifferenceTextBox.Location = new System.Drawing.Point(71, 18);
            epsTrendCurrentQuarter7DaysAgoEstimateDifferenceTextBox.Name = "epsTrendCurrentQuarter7DaysAgoEstimateDifferenceTextBox";
            epsTrendCurrentQuarter7DaysAgoEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendCurrentQuarter7DaysAgoEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendCurrentQuarter7DaysAgoEstimateDifferenceTextBox.TabIndex = 182;
            epsTrendCurrentQuarter7DaysAgoEstimateDifferenceTextBox.TabStop = false;
            epsTrendCurrentQuarter7DaysAgoEstimateDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendNextQuarter7DaysAgoEstimateDifferenceTextBox
            // 
            epsTrendNextQuarter7DaysAgoEstimateDifferenceTextBox.Location = new System.Drawing.Point(71, 41);
            epsTrendNextQuarter7DaysAgoEstimateDifferenceTextBox.Name = "epsTrendNextQuarter7DaysAgoEstimateDifferenceTextBox";
            epsTrendNextQuarter7DaysAgoEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendNextQuarter7DaysAgoEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendNextQuarter7DaysAgoEstimateDifferenceTextBox.TabIndex = 183;
            epsTrendNextQuarter7DaysAgoEstimateDifferenceTextBox.TabStop = false;
            epsTrendNextQuarter7DaysAgoEstimateDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendCurrentYear7DaysAgoEstimateDifferenceTextBox
            // 
            epsTrendCurrentYear7DaysAgoEstimateDifferenceTextBox.Location = new System.Drawing.Point(71, 76);
            epsTrendCurrentYear7DaysAgoEstimateDifferenceTextBox.Name = "epsTrendCurrentYear7DaysAgoEstimateDifferenceTextBox";
            epsTrendCurrentYear7DaysAgoEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendCurrentYear7DaysAgoEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendCurrentYear7DaysAgoEstimateDifferenceTextBox.TabIndex = 184;
            epsTrendCurrentYear7DaysAgoEstimateDifferenceTextBox.TabStop = false;
            epsTrendCurrentYear7DaysAgoEstimateDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendNextYear7DaysAgoEstimateDifferenceTextBox
            // 
            epsTrendNextYear7DaysAgoEstimateDifferenceTextBox.Location = new System.Drawing.Point(71, 100);
            epsTrendNextYear7DaysAgoEstimateDifferenceTextBox.Name = "epsTrendNextYear7DaysAgoEstimateDifferenceTextBox";
            epsTrendNextYear7DaysAgoEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendNextYear7DaysAgoEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendNextYear7DaysAgoEstimateDifferenceTextBox.TabIndex = 185;
            epsTrendNextYear7DaysAgoEstimateDifferenceTextBox.TabStop = false;
            epsTrendNextYear7DaysAgoEstimateDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox16
            // 
            groupBox16.Controls.Add(epsTrendCurrentYear30DaysAgoEstimateTextBox);
            groupBox16.Controls.Add(epsTrendCurrentQuarter30DaysAgoEstimateTextBox);
            groupBox16.Controls.Add(epsTrendNextQuarter30DaysAgoEstimateTextBox);
            groupBox16.Controls.Add(epsTrendNextYear30DaysAgoEstimateTextBox);
            groupBox16.Controls.Add(epsTrendCurrentQuarter30DaysAgoEstimateDifferenceTextBox);
            groupBox16.Controls.Add(epsTrendNextQuarter30DaysAgoEstimateDifferenceTextBox);
            groupBox16.Controls.Add(epsTrendCurrentYear30DaysAgoEstimateDifferenceTextBox);
            groupBox16.Controls.Add(epsTrendNextYear30DaysAgoEstimateDifferenceTextBox);
            groupBox16.Location = new System.Drawing.Point(373, 12);
            groupBox16.Name = "groupBox16";
            groupBox16.Size = new System.Drawing.Size(126, 131);
            groupBox16.TabIndex = 201;
            groupBox16.TabStop = false;
            groupBox16.Text = "30 Days Ago";
            // 
            // epsTrendCurrentYear30DaysAgoEstimateTextBox
            // 
            epsTrendCurrentYear30DaysAgoEstimateTextBox.Location = new System.Drawing.Point(11, 76);
            epsTrendCurrentYear30DaysAgoEstimateTextBox.Name = "epsTrendCurrentYear30DaysAgoEstimateTextBox";
            epsTrendCurrentYear30DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendCurrentYear30DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendCurrentYear30DaysAgoEstimateTextBox.TabIndex = 165;
            epsTrendCurrentYear30DaysAgoEstimateTextBox.TabStop = false;
            epsTrendCurrentYear30DaysAgoEstimateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendCurrentQuarter30DaysAgoEstimateTextBox
            // 
            epsTrendCurrentQuarter30DaysAgoEstimateTextBox.Location = new System.Drawing.Point(11, 18);
            epsTrendCurrentQuarter30DaysAgoEstimateTextBox.Name = "epsTrendCurrentQuarter30DaysAgoEstimateTextBox";
            epsTrendCurrentQuarter30DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendCurrentQuarter30DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendCurrentQuarter30DaysAgoEstimateTextBox.TabIndex = 148;
            epsTrendCurrentQuarter30DaysAgoEstimateTextBox.TabStop = false;
            epsTrendCurrentQuarter30DaysAgoEstimateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendNextQuarter30DaysAgoEstimateTextBox
            // 
            epsTrendNextQuarter30DaysAgoEstimateTextBox.Location = new System.Drawing.Point(11, 41);
            epsTrendNextQuarter30DaysAgoEstimateTextBox.Name = "epsTrendNextQuarter30DaysAgoEstimateTextBox";
            epsTrendNextQuarter30DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendNextQuarter30DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendNextQuarter30DaysAgoEstimateTextBox.TabIndex = 159;
            epsTrendNextQuarter30DaysAgoEstimateTextBox.TabStop = false;
            epsTrendNextQuarter30DaysAgoEstimateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendNextYear30DaysAgoEstimateTextBox
            // 
            epsTrendNextYear30DaysAgoEstimateTextBox.Location = new System.Drawing.Point(11, 100);
            epsTrendNextYear30DaysAgoEstimateTextBox.Name = "epsTrendNextYear30DaysAgoEstimateTextBox";
            epsTrendNextYear30DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendNextYear30DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendNextYear30DaysAgoEstimateTextBox.TabIndex = 171;
            epsTrendNextYear30DaysAgoEstimateTextBox.TabStop = false;
            epsTrendNextYear30DaysAgoEstimateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendCurrentQuarter30DaysAgoEstimateDifferenceTextBox
            // 
            epsTrendCurrentQuarter30DaysAgoEstimateDifferenceTextBox.Location = new System.Drawing.Point(69, 18);
            epsTrendCurrentQuarter30DaysAgoEstimateDifferenceTextBox.Name = "epsTrendCurrentQuarter30DaysAgoEstimateDifferenceTextBox";
            epsTrendCurrentQuarter30DaysAgoEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendCurrentQuarter30DaysAgoEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendCurrentQuarter30DaysAgoEstimateDifferenceTextBox.TabIndex = 178;
            epsTrendCurrentQuarter30DaysAgoEstimateDifferenceTextBox.TabStop = false;
            epsTrendCurrentQuarter30DaysAgoEstimateDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendNextQuarter30DaysAgoEstimateDifferenceTextBox
            // 
            epsTrendNextQuarter30DaysAgoEstimateDifferenceTextBox.Location = new System.Drawing.Point(69, 41);
            epsTrendNextQuarter30DaysAgoEstimateDifferenceTextBox.Name = "epsTrendNextQuarter30DaysAgoEstimateDifferenceTextBox";
            epsTrendNextQuarter30DaysAgoEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendNextQuarter30DaysAgoEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendNextQuarter30DaysAgoEstimateDifferenceTextBox.TabIndex = 179;
            epsTrendNextQuarter30DaysAgoEstimateDifferenceTextBox.TabStop = false;
            epsTrendNextQuarter30DaysAgoEstimateDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendCurrentYear30DaysAgoEstimateDifferenceTextBox
            // 
            epsTrendCurrentYear30DaysAgoEstimateDifferenceTextBox.Location = new System.Drawing.Point(69, 76);
            epsTrendCurrentYear30DaysAgoEstimateDifferenceTextBox.Name = "epsTrendCurrentYear30DaysAgoEstimateDifferenceTextBox";
            epsTrendCurrentYear30DaysAgoEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendCurrentYear30DaysAgoEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendCurrentYear30DaysAgoEstimateDifferenceTextBox.TabIndex = 180;
            epsTrendCurrentYear30DaysAgoEstimateDifferenceTextBox.TabStop = false;
            epsTrendCurrentYear30DaysAgoEstimateDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendNextYear30DaysAgoEstimateDifferenceTextBox
            // 
            epsTrendNextYear30DaysAgoEstimateDifferenceTextBox.Location = new System.Drawing.Point(69, 100);
            epsTrendNextYear30DaysAgoEstimateDifferenceTextBox.Name = "epsTrendNextYear30DaysAgoEstimateDifferenceTextBox";
            epsTrendNextYear30DaysAgoEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendNextYear30DaysAgoEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendNextYear30DaysAgoEstimateDifferenceTextBox.TabIndex = 181;
            epsTrendNextYear30DaysAgoEstimateDifferenceTextBox.TabStop = false;
            epsTrendNextYear30DaysAgoEstimateDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox14
            // 
            groupBox14.Controls.Add(epsTrendCurrentQuarter60DaysAgoEstimateTextBox);
            groupBox14.Controls.Add(epsTrendNextQuarter60DaysAgoEstimateTextBox);
            groupBox14.Controls.Add(epsTrendCurrentYear60DaysAgoEstimateTextBox);
            groupBox14.Controls.Add(epsTrendNextYear60DaysAgoEstimateTextBox);
            groupBox14.Controls.Add(epsTrendCurrentQuarter60DaysAgoEstimateDifferenceTextBox);
            groupBox14.Controls.Add(epsTrendNextQuarter60DaysAgoEstimateDifferenceTextBox);
            groupBox14.Controls.Add(epsTrendCurrentYear60DaysAgoEstimateDifferenceTextBox);
            groupBox14.Controls.Add(epsTrendNextYear60DaysAgoEstimateDifferenceTextBox);
            groupBox14.Location = new System.Drawing.Point(508, 12);
            groupBox14.Name = "groupBox14";
            groupBox14.Size = new System.Drawing.Size(126, 131);
            groupBox14.TabIndex = 200;
            groupBox14.TabStop = false;
            groupBox14.Text = "60 Days Ago";
            // 
            // epsTrendCurrentQuarter60DaysAgoEstimateTextBox
            // 
            epsTrendCurrentQuarter60DaysAgoEstimateTextBox.Location = new System.Drawing.Point(10, 18);
            epsTrendCurrentQuarter60DaysAgoEstimateTextBox.Name = "epsTrendCurrentQuarter60DaysAgoEstimateTextBox";
            epsTrendCurrentQuarter60DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendCurrentQuarter60DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendCurrentQuarter60DaysAgoEstimateTextBox.TabIndex = 149;
            epsTrendCurrentQuarter60DaysAgoEstimateTextBox.TabStop = false;
            epsTrendCurrentQuarter60DaysAgoEstimateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendNextQuarter60DaysAgoEstimateTextBox
            // 
            epsTrendNextQuarter60DaysAgoEstimateTextBox.Location = new System.Drawing.Point(10, 41);
            epsTrendNextQuarter60DaysAgoEstimateTextBox.Name = "epsTrendNextQuarter60DaysAgoEstimateTextBox";
            epsTrendNextQuarter60DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendNextQuarter60DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendNextQuarter60DaysAgoEstimateTextBox.TabIndex = 160;
            epsTrendNextQuarter60DaysAgoEstimateTextBox.TabStop = false;
            epsTrendNextQuarter60DaysAgoEstimateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendCurrentYear60DaysAgoEstimateTextBox
            // 
            epsTrendCurrentYear60DaysAgoEstimateTextBox.Location = new System.Drawing.Point(10, 76);
            epsTrendCurrentYear60DaysAgoEstimateTextBox.Name = "epsTrendCurrentYear60DaysAgoEstimateTextBox";
            epsTrendCurrentYear60DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendCurrentYear60DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendCurrentYear60DaysAgoEstimateTextBox.TabIndex = 166;
            epsTrendCurrentYear60DaysAgoEstimateTextBox.TabStop = false;
            epsTrendCurrentYear60DaysAgoEstimateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendNextYear60DaysAgoEstimateTextBox
            // 
            epsTrendNextYear60DaysAgoEstimateTextBox.Location = new System.Drawing.Point(10, 100);
            epsTrendNextYear60DaysAgoEstimateTextBox.Name = "epsTrendNextYear60DaysAgoEstimateTextBox";
            epsTrendNextYear60DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendNextYear60DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendNextYear60DaysAgoEstimateTextBox.TabIndex = 172;
            epsTrendNextYear60DaysAgoEstimateTextBox.TabStop = false;
            epsTrendNextYear60DaysAgoEstimateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendCurrentQuarter60DaysAgoEstimateDifferenceTextBox
            // 
            epsTrendCurrentQuarter60DaysAgoEstimateDifferenceTextBox.Location = new System.Drawing.Point(68, 18);
            epsTrendCurrentQuarter60DaysAgoEstimateDifferenceTextBox.Name = "epsTrendCurrentQuarter60DaysAgoEstimateDifferenceTextBox";
            epsTrendCurrentQuarter60DaysAgoEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendCurrentQuarter60DaysAgoEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendCurrentQuarter60DaysAgoEstimateDifferenceTextBox.TabIndex = 174;
            epsTrendCurrentQuarter60DaysAgoEstimateDifferenceTextBox.TabStop = false;
            epsTrendCurrentQuarter60DaysAgoEstimateDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendNextQuarter60DaysAgoEstimateDifferenceTextBox
            // 
            epsTrendNextQuarter60DaysAgoEstimateDifferenceTextBox.Location = new System.Drawing.Point(68, 41);
            epsTrendNextQuarter60DaysAgoEstimateDifferenceTextBox.Name = "epsTrendNextQuarter60DaysAgoEstimateDifferenceTextBox";
            epsTrendNextQuarter60DaysAgoEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendNextQuarter60DaysAgoEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendNextQuarter60DaysAgoEstimateDifferenceTextBox.TabIndex = 175;
            epsTrendNextQuarter60DaysAgoEstimateDifferenceTextBox.TabStop = false;
            epsTrendNextQuarter60DaysAgoEstimateDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendCurrentYear60DaysAgoEstimateDifferenceTextBox
            // 
            epsTrendCurrentYear60DaysAgoEstimateDifferenceTextBox.Location = new System.Drawing.Point(68, 76);
            epsTrendCurrentYear60DaysAgoEstimateDifferenceTextBox.Name = "epsTrendCurrentYear60DaysAgoEstimateDifferenceTextBox";
            epsTrendCurrentYear60DaysAgoEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendCurrentYear60DaysAgoEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendCurrentYear60DaysAgoEstimateDifferenceTextBox.TabIndex = 176;
            epsTrendCurrentYear60DaysAgoEstimateDifferenceTextBox.TabStop = false;
            epsTrendCurrentYear60DaysAgoEstimateDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendNextYear60DaysAgoEstimateDifferenceTextBox
            // 
            epsTrendNextYear60DaysAgoEstimateDifferenceTextBox.Location = new System.Drawing.Point(68, 100);
            epsTrendNextYear60DaysAgoEstimateDifferenceTextBox.Name = "epsTrendNextYear60DaysAgoEstimateDifferenceTextBox";
            epsTrendNextYear60DaysAgoEstimateDifferenceTextBox.ReadOnly = true;
            epsTrendNextYear60DaysAgoEstimateDifferenceTextBox.Size = new System.Drawing.Size(46, 22);
            epsTrendNextYear60DaysAgoEstimateDifferenceTextBox.TabIndex = 177;
            epsTrendNextYear60DaysAgoEstimateDifferenceTextBox.TabStop = false;
            epsTrendNextYear60DaysAgoEstimateDifferenceTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox8
            // 
            groupBox8.Controls.Add(epsTrendCurrentYear90DaysAgoEstimateTextBox);
            groupBox8.Controls.Add(epsTrendCurrentQuarter90DaysAgoEstimateTextBox);
            groupBox8.Controls.Add(epsTrendNextQuarter90DaysAgoEstimateTextBox);
            groupBox8.Controls.Add(epsTrendNextYear90DaysAgoEstimateTextBox);
            groupBox8.Location = new System.Drawing.Point(643, 12);
            groupBox8.Name = "groupBox8";
            groupBox8.Size = new System.Drawing.Size(94, 131);
            groupBox8.TabIndex = 199;
            groupBox8.TabStop = false;
            groupBox8.Text = "90 Days Ago";
            // 
            // epsTrendCurrentYear90DaysAgoEstimateTextBox
            // 
            epsTrendCurrentYear90DaysAgoEstimateTextBox.Location = new System.Drawing.Point(10, 76);
            epsTrendCurrentYear90DaysAgoEstimateTextBox.Name = "epsTrendCurrentYear90DaysAgoEstimateTextBox";
            epsTrendCurrentYear90DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendCurrentYear90DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendCurrentYear90DaysAgoEstimateTextBox.TabIndex = 167;
            epsTrendCurrentYear90DaysAgoEstimateTextBox.TabStop = false;
            epsTrendCurrentYear90DaysAgoEstimateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendCurrentQuarter90DaysAgoEstimateTextBox
            // 
            epsTrendCurrentQuarter90DaysAgoEstimateTextBox.Location = new System.Drawing.Point(10, 18);
            epsTrendCurrentQuarter90DaysAgoEstimateTextBox.Name = "epsTrendCurrentQuarter90DaysAgoEstimateTextBox";
            epsTrendCurrentQuarter90DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendCurrentQuarter90DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendCurrentQuarter90DaysAgoEstimateTextBox.TabIndex = 150;
            epsTrendCurrentQuarter90DaysAgoEstimateTextBox.TabStop = false;
            epsTrendCurrentQuarter90DaysAgoEstimateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendNextQuarter90DaysAgoEstimateTextBox
            // 
            epsTrendNextQuarter90DaysAgoEstimateTextBox.Location = new System.Drawing.Point(10, 41);
            epsTrendNextQuarter90DaysAgoEstimateTextBox.Name = "epsTrendNextQuarter90DaysAgoEstimateTextBox";
            epsTrendNextQuarter90DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendNextQuarter90DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendNextQuarter90DaysAgoEstimateTextBox.TabIndex = 161;
            epsTrendNextQuarter90DaysAgoEstimateTextBox.TabStop = false;
            epsTrendNextQuarter90DaysAgoEstimateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // epsTrendNextYear90DaysAgoEstimateTextBox
            // 
            epsTrendNextYear90DaysAgoEstimateTextBox.Location = new System.Drawing.Point(10, 100);
            epsTrendNextYear90DaysAgoEstimateTextBox.Name = "epsTrendNextYear90DaysAgoEstimateTextBox";
            epsTrendNextYear90DaysAgoEstimateTextBox.ReadOnly = true;
            epsTrendNextYear90DaysAgoEstimateTextBox.Size = new System.Drawing.Size(59, 22);
            epsTrendNextYear90DaysAgoEstimateTextBox.TabIndex = 173;
            epsTrendNextYear90DaysAgoEstimateTextBox.TabStop = false;
            epsTrendNextYear90DaysAgoEstimateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label148
            // 
            label148.Location = new System.Drawing.Point(7, 33);
            label148.Name = "label148";
            label148.Size = new System.Drawing.Size(90, 16);
            label148.TabIndex = 195;
            label148.Text = "Current Quarter";
            label148.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label158
            // 
            label158.Location = new System.Drawing.Point(39, 114);
            label158.Name = "label158";
            label158.Size = new System.Drawing.Size(58, 16);
            label158.TabIndex = 198;
            label158.Text = "Next Year";
            label158.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label156
            // 
            label156.Location = new System.Drawing.Point(23, 56);
            label156.Name = "label156";
            label156.Size = new System.Drawing.Size(74, 16);
            label156.TabIndex = 196;
            label156.Text = "Next Quarter";
            label156.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label157
            // 
            label157.Location = new System.Drawing.Point(23, 91);
            label157.Name = "label157";
            label157.Size = new System.Drawing.Size(74, 16);
            label157.TabIndex = 197;
            label157.Text = "Current Year";
            label157.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // EPSTrendsForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            BackColor = System.Drawing.SystemColors.ScrollBar;
            ClientSize = new System.Drawing.Size(749, 156);
            Controls.Add(groupBox18);
            Controls.Add(groupBox17);
            Controls.Add(groupBox16);
            Controls.Add(groupBox14);
            Controls.Add(groupBox8);
            Controls.Add(label148);
            Controls.Add(label158);
            Controls.Add(label156);
            Controls.Add(label157);
            Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MaximizeBox = false;
            Name = "EPSTrendsForm";
            ShowInTaskbar = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "EPS Trends";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(EPSTrendsForm_FormClosing);
            Load += new System.EventHandler(EPSTrendsForm_Load);
            groupBox18.ResumeLayout(false);
            groupBox18.PerformLayout();
            groupBox17.ResumeLayout(false);
            groupBox17.PerformLayout();
            groupBox16.ResumeLayout(false);
            groupBox16.PerformLayout();
            groupBox14.ResumeLayout(false);
            groupBox14.PerformLayout();
            groupBox8.ResumeLayout(false);
            groupBox8.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
    }
}
