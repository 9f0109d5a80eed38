namespace SystemMonitor.Controls
{
    partial class QaChecklistUserControl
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvChecklist = new System.Windows.Forms.DataGridView();
            this.btnValidate = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.chbValidationEnabled = new System.Windows.Forms.CheckBox();
            this.btnSaveAs = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.cobSettingsFiles = new System.Windows.Forms.ComboBox();
            this.btnFactory = new System.Windows.Forms.Button();
            this.FactoryTimer = new System.Windows.Forms.Timer(this.components);
            this.pbfactory = new System.Windows.Forms.ProgressBar();
            this.gbBcmId = new System.Windows.Forms.GroupBox();
            this.rb122 = new System.Windows.Forms.RadioButton();
            this.rb112 = new System.Windows.Forms.RadioButton();
            this.rb102 = new System.Windows.Forms.RadioButton();
            this.rb1C2 = new System.Windows.Forms.RadioButton();
            this.gbExternalCan = new System.Windows.Forms.GroupBox();
            this.btnCheckExternal = new System.Windows.Forms.Button();
            this.lblExternal = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChecklistDisplayName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChecklistDefaulValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChecklistValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChecklistValid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChecklist)).BeginInit();
            this.gbBcmId.SuspendLayout();
            this.gbExternalCan.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvChecklist
            // 
            this.dgvChecklist.AllowUserToAddRows = false;
            this.dgvChecklist.AllowUserToDeleteRows = false;
            this.dgvChecklist.AllowUserToResizeColumns = false;
            this.dgvChecklist.AllowUserToResizeRows = false;
            this.dgvChecklist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvChecklist.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvChecklist.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvChecklist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChecklist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ChecklistDisplayName,
            this.ChecklistDefaulValue,
            this.ChecklistValue,
            this.ChecklistValid});
            this.dgvChecklist.Location = new System.Drawing.Point(9, 18);
            this.dgvChecklist.Name = "dgvChecklist";
            this.dgvChecklist.ReadOnly = true;
            this.dgvChecklist.RowHeadersVisible = false;
            this.dgvChecklist.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvChecklist.Size = new System.Drawing.Size(1000, 540);
            this.dgvChecklist.TabIndex = 0;
            this.dgvChecklist.SelectionChanged += new System.EventHandler(this.dgvChecklist_SelectionChanged);
            // 
            // btnValidate
            // 
            this.btnValidate.Enabled = false;
            this.btnValidate.Location = new System.Drawing.Point(1020, 160);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new System.Drawing.Size(115, 35);
            this.btnValidate.TabIndex = 181;
            this.btnValidate.Text = "Validate";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new System.EventHandler(this.btnValidate_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Location = new System.Drawing.Point(1020, 231);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(115, 35);
            this.btnPrint.TabIndex = 182;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // chbValidationEnabled
            // 
            this.chbValidationEnabled.AutoSize = true;
            this.chbValidationEnabled.Checked = true;
            this.chbValidationEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbValidationEnabled.Location = new System.Drawing.Point(1023, 313);
            this.chbValidationEnabled.Name = "chbValidationEnabled";
            this.chbValidationEnabled.Size = new System.Drawing.Size(114, 17);
            this.chbValidationEnabled.TabIndex = 183;
            this.chbValidationEnabled.Text = "Validation Enabled";
            this.chbValidationEnabled.UseVisualStyleBackColor = true;
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Enabled = false;
            this.btnSaveAs.Location = new System.Drawing.Point(1020, 272);
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(115, 35);
            this.btnSaveAs.TabIndex = 184;
            this.btnSaveAs.Text = "Save As...";
            this.btnSaveAs.UseVisualStyleBackColor = true;
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // cobSettingsFiles
            // 
            this.cobSettingsFiles.FormattingEnabled = true;
            this.cobSettingsFiles.Location = new System.Drawing.Point(1020, 18);
            this.cobSettingsFiles.Name = "cobSettingsFiles";
            this.cobSettingsFiles.Size = new System.Drawing.Size(243, 21);
            this.cobSettingsFiles.TabIndex = 185;
            this.cobSettingsFiles.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // btnFactory
            // 
            this.btnFactory.Enabled = false;
            this.btnFactory.Location = new System.Drawing.Point(1020, 119);
            this.btnFactory.Margin = new System.Windows.Forms.Padding(2);
            this.btnFactory.Name = "btnFactory";
            this.btnFactory.Size = new System.Drawing.Size(115, 35);
            this.btnFactory.TabIndex = 186;
            this.btnFactory.Text = "Factory Settings";
            this.btnFactory.UseVisualStyleBackColor = true;
            this.btnFactory.Click += new System.EventHandler(this.btnFactory_Click);
            // 
            // FactoryTimer
            // 
            this.FactoryTimer.Tick += new System.EventHandler(this.FactoryTimer_Tick);
            // 
            // pbfactory
            // 
            this.pbfactory.Location = new System.Drawing.Point(1022, 146);
            this.pbfactory.Margin = new System.Windows.Forms.Padding(2);
            this.pbfactory.Maximum = 25;
            this.pbfactory.Name = "pbfactory";
            this.pbfactory.Size = new System.Drawing.Size(111, 8);
            this.pbfactory.Step = 1;
            this.pbfactory.TabIndex = 187;
            this.pbfactory.Visible = false;
            // 
            // gbBcmId
            // 
            this.gbBcmId.Controls.Add(this.rb122);
            this.gbBcmId.Controls.Add(this.rb112);
            this.gbBcmId.Controls.Add(this.rb102);
            this.gbBcmId.Controls.Add(this.rb1C2);
            this.gbBcmId.Location = new System.Drawing.Point(1020, 45);
            this.gbBcmId.Name = "gbBcmId";
            this.gbBcmId.Size = new System.Drawing.Size(112, 69);
            this.gbBcmId.TabIndex = 188;
            this.gbBcmId.TabStop = false;
            this.gbBcmId.Text = "Change Bcm Id";
            // 
            // rb122
            // 
            this.rb122.AutoSize = true;
            this.rb122.Location = new System.Drawing.Point(57, 43);
            this.rb122.Name = "rb122";
            this.rb122.Size = new System.Drawing.Size(43, 17);
            this.rb122.TabIndex = 3;
            this.rb122.Text = "122";
            this.rb122.UseVisualStyleBackColor = true;
            this.rb122.CheckedChanged += new System.EventHandler(this.BcmId_CheckedChanged);
            // 
            // rb112
            // 
            this.rb112.AutoSize = true;
            this.rb112.Location = new System.Drawing.Point(7, 43);
            this.rb112.Name = "rb112";
            this.rb112.Size = new System.Drawing.Size(43, 17);
            this.rb112.TabIndex = 2;
            this.rb112.Text = "112";
            this.rb112.UseVisualStyleBackColor = true;
            this.rb112.CheckedChanged += new System.EventHandler(this.BcmId_CheckedChanged);
            // 
            // rb102
            // 
            this.rb102.AutoSize = true;
            this.rb102.Location = new System.Drawing.Point(57, 20);
            this.rb102.Name = "rb102";
            this.rb102.Size = new System.Drawing.Size(43, 17);
            this.rb102.TabIndex = 1;
            this.rb102.Text = "102";
            this.rb102.UseVisualStyleBackColor = true;
            this.rb102.CheckedChanged += new System.EventHandler(this.BcmId_CheckedChanged);
            // 
            // rb1C2
            // 
            this.rb1C2.AutoSize = true;
            this.rb1C2.Checked = true;
            this.rb1C2.Location = new System.Drawing.Point(7, 20);
            this.rb1C2.Name = "rb1C2";
            this.rb1C2.Size = new System.Drawing.Size(44, 17);
            this.rb1C2.TabIndex = 0;
            this.rb1C2.TabStop = true;
            this.rb1C2.Text = "1C2";
            this.rb1C2.UseVisualStyleBackColor = true;
            this.rb1C2.CheckedChanged += new System.EventHandler(this.BcmId_CheckedChanged);
            // 
            // gbExternalCan
            // 
            this.gbExternalCan.Controls.Add(this.btnCheckExternal);
            this.gbExternalCan.Controls.Add(this.lblExternal);
            this.gbExternalCan.Controls.Add(this.label1);
            this.gbExternalCan.Location = new System.Drawing.Point(1020, 345);
            this.gbExternalCan.Name = "gbExternalCan";
            this.gbExternalCan.Size = new System.Drawing.Size(121, 72);
            this.gbExternalCan.TabIndex = 190;
            this.gbExternalCan.TabStop = false;
            this.gbExternalCan.Text = "Test External CAN";
            // 
            // btnCheckExternal
            // 
            this.btnCheckExternal.Location = new System.Drawing.Point(25, 43);
            this.btnCheckExternal.Name = "btnCheckExternal";
            this.btnCheckExternal.Size = new System.Drawing.Size(75, 23);
            this.btnCheckExternal.TabIndex = 2;
            this.btnCheckExternal.Text = "Check";
            this.btnCheckExternal.UseVisualStyleBackColor = true;
            this.btnCheckExternal.Click += new System.EventHandler(this.btnCheckExternal_Click);
            // 
            // lblExternal
            // 
            this.lblExternal.BackColor = System.Drawing.Color.Red;
            this.lblExternal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblExternal.Location = new System.Drawing.Point(54, 20);
            this.lblExternal.Name = "lblExternal";
            this.lblExternal.Size = new System.Drawing.Size(63, 16);
            this.lblExternal.TabIndex = 1;
            this.lblExternal.Text = "N/A";
            this.lblExternal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "0x730:";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Setting";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn1.HeaderText = "Setting";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 300;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "DefaultValue";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn2.HeaderText = "Default Value/Threshold";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 100;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 200;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Value";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn3.HeaderText = "Value";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "IsValid";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn4.HeaderText = "Pass/Fail";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 70;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 70;
            // 
            // ChecklistDisplayName
            // 
            this.ChecklistDisplayName.DataPropertyName = "Setting";
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ChecklistDisplayName.DefaultCellStyle = dataGridViewCellStyle6;
            this.ChecklistDisplayName.HeaderText = "Setting";
            this.ChecklistDisplayName.Name = "ChecklistDisplayName";
            this.ChecklistDisplayName.ReadOnly = true;
            this.ChecklistDisplayName.Width = 300;
            // 
            // ChecklistDefaulValue
            // 
            this.ChecklistDefaulValue.DataPropertyName = "DefaultValue";
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ChecklistDefaulValue.DefaultCellStyle = dataGridViewCellStyle7;
            this.ChecklistDefaulValue.HeaderText = "Default Value/Threshold";
            this.ChecklistDefaulValue.MinimumWidth = 100;
            this.ChecklistDefaulValue.Name = "ChecklistDefaulValue";
            this.ChecklistDefaulValue.ReadOnly = true;
            this.ChecklistDefaulValue.Width = 200;
            // 
            // ChecklistValue
            // 
            this.ChecklistValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ChecklistValue.DataPropertyName = "Value";
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ChecklistValue.DefaultCellStyle = dataGridViewCellStyle8;
            this.ChecklistValue.HeaderText = "Value";
            this.ChecklistValue.Name = "ChecklistValue";
            this.ChecklistValue.ReadOnly = true;
            // 
            // ChecklistValid
            // 
            this.ChecklistValid.DataPropertyName = "Result";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ChecklistValid.DefaultCellStyle = dataGridViewCellStyle9;
            this.ChecklistValid.HeaderText = "Result";
            this.ChecklistValid.MinimumWidth = 50;
            this.ChecklistValid.Name = "ChecklistValid";
            this.ChecklistValid.ReadOnly = true;
            this.ChecklistValid.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ChecklistValid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ChecklistValid.Width = 50;
            // 
            // QaChecklistUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.gbExternalCan);
            this.Controls.Add(this.gbBcmId);
            this.Controls.Add(this.pbfactory);
            this.Controls.Add(this.btnFactory);
            this.Controls.Add(this.cobSettingsFiles);
            this.Controls.Add(this.btnSaveAs);
            this.Controls.Add(this.chbValidationEnabled);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnValidate);
            this.Controls.Add(this.dgvChecklist);
            this.Name = "QaChecklistUserControl";
            this.Size = new System.Drawing.Size(1268, 837);
            this.Load += new System.EventHandler(this.QaChecklistUserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChecklist)).EndInit();
            this.gbBcmId.ResumeLayout(false);
            this.gbBcmId.PerformLayout();
            this.gbExternalCan.ResumeLayout(false);
            this.gbExternalCan.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgvChecklist;
        private System.Windows.Forms.Button btnValidate;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.CheckBox chbValidationEnabled;
        private System.Windows.Forms.Button btnSaveAs;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.ComboBox cobSettingsFiles;
        private System.Windows.Forms.Button btnFactory;
        private System.Windows.Forms.Timer FactoryTimer;
        private System.Windows.Forms.ProgressBar pbfactory;
        private System.Windows.Forms.GroupBox gbBcmId;
        private System.Windows.Forms.RadioButton rb122;
        private System.Windows.Forms.RadioButton rb112;
        private System.Windows.Forms.RadioButton rb102;
        private System.Windows.Forms.RadioButton rb1C2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChecklistDisplayName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChecklistDefaulValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChecklistValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChecklistValid;
        private System.Windows.Forms.GroupBox gbExternalCan;
        private System.Windows.Forms.Button btnCheckExternal;
        private System.Windows.Forms.Label lblExternal;
        private System.Windows.Forms.Label label1;
    }
}
