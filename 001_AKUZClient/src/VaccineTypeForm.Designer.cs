namespace AKUZ.Client
{
	partial class VaccineTypeForm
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

		#region Компонент Windows Form

		/// <summary> 
		/// Требуемый метод для поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VaccineTypeForm));
			this.DictionaryBaseFormForm = new AKUZ.Client.DictionaryBaseForm();
			this.InfectionListView = new PriteTra.UI.VCLibListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.VaccineInfoTextBox = new PriteTra.UI.DbcTextBox();
			this.NameLabel = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// InfectionListView
			// 
			this.InfectionListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
			this.InfectionListView.FocusColor = System.Drawing.SystemColors.Info;
			this.InfectionListView.FormContext = "";
			this.InfectionListView.FullRowSelect = true;
			this.InfectionListView.GridLines = true;
			this.InfectionListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.InfectionListView.HideSelection = false;
			this.InfectionListView.Location = new System.Drawing.Point(96, 61);
			this.InfectionListView.MultiSelect = false;
			this.InfectionListView.Name = "InfectionListView";
			this.InfectionListView.ParentControl = null;
			this.InfectionListView.SelectedObject = null;
			this.InfectionListView.ShowItemToolTips = true;
			this.InfectionListView.Size = new System.Drawing.Size(354, 86);
			this.InfectionListView.TabIndex = 1;
			this.InfectionListView.UseCompatibleStateImageBehavior = false;
			this.InfectionListView.View = System.Windows.Forms.View.Details;
			this.InfectionListView.ViewFilter = null;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Наименование";
			this.columnHeader1.Width = 339;
			// 
			// DictionaryBaseFormForm
			// 
			this.DictionaryBaseFormForm.FetchMode = PriteTra.UI.FetchMode.Default;
			this.DictionaryBaseFormForm.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.DictionaryBaseFormForm.Location = new System.Drawing.Point(5, 3);
			this.DictionaryBaseFormForm.MinimumSize = new System.Drawing.Size(321, 55);
			this.DictionaryBaseFormForm.Name = "DictionaryBaseFormForm";
			this.DictionaryBaseFormForm.ParentControl = null;
			this.DictionaryBaseFormForm.ShowErrorsForm = true;
			this.DictionaryBaseFormForm.Size = new System.Drawing.Size(445, 55);
			this.DictionaryBaseFormForm.TabIndex = 0;
			// 
			// VaccineInfoTextBox
			// 
			this.VaccineInfoTextBox.Location = new System.Drawing.Point(96, 153);
			this.VaccineInfoTextBox.Multiline = true;
			this.VaccineInfoTextBox.Name = "VaccineInfoTextBox";
			this.VaccineInfoTextBox.ParentControl = null;
			this.VaccineInfoTextBox.Size = new System.Drawing.Size(354, 72);
			this.VaccineInfoTextBox.TabIndex = 2;
			// 
			// NameLabel
			// 
			this.NameLabel.AutoSize = true;
			this.NameLabel.Location = new System.Drawing.Point(9, 63);
			this.NameLabel.Name = "NameLabel";
			this.NameLabel.Size = new System.Drawing.Size(59, 13);
			this.NameLabel.TabIndex = 108;
			this.NameLabel.Text = "Инфекции";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 153);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(87, 13);
			this.label1.TabIndex = 108;
			this.label1.Text = "Дополнительно";
			// 
			// VaccineTypeForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.NameLabel);
			this.Controls.Add(this.VaccineInfoTextBox);
			this.Controls.Add(this.DictionaryBaseFormForm);
			this.Controls.Add(this.InfectionListView);
			this.Controls.Add(this.label1);
			this.MinimumSize = new System.Drawing.Size(453, 228);
			this.Name = "VaccineTypeForm";
			this.Size = new System.Drawing.Size(453, 228);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

        private PriteTra.UI.VCLibListView InfectionListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private DictionaryBaseForm DictionaryBaseFormForm;
        private PriteTra.UI.DbcTextBox VaccineInfoTextBox;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Label label1;
	}
}
