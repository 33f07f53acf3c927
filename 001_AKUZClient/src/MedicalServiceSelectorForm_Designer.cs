/*
 * Builds and lays out the form's controls. A link box for the service sits at the top, above an
 * information group with name, contract, catalog cost, editable cost and count. Below are the
 * total, a date picker and a check box, then a horizontal splitter. Its upper part holds the
 * template tree beside a read-only parameter list, and its lower part holds the included-services
 * list. The constructor calls InitializeComponent, which also wires the control events to the
 * handlers in the form's main code.
 */
namespace AKUZ.Client
{
	partial class MedicalServiceSelectorForm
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
			// Disposes the designer container only on explicit disposal, then lets the base
			// release the rest.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.MedicalServiceLabel = new System.Windows.Forms.Label();
			this.MedicalServiceAKUZLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.TemplateTreeControl = new AnalysisTemplateControl();
			this.IncludeServiceListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.InformationgroupBox = new System.Windows.Forms.GroupBox();
			this.CostLabel = new PriteTra.UI.DbcLabel();
			this.label2 = new System.Windows.Forms.Label();
			this.CostDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.ServiceCountNumericUpDown = new PriteTra.UI.DbcNumericUpDown();
			this.label9 = new System.Windows.Forms.Label();
			this.ContractLabel = new PriteTra.UI.DbcLabel();
			this.NameServiceLabel = new PriteTra.UI.DbcLabel();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.TotalCostlabel = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.ServicesLibListView = new PriteTra.UI.VCLibListView();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.UsedSeparatelyCheckBox = new PriteTra.UI.DbcCheckBox();
			this.CurrentTimePicker = new System.Windows.Forms.DateTimePicker();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.InformationgroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ServiceCountNumericUpDown)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.SuspendLayout();
			// 
			// MedicalServiceLabel
			// 
			this.MedicalServiceLabel.AutoSize = true;
			this.MedicalServiceLabel.Location = new System.Drawing.Point(6, 11);
			this.MedicalServiceLabel.Name = "MedicalServiceLabel";
			this.MedicalServiceLabel.Size = new System.Drawing.Size(43, 13);
			this.MedicalServiceLabel.TabIndex = 4;
			this.MedicalServiceLabel.Text = "Услуга";
			// 
			// MedicalServiceAKUZLinkBox
			// 
			this.MedicalServiceAKUZLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.MedicalServiceAKUZLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MedicalServiceAKUZLinkBox.EnteredText = "";
			this.MedicalServiceAKUZLinkBox.Location = new System.Drawing.Point(56, 8);
			this.MedicalServiceAKUZLinkBox.Name = "MedicalServiceAKUZLinkBox";
			this.MedicalServiceAKUZLinkBox.Size = new System.Drawing.Size(810, 20);
			this.MedicalServiceAKUZLinkBox.TabIndex = 5;
			this.MedicalServiceAKUZLinkBox.OnEdited += new System.EventHandler(this.MedicalServiceAKUZLinkBox_OnEdited);
			this.MedicalServiceAKUZLinkBox.OnSelecting += new System.EventHandler(this.MedicalServiceAKUZLinkBox_OnSelecting);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(3, 16);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.TemplateTreeControl);
			this.splitContainer1.Panel1MinSize = 1;
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.IncludeServiceListView);
			this.splitContainer1.Size = new System.Drawing.Size(870, 288);
			this.splitContainer1.SplitterDistance = 417;
			this.splitContainer1.TabIndex = 6;
			// 
			// TemplateTreeControl
			// 
			this.TemplateTreeControl.DisplayAttributes = null;
			this.TemplateTreeControl.DisplayFormat = null;
			this.TemplateTreeControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.TemplateTreeControl.IsolationLevel = System.Data.IsolationLevel.Unspecified;
			this.TemplateTreeControl.Location = new System.Drawing.Point(0, 0);
			this.TemplateTreeControl.Name = "TemplateTreeControl";
			this.TemplateTreeControl.ShowErrorsForm = true;
			this.TemplateTreeControl.Size = new System.Drawing.Size(417, 288);
			this.TemplateTreeControl.TabIndex = 0;
			this.TemplateTreeControl.OnEdited += new System.EventHandler(this.TemplateTreeControl_OnEdited);
			// 
			// IncludeServiceListView
			// 
			this.IncludeServiceListView.CanAddObjects = false;
			this.IncludeServiceListView.CanDeleteObjects = false;
			this.IncludeServiceListView.CanOpenObjects = false;
			this.IncludeServiceListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader5});
			this.IncludeServiceListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.IncludeServiceListView.FullRowSelect = true;
			this.IncludeServiceListView.HideSelection = false;
			this.IncludeServiceListView.Location = new System.Drawing.Point(0, 0);
			this.IncludeServiceListView.MultiSelect = false;
			this.IncludeServiceListView.Name = "IncludeServiceListView";
			this.IncludeServiceListView.SelectedObject = null;
			this.IncludeServiceListView.Size = new System.Drawing.Size(449, 288);
			this.IncludeServiceListView.StyleType = null;
			this.IncludeServiceListView.TabIndex = 0;
			this.IncludeServiceListView.UseCompatibleStateImageBehavior = false;
			this.IncludeServiceListView.View = System.Windows.Forms.View.Details;
			this.IncludeServiceListView.ViewFilter = null;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Наименование";
			this.columnHeader1.Width = 150;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Стоимость";
			this.columnHeader2.Width = 118;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Стоимость по справочнику";
			this.columnHeader5.Width = 156;
			// 
			// InformationgroupBox
			// 
			this.InformationgroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.InformationgroupBox.Controls.Add(this.CostLabel);
			this.InformationgroupBox.Controls.Add(this.label2);
			this.InformationgroupBox.Controls.Add(this.CostDbcTextBox);
			this.InformationgroupBox.Controls.Add(this.label8);
			this.InformationgroupBox.Controls.Add(this.ServiceCountNumericUpDown);
			this.InformationgroupBox.Controls.Add(this.label9);
			this.InformationgroupBox.Controls.Add(this.ContractLabel);
			this.InformationgroupBox.Controls.Add(this.NameServiceLabel);
			this.InformationgroupBox.Controls.Add(this.label4);
			this.InformationgroupBox.Controls.Add(this.label3);
			this.InformationgroupBox.Controls.Add(this.label6);
			this.InformationgroupBox.Controls.Add(this.label5);
			this.InformationgroupBox.Location = new System.Drawing.Point(9, 34);
			this.InformationgroupBox.Name = "InformationgroupBox";
			this.InformationgroupBox.Size = new System.Drawing.Size(872, 71);
			this.InformationgroupBox.TabIndex = 10;
			this.InformationgroupBox.TabStop = false;
			this.InformationgroupBox.Text = "Информация о услуге";
			// 
			// CostLabel
			// 
			this.CostLabel.AutoSize = true;
			this.CostLabel.Location = new System.Drawing.Point(251, 46);
			this.CostLabel.Name = "CostLabel";
			this.CostLabel.Size = new System.Drawing.Size(10, 13);
			this.CostLabel.TabIndex = 20;
			this.CostLabel.Text = "!";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 46);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(180, 13);
			this.label2.TabIndex = 19;
			this.label2.Text = "Стоимость услуги по справочнику";
			// 
			// CostDbcTextBox
			// 
			this.CostDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CostDbcTextBox.Location = new System.Drawing.Point(673, 43);
			this.CostDbcTextBox.Name = "CostDbcTextBox";
			this.CostDbcTextBox.Size = new System.Drawing.Size(56, 20);
			this.CostDbcTextBox.TabIndex = 15;
			this.CostDbcTextBox.TabStop = false;
			this.CostDbcTextBox.OnEdited += new System.EventHandler(this.CostDbcTextBox_OnEdited);
			// 
			// label8
			// 
			this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(501, 46);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(162, 13);
			this.label8.TabIndex = 14;
			this.label8.Text = "Стоимость услуги по договору";
			// 
			// ServiceCountNumericUpDown
			// 
			this.ServiceCountNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ServiceCountNumericUpDown.Location = new System.Drawing.Point(821, 43);
			this.ServiceCountNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.ServiceCountNumericUpDown.Name = "ServiceCountNumericUpDown";
			this.ServiceCountNumericUpDown.Size = new System.Drawing.Size(45, 20);
			this.ServiceCountNumericUpDown.TabIndex = 13;
			this.ServiceCountNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ServiceCountNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.ServiceCountNumericUpDown.OnEdited += new System.EventHandler(this.ServiceCountNumericUpDown_OnEdited);
			// 
			// label9
			// 
			this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(773, 46);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(41, 13);
			this.label9.TabIndex = 12;
			this.label9.Text = "Кол-во";
			// 
			// ContractLabel
			// 
			this.ContractLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ContractLabel.AutoSize = true;
			this.ContractLabel.Location = new System.Drawing.Point(590, 20);
			this.ContractLabel.Name = "ContractLabel";
			this.ContractLabel.Size = new System.Drawing.Size(10, 13);
			this.ContractLabel.TabIndex = 10;
			this.ContractLabel.Text = "!";
			// 
			// NameServiceLabel
			// 
			this.NameServiceLabel.AutoSize = true;
			this.NameServiceLabel.Location = new System.Drawing.Point(95, 20);
			this.NameServiceLabel.Name = "NameServiceLabel";
			this.NameServiceLabel.Size = new System.Drawing.Size(10, 13);
			this.NameServiceLabel.TabIndex = 1;
			this.NameServiceLabel.Text = "!";
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(740, 46);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(27, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "руб.";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(321, 46);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(27, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "руб.";
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(501, 20);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(51, 13);
			this.label6.TabIndex = 0;
			this.label6.Text = "Договор";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 20);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(83, 13);
			this.label5.TabIndex = 0;
			this.label5.Text = "Наименование";
			// 
			// TotalCostlabel
			// 
			this.TotalCostlabel.AutoSize = true;
			this.TotalCostlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.TotalCostlabel.Location = new System.Drawing.Point(260, 113);
			this.TotalCostlabel.Name = "TotalCostlabel";
			this.TotalCostlabel.Size = new System.Drawing.Size(11, 13);
			this.TotalCostlabel.TabIndex = 21;
			this.TotalCostlabel.Text = "!";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label7.Location = new System.Drawing.Point(16, 112);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(128, 13);
			this.label7.TabIndex = 16;
			this.label7.Text = "Итого за все услуги";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.splitContainer1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(876, 307);
			this.groupBox1.TabIndex = 11;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Включенные параметры";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.ServicesLibListView);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.Location = new System.Drawing.Point(0, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(876, 84);
			this.groupBox2.TabIndex = 12;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Дополнительные услуги";
			// 
			// ServicesLibListView
			// 
			this.ServicesLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader7,
            this.columnHeader4,
            this.columnHeader6});
			this.ServicesLibListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ServicesLibListView.FullRowSelect = true;
			this.ServicesLibListView.HideSelection = false;
			this.ServicesLibListView.Location = new System.Drawing.Point(3, 16);
			this.ServicesLibListView.MultiSelect = false;
			this.ServicesLibListView.Name = "ServicesLibListView";
			this.ServicesLibListView.SelectedObject = null;
			this.ServicesLibListView.Size = new System.Drawing.Size(870, 65);
			this.ServicesLibListView.StyleType = null;
			this.ServicesLibListView.TabIndex = 1;
			this.ServicesLibListView.UseCompatibleStateImageBehavior = false;
			this.ServicesLibListView.View = System.Windows.Forms.View.Details;
			this.ServicesLibListView.ViewFilter = null;
			this.ServicesLibListView.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.ServicesLibListView_OnAdd);
			this.ServicesLibListView.OnOpen += new PriteTra.UI.DbcListViewCancelEventHandler(this.ServicesLibListView_OnOpen);
			this.ServicesLibListView.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.ServicesLibListView_OnDel);
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Наименование";
			this.columnHeader3.Width = 199;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "Количество";
			this.columnHeader7.Width = 158;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Стоимость";
			this.columnHeader4.Width = 197;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Стоимость по справочнику";
			this.columnHeader6.Width = 156;
			// 
			// UsedSeparatelyCheckBox
			// 
			this.UsedSeparatelyCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.UsedSeparatelyCheckBox.AutoSize = true;
			this.UsedSeparatelyCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.UsedSeparatelyCheckBox.Location = new System.Drawing.Point(693, 112);
			this.UsedSeparatelyCheckBox.Name = "UsedSeparatelyCheckBox";
			this.UsedSeparatelyCheckBox.Size = new System.Drawing.Size(189, 17);
			this.UsedSeparatelyCheckBox.TabIndex = 22;
			this.UsedSeparatelyCheckBox.Text = "Разбивать на отдельные услуги";
			this.UsedSeparatelyCheckBox.UseVisualStyleBackColor = true;
			// 
			// CurrentTimePicker
			// 
			this.CurrentTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CurrentTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.CurrentTimePicker.Location = new System.Drawing.Point(570, 110);
			this.CurrentTimePicker.Name = "CurrentTimePicker";
			this.CurrentTimePicker.Size = new System.Drawing.Size(117, 20);
			this.CurrentTimePicker.TabIndex = 23;
			this.CurrentTimePicker.ValueChanged += new System.EventHandler(this.CurrentTimePicker_ValueChanged);
			// 
			// splitContainer2
			// 
			this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer2.Location = new System.Drawing.Point(5, 137);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.groupBox1);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.groupBox2);
			this.splitContainer2.Size = new System.Drawing.Size(876, 401);
			this.splitContainer2.SplitterDistance = 307;
			this.splitContainer2.SplitterWidth = 10;
			this.splitContainer2.TabIndex = 24;
			// 
			// MedicalServiceSelectorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer2);
			this.Controls.Add(this.CurrentTimePicker);
			this.Controls.Add(this.UsedSeparatelyCheckBox);
			this.Controls.Add(this.TotalCostlabel);
			this.Controls.Add(this.InformationgroupBox);
			this.Controls.Add(this.MedicalServiceAKUZLinkBox);
			this.Controls.Add(this.MedicalServiceLabel);
			this.Controls.Add(this.label7);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MinimumSize = new System.Drawing.Size(885, 541);
			this.Name = "MedicalServiceSelectorForm";
			this.Size = new System.Drawing.Size(885, 541);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.InformationgroupBox.ResumeLayout(false);
			this.InformationgroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ServiceCountNumericUpDown)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.Label MedicalServiceLabel;
		/// <summary>
		/// Raises OnEdited, which rebuilds the template and parameters.
		/// </summary>
		private PriteTra.UI.VCLibLinkBox MedicalServiceAKUZLinkBox;
		private System.Windows.Forms.SplitContainer splitContainer1;
		/// <summary>
		/// Its OnEdited handler rebuilds parameters from the root node.
		/// </summary>
		private AnalysisTemplateControl TemplateTreeControl;
		private PriteTra.UI.VCLibListView IncludeServiceListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.GroupBox InformationgroupBox;
		private PriteTra.UI.DbcLabel NameServiceLabel;
		private System.Windows.Forms.Label label5;
		private PriteTra.UI.DbcLabel ContractLabel;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.DbcTextBox CostDbcTextBox;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private PriteTra.UI.DbcNumericUpDown ServiceCountNumericUpDown;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		/// <summary>
		/// Its OnAdd, OnOpen and OnDel events manage included services.
		/// </summary>
		private PriteTra.UI.VCLibListView ServicesLibListView;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private PriteTra.UI.DbcLabel CostLabel;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label TotalCostlabel;
		private PriteTra.UI.DbcCheckBox UsedSeparatelyCheckBox;
		/// <summary>
		/// Its ValueChanged handler reprices parameters once the first refresh has passed.
		/// </summary>
		private System.Windows.Forms.DateTimePicker CurrentTimePicker;
		private System.Windows.Forms.SplitContainer splitContainer2;
	}
}
