namespace RalroVo
{
    internal partial class PivotPointsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PivotPointsForm));
            this.standardPivotPointGroupBox = new System.Windows.Forms.GroupBox();
            this.standardPivotPointR2TextBox = new System.Windows.Forms.TextBox();
            this.standardPivotPointR2PercentageTextBox = new System.Windows.Forms.TextBox();
            this.label162 = new System.Windows.Forms.Label();
            this.standardPivotPointR1TextBox = new System.Windows.Forms.TextBox();
            this.standardPivotPointR1PercentageTextBox = new System.Windows.Forms.TextBox();
            this.label163 = new System.Windows.Forms.Label();
            this.standardPivotPointS2TextBox = new System.Windows.Forms.TextBox();
            this.standardPivotPointS2PercentageTextBox = new System.Windows.Forms.TextBox();
            this.label165 = new System.Windows.Forms.Label();
            this.standardPivotPointS1TextBox = new System.Windows.Forms.TextBox();
            this.standardPivotPointS1PercentageTextBox = new System.Windows.Forms.TextBox();
            this.label166 = new System.Windows.Forms.Label();
            this.standardPivotPointTextBox = new System.Windows.Forms.TextBox();
            this.standardPivotPointPercentageTextBox = new System.Windows.Forms.TextBox();
            this.label167 = new System.Windows.Forms.Label();
            this.fibonacciPivotPointGroupBox = new System.Windows.Forms.GroupBox();
            this.fibonacciPivotPointR3TextBox = new System.Windows.Forms.TextBox();
            this.fibonacciPivotPointR3PercentageTextBox = new System.Windows.Forms.TextBox();
            this.label154 = new System.Windows.Forms.Label();
            this.fibonacciPivotPointR2TextBox = new System.Windows.Forms.TextBox();
            this.fibonacciPivotPointR2PercentageTextBox = new System.Windows.Forms.TextBox();
            this.label155 = new System.Windows.Forms.Label();
            this.fibonacciPivotPointR1TextBox = new System.Windows.Forms.TextBox();
            this.fibonacciPivotPointR1PercentageTextBox = new System.Windows.Forms.TextBox();
            this.label160 = new System.Windows.Forms.Label();
            this.fibonacciPivotPointS3TextBox = new System.Windows.Forms.TextBox();
            this.fibonacciPivotPointS3PercentageTextBox = new System.Windows.Forms.TextBox();
            this.label153 = new System.Windows.Forms.Label();
            this.fibonacciPivotPointS2TextBox = new System.Windows.Forms.TextBox();
            this.fibonacciPivotPointS2PercentageTextBox = new System.Windows.Forms.TextBox();
            this.label152 = new System.Windows.Forms.Label();
            this.fibonacciPivotPointS1TextBox = new System.Windows.Forms.TextBox();
            this.fibonacciPivotPointS1PercentageTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.fibonacciPivotPointTextBox = new System.Windows.Forms.TextBox();
            this.fibonacciPivotPointPercentageTextBox = new System.Windows.Forms.TextBox();
            this.label149 = new System.Windows.Forms.Label();
            this.standardPivotPointGroupBox.SuspendLayout();
            this.fibonacciPivotPointGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // standardPivotPointGroupBox
            // 
            this.standardPivotPointGroupBox.Controls.Add(this.standardPivotPointR2TextBox);
            this.standardPivotPointGroupBox.Controls.Add(this.standardPivotPointR2PercentageTextBox);
            this.standardPivotPointGroupBox.Controls.Add(this.label162);
            this.standardPivotPointGroupBox.Controls.Add(this.standardPivotPointR1TextBox);
            this.standardPivotPointGroupBox.Controls.Add(this.standardPivotPointR1PercentageTextBox);
            this.standardPivotPointGroupBox.Controls.Add(this.label163);
            this.standardPivotPointGroupBox.Controls.Add(this.standardPivotPointS2TextBox);
            this.standardPivotPointGroupBox.Controls.Add(this.standardPivotPointS2PercentageTextBox);
            this.standardPivotPointGroupBox.Controls.Add(this.label165);
            this.standardPivotPointGroupBox.Controls.Add(this.standardPivotPointS1TextBox);
            this.standardPivotPointGroupBox.Controls.Add(this.standardPivotPointS1PercentageTextBox);
            this.standardPivotPointGroupBox.Controls.Add(this.label166);
            this.standardPivotPointGroupBox.Controls.Add(this.standardPivotPointTextBox);
            this.standardPivotPointGroupBox.Controls.Add(this.standardPivotPointPercentageTextBox);
            this.standardPivotPointGroupBox.Controls.Add(this.label167);
            this.standardPivotPointGroupBox.Location = new System.Drawing.Point(7, 12);
            this.standardPivotPointGroupBox.Name = "standardPivotPointGroupBox";
            this.standardPivotPointGroupBox.Size = new System.Drawing.Size(424, 134);
            this.standardPivotPointGroupBox.TabIndex = 152;
            this.standardPivotPointGroupBox.TabStop = false;
            this.standardPivotPointGroupBox.Text = "Standard";
            // 
            // standardPivotPointR2TextBox
            // 
            this.standardPivotPointR2TextBox.Location = new System.Drawing.Point(308, 74);
            this.standardPivotPointR2TextBox.Name = "standardPivotPointR2TextBox";
            this.standardPivotPointR2TextBox.ReadOnly = true;
            this.standardPivotPointR2TextBox.Size = new System.Drawing.Size(59, 22);
            this.standardPivotPointR2TextBox.TabIndex = 202;
            this.standardPivotPointR2TextBox.TabStop = false;
            this.standardPivotPointR2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // standardPivotPointR2PercentageTextBox
            // 
            this.standardPivotPointR2PercentageTextBox.Location = new System.Drawing.Point(366, 74);
            this.standardPivotPointR2PercentageTextBox.Name = "standardPivotPointR2PercentageTextBox";
            this.standardPivotPointR2PercentageTextBox.ReadOnly = true;
            this.standardPivotPointR2PercentageTextBox.Size = new System.Drawing.Size(46, 22);
            this.standardPivotPointR2PercentageTextBox.TabIndex = 203;
            this.standardPivotPointR2PercentageTextBox.TabStop = false;
            this.standardPivotPointR2PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label162
            // 
            this.label162.Location = new System.Drawing.Point(212, 77);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(90, 16);
            this.label162.TabIndex = 201;
            this.label162.Text = "Resistance 2";
            this.label162.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // standardPivotPointR1TextBox
            // 
            this.standardPivotPointR1TextBox.Location = new System.Drawing.Point(308, 49);
            this.standardPivotPointR1TextBox.Name = "standardPivotPointR1TextBox";
            this.standardPivotPointR1TextBox.ReadOnly = true;
            this.standardPivotPointR1TextBox.Size = new System.Drawing.Size(59, 22);
            this.standardPivotPointR1TextBox.TabIndex = 199;
            this.standardPivotPointR1TextBox.TabStop = false;
            this.standardPivotPointR1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // standardPivotPointR1PercentageTextBox
            // 
            this.standardPivotPointR1PercentageTextBox.Location = new System.Drawing.Point(366, 49);
            this.standardPivotPointR1PercentageTextBox.Name = "standardPivotPointR1PercentageTextBox";
            this.standardPivotPointR1PercentageTextBox.ReadOnly = true;
            this.standardPivotPointR1PercentageTextBox.Size = new System.Drawing.Size(46, 22);
            this.standardPivotPointR1PercentageTextBox.TabIndex = 200;
            this.standardPivotPointR1PercentageTextBox.TabStop = false;
            this.standardPivotPointR1PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label163
            // 
            this.label163.Location = new System.Drawing.Point(212, 52);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(90, 16);
            this.label163.TabIndex = 198;
            this.label163.Text = "Resistance 1";
            this.label163.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // standardPivotPointS2TextBox
            // 
            this.standardPivotPointS2TextBox.Location = new System.Drawing.Point(102, 77);
            this.standardPivotPointS2TextBox.Name = "standardPivotPointS2TextBox";
            this.standardPivotPointS2TextBox.ReadOnly = true;
            this.standardPivotPointS2TextBox.Size = new System.Drawing.Size(59, 22);
            this.standardPivotPointS2TextBox.TabIndex = 193;
            this.standardPivotPointS2TextBox.TabStop = false;
            this.standardPivotPointS2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // standardPivotPointS2PercentageTextBox
            // 
            this.standardPivotPointS2PercentageTextBox.Location = new System.Drawing.Point(160, 77);
            this.standardPivotPointS2PercentageTextBox.Name = "standardPivotPointS2PercentageTextBox";
            this.standardPivotPointS2PercentageTextBox.ReadOnly = true;
            this.standardPivotPointS2PercentageTextBox.Size = new System.Drawing.Size(46, 22);
            this.standardPivotPointS2PercentageTextBox.TabIndex = 194;
            this.standardPivotPointS2PercentageTextBox.TabStop = false;
            this.standardPivotPointS2PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label165
            // 
            this.label165.Location = new System.Drawing.Point(6, 80);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(90, 16);
            this.label165.TabIndex = 192;
            this.label165.Text = "Support 2";
            this.label165.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // standardPivotPointS1TextBox
            // 
            this.standardPivotPointS1TextBox.Location = new System.Drawing.Point(102, 52);
            this.standardPivotPointS1TextBox.Name = "standardPivotPointS1TextBox";
            this.standardPivotPointS1TextBox.ReadOnly = true;
            this.standardPivotPointS1TextBox.Size = new System.Drawing.Size(59, 22);
            this.standardPivotPointS1TextBox.TabIndex = 190;
            this.standardPivotPointS1TextBox.TabStop = false;
            this.standardPivotPointS1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // standardPivotPointS1PercentageTextBox
            // 
            this.standardPivotPointS1PercentageTextBox.Location = new System.Drawing.Point(160, 52);
            this.standardPivotPointS1PercentageTextBox.Name = "standardPivotPointS1PercentageTextBox";
            this.standardPivotPointS1PercentageTextBox.ReadOnly = true;
            this.standardPivotPointS1PercentageTextBox.Size = new System.Drawing.Size(46, 22);
            this.standardPivotPointS1PercentageTextBox.TabIndex = 191;
            this.standardPivotPointS1PercentageTextBox.TabStop = false;
            this.standardPivotPointS1PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label166
            // 
            this.label166.Location = new System.Drawing.Point(6, 55);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(90, 16);
            this.label166.TabIndex = 189;
            this.label166.Text = "Support 1";
            this.label166.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // standardPivotPointTextBox
            // 
            this.standardPivotPointTextBox.Location = new System.Drawing.Point(102, 19);
            this.standardPivotPointTextBox.Name = "standardPivotPointTextBox";
            this.standardPivotPointTextBox.ReadOnly = true;
            this.standardPivotPointTextBox.Size = new System.Drawing.Size(59, 22);
            this.standardPivotPointTextBox.TabIndex = 187;
            this.standardPivotPointTextBox.TabStop = false;
            this.standardPivotPointTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // standardPivotPointPercentageTextBox
            // 
            this.standardPivotPointPercentageTextBox.Location = new System.Drawing.Point(160, 19);
            this.standardPivotPointPercentageTextBox.Name = "standardPivotPointPercentageTextBox";
            this.standardPivotPointPercentageTextBox.ReadOnly = true;
            this.standardPivotPointPercentageTextBox.Size = new System.Drawing.Size(46, 22);
            this.standardPivotPointPercentageTextBox.TabIndex = 188;
            this.standardPivotPointPercentageTextBox.TabStop = false;
            this.standardPivotPointPercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label167
            // 
            this.label167.Location = new System.Drawing.Point(6, 22);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(90, 16);
            this.label167.TabIndex = 147;
            this.label167.Text = "Pivot Point";
            this.label167.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // fibonacciPivotPointGroupBox
            // 
            this.fibonacciPivotPointGroupBox.Controls.Add(this.fibonacciPivotPointR3TextBox);
            this.fibonacciPivotPointGroupBox.Controls.Add(this.fibonacciPivotPointR3PercentageTextBox);
            this.fibonacciPivotPointGroupBox.Controls.Add(this.label154);
            this.fibonacciPivotPointGroupBox.Controls.Add(this.fibonacciPivotPointR2TextBox);
            this.fibonacciPivotPointGroupBox.Controls.Add(this.fibonacciPivotPointR2PercentageTextBox);
            this.fibonacciPivotPointGroupBox.Controls.Add(this.label155);
            this.fibonacciPivotPointGroupBox.Controls.Add(this.fibonacciPivotPointR1TextBox);
            this.fibonacciPivotPointGroupBox.Controls.Add(this.fibonacciPivotPointR1PercentageTextBox);
            this.fibonacciPivotPointGroupBox.Controls.Add(this.label160);
            this.fibonacciPivotPointGroupBox.Controls.Add(this.fibonacciPivotPointS3TextBox);
            this.fibonacciPivotPointGroupBox.Controls.Add(this.fibonacciPivotPointS3PercentageTextBox);
            this.fibonacciPivotPointGroupBox.Controls.Add(this.label153);
            this.fibonacciPivotPointGroupBox.Controls.Add(this.fibonacciPivotPointS2TextBox);
            this.fibonacciPivotPointGroupBox.Controls.Add(this.fibonacciPivotPointS2PercentageTextBox);
            this.fibonacciPivotPointGroupBox.Controls.Add(this.label152);
            this.fibonacciPivotPointGroupBox.Controls.Add(this.fibonacciPivotPointS1TextBox);
            this.fibonacciPivotPointGroupBox.Controls.Add(this.fibonacciPivotPointS1PercentageTextBox);
            this.fibonacciPivotPointGroupBox.Controls.Add(this.label1);
            this.fibonacciPivotPointGroupBox.Controls.Add(this.fibonacciPivotPointTextBox);
            this.fibonacciPivotPointGroupBox.Controls.Add(this.fibonacciPivotPointPercentageTextBox);
            this.fibonacciPivotPointGroupBox.Controls.Add(this.label149);
            this.fibonacciPivotPointGroupBox.Location = new System.Drawing.Point(439, 12);
            this.fibonacciPivotPointGroupBox.Name = "fibonacciPivotPointGroupBox";
            this.fibonacciPivotPointGroupBox.Size = new System.Drawing.Size(424, 134);
            this.fibonacciPivotPointGroupBox.TabIndex = 151;
            this.fibonacciPivotPointGroupBox.TabStop = false;
            this.fibonacciPivotPointGroupBox.Text = "Fibonacci";
            // 
            // fibonacciPivotPointR3TextBox
            // 
            this.fibonacciPivotPointR3TextBox.Location = new System.Drawing.Point(308, 98);
            this.fibonacciPivotPointR3TextBox.Name = "fibonacciPivotPointR3TextBox";
            this.fibonacciPivotPointR3TextBox.ReadOnly = true;
            this.fibonacciPivotPointR3TextBox.Size = new System.Drawing.Size(59, 22);
            this.fibonacciPivotPointR3TextBox.TabIndex = 205;
            this.fibonacciPivotPointR3TextBox.TabStop = false;
            this.fibonacciPivotPointR3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fibonacciPivotPointR3PercentageTextBox
            // 
            this.fibonacciPivotPointR3PercentageTextBox.Location = new System.Drawing.Point(366, 98);
            this.fibonacciPivotPointR3PercentageTextBox.Name = "fibonacciPivotPointR3PercentageTextBox";
            this.fibonacciPivotPointR3PercentageTextBox.ReadOnly = true;
            this.fibonacciPivotPointR3PercentageTextBox.Size = new System.Drawing.Size(46, 22);
            this.fibonacciPivotPointR3PercentageTextBox.TabIndex = 206;
            this.fibonacciPivotPointR3PercentageTextBox.TabStop = false;
            this.fibonacciPivotPointR3PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label154
            // 
            this.label154.Location = new System.Drawing.Point(212, 101);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(90, 16);
            this.label154.TabIndex = 204;
            this.label154.Text = "Resistance 3";
            this.label154.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // fibonacciPivotPointR2TextBox
            // 
            this.fibonacciPivotPointR2TextBox.Location = new System.Drawing.Point(308, 74);
            this.fibonacciPivotPointR2TextBox.Name = "fibonacciPivotPointR2TextBox";
            this.fibonacciPivotPointR2TextBox.ReadOnly = true;
            this.fibonacciPivotPointR2TextBox.Size = new System.Drawing.Size(59, 22);
            this.fibonacciPivotPointR2TextBox.TabIndex = 202;
            this.fibonacciPivotPointR2TextBox.TabStop = false;
            this.fibonacciPivotPointR2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fibonacciPivotPointR2PercentageTextBox
            // 
            this.fibonacciPivotPointR2PercentageTextBox.Location = new System.Drawing.Point(366, 74);
            this.fibonacciPivotPointR2PercentageTextBox.Name = "fibonacciPivotPointR2PercentageTextBox";
            this.fibonacciPivotPointR2PercentageTextBox.ReadOnly = true;
            this.fibonacciPivotPointR2PercentageTextBox.Size = new System.Drawing.Size(46, 22);
            this.fibonacciPivotPointR2PercentageTextBox.TabIndex = 203;
            this.fibonacciPivotPointR2PercentageTextBox.TabStop = false;
            this.fibonacciPivotPointR2PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label155
            // 
            this.label155.Location = new System.Drawing.Point(212, 77);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(90, 16);
            this.label155.TabIndex = 201;
            this.label155.Text = "Resistance 2";
            this.label155.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // fibonacciPivotPointR1TextBox
            // 
            this.fibonacciPivotPointR1TextBox.Location = new System.Drawing.Point(308, 49);
            this.fibonacciPivotPointR1TextBox.Name = "fibonacciPivotPointR1TextBox";
            this.fibonacciPivotPointR1TextBox.ReadOnly = true;
            this.fibonacciPivotPointR1TextBox.Size = new System.Drawing.Size(59, 22);
            this.fibonacciPivotPointR1TextBox.TabIndex = 199;
            this.fibonacciPivotPointR1TextBox.TabStop = false;
            this.fibonacciPivotPointR1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fibonacciPivotPointR1PercentageTextBox
            // 
            this.fibonacciPivotPointR1PercentageTextBox.Location = new System.Drawing.Point(366, 49);
            this.fibonacciPivotPointR1PercentageTextBox.Name = "fibonacciPivotPointR1PercentageTextBox";
            this.fibonacciPivotPointR1PercentageTextBox.ReadOnly = true;
            this.fibonacciPivotPointR1PercentageTextBox.Size = new System.Drawing.Size(46, 22);
            this.fibonacciPivotPointR1PercentageTextBox.TabIndex = 200;
            this.fibonacciPivotPointR1PercentageTextBox.TabStop = false;
            this.fibonacciPivotPointR1PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label160
            // 
            this.label160.Location = new System.Drawing.Point(212, 52);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(90, 16);
            this.label160.TabIndex = 198;
            this.label160.Text = "Resistance 1";
            this.label160.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // fibonacciPivotPointS3TextBox
            // 
            this.fibonacciPivotPointS3TextBox.Location = new System.Drawing.Point(102, 101);
            this.fibonacciPivotPointS3TextBox.Name = "fibonacciPivotPointS3TextBox";
            this.fibonacciPivotPointS3TextBox.ReadOnly = true;
            this.fibonacciPivotPointS3TextBox.Size = new System.Drawing.Size(59, 22);
            this.fibonacciPivotPointS3TextBox.TabIndex = 196;
            this.fibonacciPivotPointS3TextBox.TabStop = false;
            this.fibonacciPivotPointS3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fibonacciPivotPointS3PercentageTextBox
            // 
            this.fibonacciPivotPointS3PercentageTextBox.Location = new System.Drawing.Point(160, 101);
            this.fibonacciPivotPointS3PercentageTextBox.Name = "fibonacciPivotPointS3PercentageTextBox";
            this.fibonacciPivotPointS3PercentageTextBox.ReadOnly = true;
            this.fibonacciPivotPointS3PercentageTextBox.Size = new System.Drawing.Size(46, 22);
            this.fibonacciPivotPointS3PercentageTextBox.TabIndex = 197;
            this.fibonacciPivotPointS3PercentageTextBox.TabStop = false;
            this.fibonacciPivotPointS3PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label153
            // 
            this.label153.Location = new System.Drawing.Point(6, 104);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(90, 16);
            this.label153.TabIndex = 195;
            this.label153.Text = "Support 3";
            this.label153.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // fibonacciPivotPointS2TextBox
            // 
            this.fibonacciPivotPointS2TextBox.Location = new System.Drawing.Point(102, 77);
            this.fibonacciPivotPointS2TextBox.Name = "fibonacciPivotPointS2TextBox";
            this.fibonacciPivotPointS2TextBox.ReadOnly = true;
            this.fibonacciPivotPointS2TextBox.Size = new System.Drawing.Size(59, 22);
            this.fibonacciPivotPointS2TextBox.TabIndex = 193;
            this.fibonacciPivotPointS2TextBox.TabStop = false;
            this.fibonacciPivotPointS2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fibonacciPivotPointS2PercentageTextBox
            // 
            this.fibonacciPivotPointS2PercentageTextBox.Location = new System.Drawing.Point(160, 77);
            this.fibonacciPivotPointS2PercentageTextBox.Name = "fibonacciPivotPointS2PercentageTextBox";
            this.fibonacciPivotPointS2PercentageTextBox.ReadOnly = true;
            this.fibonacciPivotPointS2PercentageTextBox.Size = new System.Drawing.Size(46, 22);
            this.fibonacciPivotPointS2PercentageTextBox.TabIndex = 194;
            this.fibonacciPivotPointS2PercentageTextBox.TabStop = false;
            this.fibonacciPivotPointS2PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label152
            // 
            this.label152.Location = new System.Drawing.Point(6, 80);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(90, 16);
            this.label152.TabIndex = 192;
            this.label152.Text = "Support 2";
            this.label152.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // fibonacciPivotPointS1TextBox
            // 
            this.fibonacciPivotPointS1TextBox.Location = new System.Drawing.Point(102, 52);
            this.fibonacciPivotPointS1TextBox.Name = "fibonacciPivotPointS1TextBox";
            this.fibonacciPivotPointS1TextBox.ReadOnly = true;
            this.fibonacciPivotPointS1TextBox.Size = new System.Drawing.Size(59, 22);
            this.fibonacciPivotPointS1TextBox.TabIndex = 190;
            this.fibonacciPivotPointS1TextBox.TabStop = false;
            this.fibonacciPivotPointS1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fibonacciPivotPointS1PercentageTextBox
            // 
            this.fibonacciPivotPointS1PercentageTextBox.Location = new System.Drawing.Point(160, 52);
            this.fibonacciPivotPointS1PercentageTextBox.Name = "fibonacciPivotPointS1PercentageTextBox";
            this.fibonacciPivotPointS1PercentageTextBox.ReadOnly = true;
            this.fibonacciPivotPointS1PercentageTextBox.Size = new System.Drawing.Size(46, 22);
            this.fibonacciPivotPointS1PercentageTextBox.TabIndex = 191;
            this.fibonacciPivotPointS1PercentageTextBox.TabStop = false;
            this.fibonacciPivotPointS1PercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 16);
            this.label1.TabIndex = 189;
            this.label1.Text = "Support 1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // fibonacciPivotPointTextBox
            // 
            this.fibonacciPivotPointTextBox.Location = new System.Drawing.Point(102, 19);
            this.fibonacciPivotPointTextBox.Name = "fibonacciPivotPointTextBox";
            this.fibonacciPivotPointTextBox.ReadOnly = true;
            this.fibonacciPivotPointTextBox.Size = new System.Drawing.Size(59, 22);
            this.fibonacciPivotPointTextBox.TabIndex = 187;
            this.fibonacciPivotPointTextBox.TabStop = false;
            this.fibonacciPivotPointTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fibonacciPivotPointPercentageTextBox
            // 
            this.fibonacciPivotPointPercentageTextBox.Location = new System.Drawing.Point(160, 19);
            this.fibonacciPivotPointPercentageTextBox.Name = "fibonacciPivotPointPercentageTextBox";
            this.fibonacciPivotPointPercentageTextBox.ReadOnly = true;
            this.fibonacciPivotPointPercentageTextBox.Size = new System.Drawing.Size(46, 22);
            this.fibonacciPivotPointPercentageTextBox.TabIndex = 188;
            this.fibonacciPivotPointPercentageTextBox.TabStop = false;
            this.fibonacciPivotPointPercentageTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label149
            // 
            this.label149.Location = new System.Drawing.Point(6, 22);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(90, 16);
            this.label149.TabIndex = 147;
            this.label149.Text = "Pivot Point";
            this.label149.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // PivotPointsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.ClientSize = new System.Drawing.Size(869, 155);
            this.Controls.Add(this.standardPivotPointGroupBox);
            this.Controls.Add(this.fibonacciPivotPointGroupBox);
            this.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "PivotPointsForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pivot Points";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PivotPointsForm_FormClosing);
            this.Load += new System.EventHandler(this.PivotPointsForm_Load);
            this.standardPivotPointGroupBox.ResumeLayout(false);
            this.standardPivotPointGroupBox.PerformLayout();
            this.fibonacciPivotPointGroupBox.ResumeLayout(false);
            this.fibonacciPivotPointGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox standardPivotPointGroupBox;
        private System.Windows.Forms.Label label162;
        private System.Windows.Forms.Label label163;
        private System.Windows.Forms.Label label165;
        private System.Windows.Forms.Label label166;
        private System.Windows.Forms.Label label167;
        private System.Windows.Forms.GroupBox fibonacciPivotPointGroupBox;
        private System.Windows.Forms.Label label154;
        private System.Windows.Forms.Label label155;
        private System.Windows.Forms.Label label160;
        private System.Windows.Forms.Label label153;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label149;
        internal System.Windows.Forms.TextBox standardPivotPointR2TextBox;
        internal System.Windows.Forms.TextBox standardPivotPointR2PercentageTextBox;
        internal System.Windows.Forms.TextBox standardPivotPointR1TextBox;
        internal System.Windows.Forms.TextBox standardPivotPointR1PercentageTextBox;
        internal System.Windows.Forms.TextBox standardPivotPointS2TextBox;
        internal System.Windows.Forms.TextBox standardPivotPointS2PercentageTextBox;
        internal System.Windows.Forms.TextBox standardPivotPointS1TextBox;
        internal System.Windows.Forms.TextBox standardPivotPointS1PercentageTextBox;
        internal System.Windows.Forms.TextBox standardPivotPointTextBox;
        internal System.Windows.Forms.TextBox standardPivotPointPercentageTextBox;
        internal System.Windows.Forms.TextBox fibonacciPivotPointR3TextBox;
        internal System.Windows.Forms.TextBox fibonacciPivotPointR3PercentageTextBox;
        internal System.Windows.Forms.TextBox fibonacciPivotPointR2TextBox;
        internal System.Windows.Forms.TextBox fibonacciPivotPointR2PercentageTextBox;
        internal System.Windows.Forms.TextBox fibonacciPivotPointR1TextBox;
        internal System.Windows.Forms.TextBox fibonacciPivotPointR1PercentageTextBox;
        internal System.Windows.Forms.TextBox fibonacciPivotPointS3TextBox;
        internal System.Windows.Forms.TextBox fibonacciPivotPointS3PercentageTextBox;
        internal System.Windows.Forms.TextBox fibonacciPivotPointS2TextBox;
        internal System.Windows.Forms.TextBox fibonacciPivotPointS2PercentageTextBox;
        internal System.Windows.Forms.TextBox fibonacciPivotPointS1TextBox;
        internal System.Windows.Forms.TextBox fibonacciPivotPointS1PercentageTextBox;
        internal System.Windows.Forms.TextBox fibonacciPivotPointTextBox;
        internal System.Windows.Forms.TextBox fibonacciPivotPointPercentageTextBox;
    }
}
