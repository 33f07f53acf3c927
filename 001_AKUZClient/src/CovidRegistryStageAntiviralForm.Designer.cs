namespace AKUZ.Client
{
    public class CovidRegistryStageAntiviralForm : AKUZDataForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Редактируемый объект формы
		/// </summary>
		private AKUZ.Entities.COVID_REGISTRY_STAGE_ANTIVIRAL CovidRegistryStageAntiviral { get { return (AKUZ.Entities.COVID_REGISTRY_STAGE_ANTIVIRAL)this.DataObjectAtPath; } }

		/// <summary>
		/// Default ctor.
		/// </summary>
		public CovidRegistryStageAntiviralForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Перегруженный метод
		/// </summary>
		protected override void CustomInitControls()
        {

	        this.date_beginVCLibDateBox.SetDataPath(Entities.COVID_REGISTRY_STAGE_ANTIVIRAL.siadate_begin); this.Connect(this.date_beginVCLibDateBox);
	        this.date_endVCLibDateBox.SetDataPath(Entities.COVID_REGISTRY_STAGE_ANTIVIRAL.siadate_end); this.Connect(this.date_endVCLibDateBox);
	        this.drugVCLibLinkBox.SetDataPath(Entities.COVID_REGISTRY_STAGE_ANTIVIRAL.sipdrug); this.Connect(this.drugVCLibLinkBox);
	        this.day_amountAKUZNumBox.SetDataPath(Entities.COVID_REGISTRY_STAGE_ANTIVIRAL.siaday_amount); this.Connect(this.day_amountAKUZNumBox);
	        this.unwanted_reactionDbcTextBox.SetDataPath(Entities.COVID_REGISTRY_STAGE_ANTIVIRAL.siaunwanted_reaction); this.Connect(this.unwanted_reactionDbcTextBox);
			this.DrugTypeDbcComboBoxTbl.SetDataPath(Entities.COVID_REGISTRY_STAGE_ANTIVIRAL.sichDrugType);
			this.Connect(this.DrugTypeDbcComboBoxTbl);
		}

		/// <summary>
		/// Добавление атрибутов во фильтр выборки
		/// </summary>
		/// <returns>Коллекция путей</returns>
		public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
		{
			PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);

			paths.Add(AKUZ.Entities.COVID_REGISTRY_STAGE_ANTIVIRAL.sichDrugType);

			return paths;
		}

		/// <summary>
		/// Перегруженный метод
		/// </summary>
		public override void RefreshData()
		{
			this.DrugTypeDbcComboBoxTblRefreshControls();
			base.RefreshData();
		}
        #region Обработчики событий формы
        
		/// <summary>
		/// Обработка изменения вида препарата
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DrugTypeDbcComboBoxTbl_OnEdited(object sender, System.EventArgs e)
        {
            this.CovidRegistryStageAntiviral.drug = null;
            this.DrugTypeDbcComboBoxTblRefreshControls();            
            this.drugVCLibLinkBox.RefreshData();
        }

        /// <summary>
        /// Обновление контролов
        /// </summary>
        private void DrugTypeDbcComboBoxTblRefreshControls()
        {
            if (this.CovidRegistryStageAntiviral.DrugType.IsNull)
            {
				// Блокируем линкбокс
				this.drugVCLibLinkBox.ForceReadOnly = true;
            }
            else
            {
	            this.drugVCLibLinkBox.ForceReadOnly = false;
            }
        }
        /// <summary>
        /// Фильтрация выбираемых препаратов по критерию.
        /// </summary>
        private void drugVCLibLinkBox_OnSelecting(object sender, System.EventArgs e)
        {
	        this.drugVCLibLinkBox.HiddenFilter = new PriteTra.Expression.Criterion(EHR.Entities.EHR_RUS_63ME4DQL6B.siaMEDICATION_KIND, new PriteTra.Expression.ConstOperand(this.CovidRegistryStageAntiviral.GetAttributeAsString(AKUZ.Entities.COVID_REGISTRY_STAGE_ANTIVIRAL.sichDrugType)));
        }
        #endregion
        
        #region Component Designer generated code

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.date_beginLabel = new System.Windows.Forms.Label();
            this.date_endLabel = new System.Windows.Forms.Label();
            this.drugLabel = new System.Windows.Forms.Label();
            this.day_amountLabel = new System.Windows.Forms.Label();
            this.unwanted_reactionLabel = new System.Windows.Forms.Label();
            this.date_beginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.date_endVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.drugVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.day_amountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.unwanted_reactionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DrugTypeLabel = new System.Windows.Forms.Label();
            this.DrugTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // date_beginLabel
            // 
            this.date_beginLabel.AutoSize = true;
            this.date_beginLabel.Location = new System.Drawing.Point(7, 9);
            this.date_beginLabel.Name = "date_beginLabel";
            this.date_beginLabel.Size = new System.Drawing.Size(171, 13);
            this.date_beginLabel.TabIndex = 4;
            this.date_beginLabel.Text = "Дата начала приёма препарата:";
            // 
            // date_endLabel
            // 
            this.date_endLabel.AutoSize = true;
            this.date_endLabel.Location = new System.Drawing.Point(7, 34);
            this.date_endLabel.Name = "date_endLabel";
            this.date_endLabel.Size = new System.Drawing.Size(189, 13);
            this.date_endLabel.TabIndex = 6;
            this.date_endLabel.Text = "Дата окончания приёма препарата:";
            // 
            // drugLabel
            // 
            this.drugLabel.AutoSize = true;
            this.drugLabel.Location = new System.Drawing.Point(6, 87);
            this.drugLabel.Name = "drugLabel";
            this.drugLabel.Size = new System.Drawing.Size(141, 13);
            this.drugLabel.TabIndex = 8;
            this.drugLabel.Text = "Лекарственный препарат:";
            // 
            // day_amountLabel
            // 
            this.day_amountLabel.AutoSize = true;
            this.day_amountLabel.Location = new System.Drawing.Point(6, 112);
            this.day_amountLabel.Name = "day_amountLabel";
            this.day_amountLabel.Size = new System.Drawing.Size(116, 13);
            this.day_amountLabel.TabIndex = 10;
            this.day_amountLabel.Text = "Дневное количество:";
            // 
            // unwanted_reactionLabel
            // 
            this.unwanted_reactionLabel.AutoSize = true;
            this.unwanted_reactionLabel.Location = new System.Drawing.Point(6, 137);
            this.unwanted_reactionLabel.Name = "unwanted_reactionLabel";
            this.unwanted_reactionLabel.Size = new System.Drawing.Size(136, 13);
            this.unwanted_reactionLabel.TabIndex = 12;
            this.unwanted_reactionLabel.Text = "Нежелательная реакция:";
            // 
            // date_beginVCLibDateBox
            // 
            this.date_beginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.date_beginVCLibDateBox.EditTextInShortDateFromat = true;
            this.date_beginVCLibDateBox.Location = new System.Drawing.Point(202, 6);
            this.date_beginVCLibDateBox.Name = "date_beginVCLibDateBox";
            this.date_beginVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.date_beginVCLibDateBox.TabIndex = 0;
            // 
            // date_endVCLibDateBox
            // 
            this.date_endVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.date_endVCLibDateBox.EditTextInShortDateFromat = true;
            this.date_endVCLibDateBox.Location = new System.Drawing.Point(202, 31);
            this.date_endVCLibDateBox.Name = "date_endVCLibDateBox";
            this.date_endVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.date_endVCLibDateBox.TabIndex = 1;
            // 
            // drugVCLibLinkBox
            // 
            this.drugVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.drugVCLibLinkBox.EnteredText = "";
            this.drugVCLibLinkBox.Location = new System.Drawing.Point(202, 84);
            this.drugVCLibLinkBox.Name = "drugVCLibLinkBox";
            this.drugVCLibLinkBox.Size = new System.Drawing.Size(345, 20);
            this.drugVCLibLinkBox.TabIndex = 2;
            this.drugVCLibLinkBox.OnSelecting += new System.EventHandler(this.drugVCLibLinkBox_OnSelecting);
            // 
            // day_amountAKUZNumBox
            // 
            this.day_amountAKUZNumBox.Editing = false;
            this.day_amountAKUZNumBox.Location = new System.Drawing.Point(202, 109);
            this.day_amountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.day_amountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.day_amountAKUZNumBox.Name = "day_amountAKUZNumBox";
            this.day_amountAKUZNumBox.Size = new System.Drawing.Size(345, 20);
            this.day_amountAKUZNumBox.TabIndex = 3;
            // 
            // unwanted_reactionDbcTextBox
            // 
            this.unwanted_reactionDbcTextBox.Location = new System.Drawing.Point(202, 134);
            this.unwanted_reactionDbcTextBox.Name = "unwanted_reactionDbcTextBox";
            this.unwanted_reactionDbcTextBox.Size = new System.Drawing.Size(345, 20);
            this.unwanted_reactionDbcTextBox.TabIndex = 4;
            // 
            // DrugTypeLabel
            // 
            this.DrugTypeLabel.AutoSize = true;
            this.DrugTypeLabel.Location = new System.Drawing.Point(7, 61);
            this.DrugTypeLabel.Name = "DrugTypeLabel";
            this.DrugTypeLabel.Size = new System.Drawing.Size(48, 13);
            this.DrugTypeLabel.TabIndex = 8;
            this.DrugTypeLabel.Text = "Вид ЛП:";
            // 
            // DrugTypeDbcComboBoxTbl
            // 
            this.DrugTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DrugTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DrugTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.DrugTypeDbcComboBoxTbl.Location = new System.Drawing.Point(202, 57);
            this.DrugTypeDbcComboBoxTbl.Name = "DrugTypeDbcComboBoxTbl";
            this.DrugTypeDbcComboBoxTbl.Size = new System.Drawing.Size(345, 21);
            this.DrugTypeDbcComboBoxTbl.TabIndex = 37;
            this.DrugTypeDbcComboBoxTbl.OnEdited += new System.EventHandler(this.DrugTypeDbcComboBoxTbl_OnEdited);
            // 
            // CovidRegistryStageAntiviralForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DrugTypeDbcComboBoxTbl);
            this.Controls.Add(this.date_beginLabel);
            this.Controls.Add(this.date_beginVCLibDateBox);
            this.Controls.Add(this.date_endLabel);
            this.Controls.Add(this.date_endVCLibDateBox);
            this.Controls.Add(this.DrugTypeLabel);
            this.Controls.Add(this.drugLabel);
            this.Controls.Add(this.drugVCLibLinkBox);
            this.Controls.Add(this.day_amountLabel);
            this.Controls.Add(this.day_amountAKUZNumBox);
            this.Controls.Add(this.unwanted_reactionLabel);
            this.Controls.Add(this.unwanted_reactionDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(555, 162);
            this.MinimumSize = new System.Drawing.Size(555, 162);
            this.Name = "CovidRegistryStageAntiviralForm";
            this.Size = new System.Drawing.Size(555, 162);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private PriteTra.UI.VCLibDateBox date_beginVCLibDateBox;
        private PriteTra.UI.VCLibDateBox date_endVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox drugVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox day_amountAKUZNumBox;
        private PriteTra.UI.DbcTextBox unwanted_reactionDbcTextBox;
        private System.Windows.Forms.Label date_beginLabel;
        private System.Windows.Forms.Label date_endLabel;
        private System.Windows.Forms.Label drugLabel;
        private System.Windows.Forms.Label day_amountLabel;
        private System.Windows.Forms.Label unwanted_reactionLabel;
		private System.Windows.Forms.Label DrugTypeLabel;
		private PriteTra.UI.DbcComboBoxTbl DrugTypeDbcComboBoxTbl;
	}
}
