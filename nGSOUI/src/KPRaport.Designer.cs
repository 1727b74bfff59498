namespace nGSO.UI
{
    partial class KPRaport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grvKpTests = new System.Windows.Forms.DataGridView();
            this.tblDetails = new System.Windows.Forms.TableLayoutPanel();
            this.tbxsuccessTests = new System.Windows.Forms.TextBox();
            this.tbxFirstSolutionInTest = new System.Windows.Forms.TextBox();
            this.tbxCorrectSolutions = new System.Windows.Forms.TextBox();
            this.tbxBestSolution = new System.Windows.Forms.TextBox();
            this.tbxNumberOfSolutions = new System.Windows.Forms.TextBox();
            this.lblNumberOfTests = new System.Windows.Forms.Label();
            this.lblTotalSolutions = new System.Windows.Forms.Label();
            this.lblBestSolution = new System.Windows.Forms.Label();
            this.lblCorrectSolutions = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblCosts = new System.Windows.Forms.Label();
            this.tbxCosts = new System.Windows.Forms.TextBox();
            this.lblWeights = new System.Windows.Forms.Label();
            this.tbxWeights = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxMaxCapacity = new System.Windows.Forms.TextBox();
            this.lblDesiredCost = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tbxNumberOfTests = new System.Windows.Forms.TextBox();
            this.grvKPTestDetails = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bindingKpDetails = new System.Windows.Forms.BindingSource(this.components);
            this.perfKpBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.perfTestIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.functionKeyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.populationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.defaultLuminescenceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.maxIterationsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dimsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spaceSizeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radialSensorRangeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.betaConstDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.decayDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.desiredNoOfNeighborsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lucifierinEnhancementDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.useRandomizeEnhancementDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.stepSizeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.endDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gsoVerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.perfKpDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.perfTestsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.perfTestIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.weightDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.costDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isOptimumDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.testAttemptDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.solutionIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Effecinity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EncodedSolution = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Neighbours = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grvKpTests)).BeginInit();
            this.tblDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvKPTestDetails)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingKpDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.perfKpBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.perfTestsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // grvKpTests
            // 
            this.grvKpTests.AllowUserToAddRows = false;
            this.grvKpTests.AllowUserToDeleteRows = false;
            this.grvKpTests.AutoGenerateColumns = false;
            this.grvKpTests.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvKpTests.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.perfTestIdDataGridViewTextBoxColumn,
            this.functionKeyDataGridViewTextBoxColumn,
            this.populationDataGridViewTextBoxColumn,
            this.defaultLuminescenceDataGridViewTextBoxColumn,
            this.maxIterationsDataGridViewTextBoxColumn,
            this.dimsDataGridViewTextBoxColumn,
            this.spaceSizeDataGridViewTextBoxColumn,
            this.radialSensorRangeDataGridViewTextBoxColumn,
            this.betaConstDataGridViewTextBoxColumn,
            this.decayDataGridViewTextBoxColumn,
            this.desiredNoOfNeighborsDataGridViewTextBoxColumn,
            this.lucifierinEnhancementDataGridViewTextBoxColumn,
            this.useRandomizeEnhancementDataGridViewCheckBoxColumn,
            this.stepSizeDataGridViewTextBoxColumn,
            this.createDateDataGridViewTextBoxColumn,
            this.endDateDataGridViewTextBoxColumn,
            this.gsoVerDataGridViewTextBoxColumn,
            this.perfKpDataGridViewTextBoxColumn});
            this.grvKpTests.DataSource = this.perfTestsBindingSource;
            this.grvKpTests.Dock = System.Windows.Forms.DockStyle.Top;
            this.grvKpTests.Location = new System.Drawing.Point(0, 0);
            this.grvKpTests.MultiSelect = false;
            this.grvKpTests.Name = "grvKpTests";
            this.grvKpTests.ReadOnly = true;
            this.grvKpTests.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvKpTests.ShowEditingIcon = false;
            this.grvKpTests.Size = new System.Drawing.Size(747, 192);
            this.grvKpTests.TabIndex = 0;
            this.grvKpTests.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // tblDetails
            // 
            this.tblDetails.ColumnCount = 2;
            this.tblDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblDetails.Controls.Add(this.tbxsuccessTests, 1, 5);
            this.tblDetails.Controls.Add(this.tbxFirstSolutionInTest, 1, 4);
            this.tblDetails.Controls.Add(this.tbxCorrectSolutions, 1, 3);
            this.tblDetails.Controls.Add(this.tbxBestSolution, 1, 2);
            this.tblDetails.Controls.Add(this.tbxNumberOfSolutions, 1, 1);
            this.tblDetails.Controls.Add(this.lblNumberOfTests, 0, 0);
            this.tblDetails.Controls.Add(this.lblTotalSolutions, 0, 1);
            this.tblDetails.Controls.Add(this.lblBestSolution, 0, 2);
            this.tblDetails.Controls.Add(this.lblCorrectSolutions, 0, 3);
            this.tblDetails.Controls.Add(this.label5, 0, 4);
            this.tblDetails.Controls.Add(this.label6, 0, 5);
            this.tblDetails.Controls.Add(this.lblCosts, 0, 8);
            this.tblDetails.Controls.Add(this.tbxCosts, 1, 8);
            this.tblDetails.Controls.Add(this.lblWeights, 0, 7);
            this.tblDetails.Controls.Add(this.tbxWeights, 1, 7);
            this.tblDetails.Controls.Add(this.label1, 0, 9);
            this.tblDetails.Controls.Add(this.tbxMaxCapacity, 1, 9);
            this.tblDetails.Controls.Add(this.lblDesiredCost, 0, 10);
            this.tblDetails.Controls.Add(this.textBox1, 1, 10);
            this.tblDetails.Controls.Add(this.tbxNumberOfTests, 1, 0);
            this.tblDetails.Location = new System.Drawing.Point(6, 19);
            this.tblDetails.Name = "tblDetails";
            this.tblDetails.RowCount = 11;
            this.tblDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblDetails.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblDetails.Size = new System.Drawing.Size(204, 267);
            this.tblDetails.TabIndex = 1;
            // 
            // tbxsuccessTests
            // 
            this.tbxsuccessTests.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbxsuccessTests.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingKpDetails, "SuccessTests", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
            this.tbxsuccessTests.Location = new System.Drawing.Point(105, 133);
            this.tbxsuccessTests.Name = "tbxsuccessTests";
            this.tbxsuccessTests.Size = new System.Drawing.Size(96, 20);
            this.tbxsuccessTests.TabIndex = 11;
            // 
            // tbxFirstSolutionInTest
            // 
            this.tbxFirstSolutionInTest.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbxFirstSolutionInTest.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingKpDetails, "FirstSolutionTestIndx", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
            this.tbxFirstSolutionInTest.Location = new System.Drawing.Point(105, 107);
            this.tbxFirstSolutionInTest.Name = "tbxFirstSolutionInTest";
            this.tbxFirstSolutionInTest.Size = new System.Drawing.Size(96, 20);
            this.tbxFirstSolutionInTest.TabIndex = 10;
            // 
            // tbxCorrectSolutions
            // 
            this.tbxCorrectSolutions.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbxCorrectSolutions.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingKpDetails, "CorrectSolutions", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
            this.tbxCorrectSolutions.Location = new System.Drawing.Point(105, 81);
            this.tbxCorrectSolutions.Name = "tbxCorrectSolutions";
            this.tbxCorrectSolutions.Size = new System.Drawing.Size(96, 20);
            this.tbxCorrectSolutions.TabIndex = 9;
            // 
            // tbxBestSolution
            // 
            this.tbxBestSolution.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbxBestSolution.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingKpDetails, "BestSolutionWithWeight", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "EMPTY"));
            this.tbxBestSolution.Location = new System.Drawing.Point(105, 55);
            this.tbxBestSolution.Name = "tbxBestSolution";
            this.tbxBestSolution.Size = new System.Drawing.Size(96, 20);
            this.tbxBestSolution.TabIndex = 8;
            // 
            // tbxNumberOfSolutions
            // 
            this.tbxNumberOfSolutions.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbxNumberOfSolutions.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingKpDetails, "TotalSolutions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.tbxNumberOfSolutions.Location = new System.Drawing.Point(105, 29);
            this.tbxNumberOfSolutions.Name = "tbxNumberOfSolutions";
            this.tbxNumberOfSolutions.Size = new System.Drawing.Size(96, 20);
            this.tbxNumberOfSolutions.TabIndex = 7;
            // 
            // lblNumberOfTests
            // 
            this.lblNumberOfTests.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNumberOfTests.AutoSize = true;
            this.lblNumberOfTests.Location = new System.Drawing.Point(3, 6);
            this.lblNumberOfTests.Name = "lblNumberOfTests";
            this.lblNumberOfTests.Size = new System.Drawing.Size(81, 13);
            this.lblNumberOfTests.TabIndex = 0;
            this.lblNumberOfTests.Text = "Number of tests";
            // 
            // lblTotalSolutions
            // 
            this.lblTotalSolutions.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTotalSolutions.AutoSize = true;
            this.lblTotalSolutions.Location = new System.Drawing.Point(3, 32);
            this.lblTotalSolutions.Name = "lblTotalSolutions";
            this.lblTotalSolutions.Size = new System.Drawing.Size(77, 13);
            this.lblTotalSolutions.TabIndex = 1;
            this.lblTotalSolutions.Text = "Total Solutions";
            // 
            // lblBestSolution
            // 
            this.lblBestSolution.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBestSolution.AutoSize = true;
            this.lblBestSolution.Location = new System.Drawing.Point(3, 58);
            this.lblBestSolution.Name = "lblBestSolution";
            this.lblBestSolution.Size = new System.Drawing.Size(67, 13);
            this.lblBestSolution.TabIndex = 2;
            this.lblBestSolution.Text = "Best solution";
            // 
            // lblCorrectSolutions
            // 
            this.lblCorrectSolutions.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCorrectSolutions.AutoSize = true;
            this.lblCorrectSolutions.Location = new System.Drawing.Point(3, 84);
            this.lblCorrectSolutions.Name = "lblCorrectSolutions";
            this.lblCorrectSolutions.Size = new System.Drawing.Size(85, 13);
            this.lblCorrectSolutions.TabIndex = 3;
            this.lblCorrectSolutions.Text = "Correct solutions";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 110);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "First solution in test";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 136);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Success tests";
            // 
            // lblCosts
            // 
            this.lblCosts.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCosts.AutoSize = true;
            this.lblCosts.Location = new System.Drawing.Point(3, 188);
            this.lblCosts.Name = "lblCosts";
            this.lblCosts.Size = new System.Drawing.Size(33, 13);
            this.lblCosts.TabIndex = 12;
            this.lblCosts.Text = "Costs";
            // 
            // tbxCosts
            // 
            this.tbxCosts.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbxCosts.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingKpDetails, "Costs", true));
            this.tbxCosts.Location = new System.Drawing.Point(105, 185);
            this.tbxCosts.Name = "tbxCosts";
            this.tbxCosts.Size = new System.Drawing.Size(96, 20);
            this.tbxCosts.TabIndex = 13;
            // 
            // lblWeights
            // 
            this.lblWeights.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblWeights.AutoSize = true;
            this.lblWeights.Location = new System.Drawing.Point(3, 162);
            this.lblWeights.Name = "lblWeights";
            this.lblWeights.Size = new System.Drawing.Size(46, 13);
            this.lblWeights.TabIndex = 14;
            this.lblWeights.Text = "Weights";
            // 
            // tbxWeights
            // 
            this.tbxWeights.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbxWeights.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingKpDetails, "Weights", true));
            this.tbxWeights.Location = new System.Drawing.Point(105, 159);
            this.tbxWeights.Name = "tbxWeights";
            this.tbxWeights.Size = new System.Drawing.Size(96, 20);
            this.tbxWeights.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 214);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Max capacity";
            // 
            // tbxMaxCapacity
            // 
            this.tbxMaxCapacity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbxMaxCapacity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingKpDetails, "MaxCapacity", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
            this.tbxMaxCapacity.Location = new System.Drawing.Point(105, 211);
            this.tbxMaxCapacity.Name = "tbxMaxCapacity";
            this.tbxMaxCapacity.Size = new System.Drawing.Size(96, 20);
            this.tbxMaxCapacity.TabIndex = 17;
            // 
            // lblDesiredCost
            // 
            this.lblDesiredCost.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDesiredCost.AutoSize = true;
            this.lblDesiredCost.Location = new System.Drawing.Point(3, 244);
            this.lblDesiredCost.Name = "lblDesiredCost";
            this.lblDesiredCost.Size = new System.Drawing.Size(72, 13);
            this.lblDesiredCost.TabIndex = 18;
            this.lblDesiredCost.Text = "Desigred cost";
            // 
            // textBox1
            // 
            this.textBox1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingKpDetails, "DesiredCost", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N0"));
            this.textBox1.Location = new System.Drawing.Point(105, 240);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(96, 20);
            this.textBox1.TabIndex = 19;
            // 
            // tbxNumberOfTests
            // 
            this.tbxNumberOfTests.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tbxNumberOfTests.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingKpDetails, "NumberOfTests", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.tbxNumberOfTests.Location = new System.Drawing.Point(105, 3);
            this.tbxNumberOfTests.Name = "tbxNumberOfTests";
            this.tbxNumberOfTests.Size = new System.Drawing.Size(96, 20);
            this.tbxNumberOfTests.TabIndex = 6;
            // 
            // grvKPTestDetails
            // 
            this.grvKPTestDetails.AllowUserToAddRows = false;
            this.grvKPTestDetails.AllowUserToDeleteRows = false;
            this.grvKPTestDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grvKPTestDetails.AutoGenerateColumns = false;
            this.grvKPTestDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvKPTestDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.perfTestIdDataGridViewTextBoxColumn1,
            this.weightDataGridViewTextBoxColumn,
            this.costDataGridViewTextBoxColumn,
            this.isOptimumDataGridViewCheckBoxColumn,
            this.testAttemptDataGridViewTextBoxColumn,
            this.solutionIdDataGridViewTextBoxColumn,
            this.Effecinity,
            this.EncodedSolution,
            this.Neighbours});
            this.grvKPTestDetails.DataSource = this.perfKpBindingSource;
            this.grvKPTestDetails.Location = new System.Drawing.Point(237, 192);
            this.grvKPTestDetails.Name = "grvKPTestDetails";
            this.grvKPTestDetails.ReadOnly = true;
            this.grvKPTestDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvKPTestDetails.Size = new System.Drawing.Size(510, 305);
            this.grvKPTestDetails.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tblDetails);
            this.groupBox1.Location = new System.Drawing.Point(12, 198);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(219, 297);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "KP test details";
            // 
            // bindingKpDetails
            // 
            this.bindingKpDetails.AllowNew = false;
            this.bindingKpDetails.DataSource = typeof(nGSO.Model.PerfKpResult);
            // 
            // perfKpBindingSource
            // 
            this.perfKpBindingSource.DataSource = typeof(nGSO.Model.PerfKp);
            // 
            // perfTestIdDataGridViewTextBoxColumn
            // 
            this.perfTestIdDataGridViewTextBoxColumn.DataPropertyName = "PerfTestId";
            this.perfTestIdDataGridViewTextBoxColumn.HeaderText = "PerfTestId";
            this.perfTestIdDataGridViewTextBoxColumn.Name = "perfTestIdDataGridViewTextBoxColumn";
            this.perfTestIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // functionKeyDataGridViewTextBoxColumn
            // 
            this.functionKeyDataGridViewTextBoxColumn.DataPropertyName = "FunctionKey";
            this.functionKeyDataGridViewTextBoxColumn.HeaderText = "FunctionKey";
            this.functionKeyDataGridViewTextBoxColumn.Name = "functionKeyDataGridViewTextBoxColumn";
            this.functionKeyDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // populationDataGridViewTextBoxColumn
            // 
            this.populationDataGridViewTextBoxColumn.DataPropertyName = "Population";
            this.populationDataGridViewTextBoxColumn.HeaderText = "Population";
            this.populationDataGridViewTextBoxColumn.Name = "populationDataGridViewTextBoxColumn";
            this.populationDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // defaultLuminescenceDataGridViewTextBoxColumn
            // 
            this.defaultLuminescenceDataGridViewTextBoxColumn.DataPropertyName = "DefaultLuminescence";
            this.defaultLuminescenceDataGridViewTextBoxColumn.HeaderText = "DefaultLuminescence";
            this.defaultLuminescenceDataGridViewTextBoxColumn.Name = "defaultLuminescenceDataGridViewTextBoxColumn";
            this.defaultLuminescenceDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // maxIterationsDataGridViewTextBoxColumn
            // 
            this.maxIterationsDataGridViewTextBoxColumn.DataPropertyName = "MaxIterations";
            this.maxIterationsDataGridViewTextBoxColumn.HeaderText = "MaxIterations";
            this.maxIterationsDataGridViewTextBoxColumn.Name = "maxIterationsDataGridViewTextBoxColumn";
            this.maxIterationsDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dimsDataGridViewTextBoxColumn
            // 
            this.dimsDataGridViewTextBoxColumn.DataPropertyName = "Dims";
            this.dimsDataGridViewTextBoxColumn.HeaderText = "Dims";
            this.dimsDataGridViewTextBoxColumn.Name = "dimsDataGridViewTextBoxColumn";
            this.dimsDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // spaceSizeDataGridViewTextBoxColumn
            // 
            this.spaceSizeDataGridViewTextBoxColumn.DataPropertyName = "SpaceSize";
            this.spaceSizeDataGridViewTextBoxColumn.HeaderText = "SpaceSize";
            this.spaceSizeDataGridViewTextBoxColumn.Name = "spaceSizeDataGridViewTextBoxColumn";
            this.spaceSizeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // radialSensorRangeDataGridViewTextBoxColumn
            // 
            this.radialSensorRangeDataGridViewTextBoxColumn.DataPropertyName = "RadialSensorRange";
            this.radialSensorRangeDataGridViewTextBoxColumn.HeaderText = "RadialSensorRange";
            this.radialSensorRangeDataGridViewTextBoxColumn.Name = "radialSensorRangeDataGridViewTextBoxColumn";
            this.radialSensorRangeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // betaConstDataGridViewTextBoxColumn
            // 
            this.betaConstDataGridViewTextBoxColumn.DataPropertyName = "BetaConst";
            this.betaConstDataGridViewTextBoxColumn.HeaderText = "BetaConst";
            this.betaConstDataGridViewTextBoxColumn.Name = "betaConstDataGridViewTextBoxColumn";
            this.betaConstDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // decayDataGridViewTextBoxColumn
            // 
            this.decayDataGridViewTextBoxColumn.DataPropertyName = "Decay";
            this.decayDataGridViewTextBoxColumn.HeaderText = "Decay";
            this.decayDataGridViewTextBoxColumn.Name = "decayDataGridViewTextBoxColumn";
            this.decayDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // desiredNoOfNeighborsDataGridViewTextBoxColumn
            // 
            this.desiredNoOfNeighborsDataGridViewTextBoxColumn.DataPropertyName = "DesiredNoOfNeighbors";
            this.desiredNoOfNeighborsDataGridViewTextBoxColumn.HeaderText = "DesiredNoOfNeighbors";
            this.desiredNoOfNeighborsDataGridViewTextBoxColumn.Name = "desiredNoOfNeighborsDataGridViewTextBoxColumn";
            this.desiredNoOfNeighborsDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // lucifierinEnhancementDataGridViewTextBoxColumn
            // 
            this.lucifierinEnhancementDataGridViewTextBoxColumn.DataPropertyName = "LucifierinEnhancement";
            this.lucifierinEnhancementDataGridViewTextBoxColumn.HeaderText = "LucifierinEnhancement";
            this.lucifierinEnhancementDataGridViewTextBoxColumn.Name = "lucifierinEnhancementDataGridViewTextBoxColumn";
            this.lucifierinEnhancementDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // useRandomizeEnhancementDataGridViewCheckBoxColumn
            // 
            this.useRandomizeEnhancementDataGridViewCheckBoxColumn.DataPropertyName = "UseRandomizeEnhancement";
            this.useRandomizeEnhancementDataGridViewCheckBoxColumn.HeaderText = "UseRandomizeEnhancement";
            this.useRandomizeEnhancementDataGridViewCheckBoxColumn.Name = "useRandomizeEnhancementDataGridViewCheckBoxColumn";
            this.useRandomizeEnhancementDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // stepSizeDataGridViewTextBoxColumn
            // 
            this.stepSizeDataGridViewTextBoxColumn.DataPropertyName = "StepSize";
            this.stepSizeDataGridViewTextBoxColumn.HeaderText = "StepSize";
            this.stepSizeDataGridViewTextBoxColumn.Name = "stepSizeDataGridViewTextBoxColumn";
            this.stepSizeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // createDateDataGridViewTextBoxColumn
            // 
            this.createDateDataGridViewTextBoxColumn.DataPropertyName = "CreateDate";
            this.createDateDataGridViewTextBoxColumn.HeaderText = "CreateDate";
            this.createDateDataGridViewTextBoxColumn.Name = "createDateDataGridViewTextBoxColumn";
            this.createDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // endDateDataGridViewTextBoxColumn
            // 
            this.endDateDataGridViewTextBoxColumn.DataPropertyName = "EndDate";
            this.endDateDataGridViewTextBoxColumn.HeaderText = "EndDate";
            this.endDateDataGridViewTextBoxColumn.Name = "endDateDataGridViewTextBoxColumn";
            this.endDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // gsoVerDataGridViewTextBoxColumn
            // 
            this.gsoVerDataGridViewTextBoxColumn.DataPropertyName = "GsoVer";
            this.gsoVerDataGridViewTextBoxColumn.HeaderText = "GsoVer";
            this.gsoVerDataGridViewTextBoxColumn.Name = "gsoVerDataGridViewTextBoxColumn";
            this.gsoVerDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // perfKpDataGridViewTextBoxColumn
            // 
            this.perfKpDataGridViewTextBoxColumn.DataPropertyName = "PerfKp";
            this.perfKpDataGridViewTextBoxColumn.HeaderText = "PerfKp";
            this.perfKpDataGridViewTextBoxColumn.Name = "perfKpDataGridViewTextBoxColumn";
            this.perfKpDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // perfTestsBindingSource
            // 
            this.perfTestsBindingSource.AllowNew = false;
            this.perfTestsBindingSource.DataSource = typeof(nGSO.Model.PerfTests);
            // 
            // perfTestIdDataGridViewTextBoxColumn1
            // 
            this.perfTestIdDataGridViewTextBoxColumn1.DataPropertyName = "PerfTestId";
            this.perfTestIdDataGridViewTextBoxColumn1.HeaderText = "PerfTestId";
            this.perfTestIdDataGridViewTextBoxColumn1.Name = "perfTestIdDataGridViewTextBoxColumn1";
            this.perfTestIdDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // weightDataGridViewTextBoxColumn
            // 
            this.weightDataGridViewTextBoxColumn.DataPropertyName = "Weight";
            this.weightDataGridViewTextBoxColumn.HeaderText = "Weight";
            this.weightDataGridViewTextBoxColumn.Name = "weightDataGridViewTextBoxColumn";
            this.weightDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // costDataGridViewTextBoxColumn
            // 
            this.costDataGridViewTextBoxColumn.DataPropertyName = "Cost";
            this.costDataGridViewTextBoxColumn.HeaderText = "Cost";
            this.costDataGridViewTextBoxColumn.Name = "costDataGridViewTextBoxColumn";
            this.costDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // isOptimumDataGridViewCheckBoxColumn
            // 
            this.isOptimumDataGridViewCheckBoxColumn.DataPropertyName = "IsOptimum";
            this.isOptimumDataGridViewCheckBoxColumn.HeaderText = "IsOptimum";
            this.isOptimumDataGridViewCheckBoxColumn.Name = "isOptimumDataGridViewCheckBoxColumn";
            this.isOptimumDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // testAttemptDataGridViewTextBoxColumn
            // 
            this.testAttemptDataGridViewTextBoxColumn.DataPropertyName = "TestAttempt";
            this.testAttemptDataGridViewTextBoxColumn.HeaderText = "TestAttempt";
            this.testAttemptDataGridViewTextBoxColumn.Name = "testAttemptDataGridViewTextBoxColumn";
            this.testAttemptDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // solutionIdDataGridViewTextBoxColumn
            // 
            this.solutionIdDataGridViewTextBoxColumn.DataPropertyName = "SolutionId";
            this.solutionIdDataGridViewTextBoxColumn.HeaderText = "SolutionId";
            this.solutionIdDataGridViewTextBoxColumn.Name = "solutionIdDataGridViewTextBoxColumn";
            this.solutionIdDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Effecinity
            // 
            this.Effecinity.DataPropertyName = "Effecinity";
            this.Effecinity.HeaderText = "Effecinity";
            this.Effecinity.Name = "Effecinity";
            this.Effecinity.ReadOnly = true;
            // 
            // EncodedSolution
            // 
            this.EncodedSolution.DataPropertyName = "EncodedSolution";
            this.EncodedSolution.HeaderText = "EncodedSolution";
            this.EncodedSolution.Name = "EncodedSolution";
            this.EncodedSolution.ReadOnly = true;
            // 
            // Neighbours
            // 
            this.Neighbours.DataPropertyName = "Neighbours";
            this.Neighbours.HeaderText = "Neighbours";
            this.Neighbours.Name = "Neighbours";
            this.Neighbours.ReadOnly = true;
            // 
            // KPRaport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 509);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grvKPTestDetails);
            this.Controls.Add(this.grvKpTests);
            this.Name = "KPRaport";
            this.Text = "KPRaport";
            ((System.ComponentModel.ISupportInitialize)(this.grvKpTests)).EndInit();
            this.tblDetails.ResumeLayout(false);
            this.tblDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvKPTestDetails)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingKpDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.perfKpBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.perfTestsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView grvKpTests;
        private System.Windows.Forms.BindingSource perfTestsBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn perfTestIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn functionKeyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn populationDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn defaultLuminescenceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn maxIterationsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dimsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn spaceSizeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn radialSensorRangeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn defaultNeighborhoodSensorRangeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn betaConstDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn decayDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn desiredNoOfNeighborsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lucifierinEnhancementDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn useRandomizeEnhancementDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stepSizeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn createDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn endDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gsoVerDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn perfKpDataGridViewTextBoxColumn;
        private System.Windows.Forms.TableLayoutPanel tblDetails;
        private System.Windows.Forms.TextBox tbxsuccessTests;
        private System.Windows.Forms.TextBox tbxFirstSolutionInTest;
        private System.Windows.Forms.TextBox tbxCorrectSolutions;
        private System.Windows.Forms.TextBox tbxBestSolution;
        private System.Windows.Forms.TextBox tbxNumberOfSolutions;
        private System.Windows.Forms.Label lblNumberOfTests;
        private System.Windows.Forms.Label lblTotalSolutions;
        private System.Windows.Forms.Label lblBestSolution;
        private System.Windows.Forms.Label lblCorrectSolutions;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbxNumberOfTests;
        private System.Windows.Forms.BindingSource bindingKpDetails;
        private System.Windows.Forms.Label lblCosts;
        private System.Windows.Forms.TextBox tbxCosts;
        private System.Windows.Forms.Label lblWeights;
        private System.Windows.Forms.TextBox tbxWeights;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxMaxCapacity;
        private System.Windows.Forms.Label lblDesiredCost;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.DataGridView grvKPTestDetails;
        private System.Windows.Forms.BindingSource perfKpBindingSource;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn perfTestIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn weightDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn costDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isOptimumDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn testAttemptDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn solutionIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Effecinity;
        private System.Windows.Forms.DataGridViewTextBoxColumn EncodedSolution;
        private System.Windows.Forms.DataGridViewTextBoxColumn Neighbours;
    }
}
