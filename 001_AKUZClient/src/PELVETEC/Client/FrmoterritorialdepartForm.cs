/*
 * Edits one FRMO_territorialDepart object held at the form's data path. CustomInitControls binds
 * text, date, status and list controls to its attributes, and two event handlers act on the same
 * object. The history link fetches the object's moTerritorialDepartId and opens
 * FrmoChangesHistoryForm for it. Adding to the buildings list opens a modal picker of
 * FRMO_building records and merges the chosen one into the object's FrmoBuildings collection. Both
 * handlers reach the object through the Frmoterritorialdepart property.
 */
namespace AKUZ.Client
{
	public class FrmoterritorialdepartForm : PELVETECDataForm
	{
		#region Свойства

		/// <summary>
		/// Casts DataObjectAtPath to the entity type on every read, so an object of another type at
		/// the path makes the cast throw InvalidCastException, while null passes through as null.
		/// </summary>
		private AKUZ.Entities.FRMO_territorialDepart Frmoterritorialdepart
		{
			get { return (AKUZ.Entities.FRMO_territorialDepart)this.DataObjectAtPath; }
		}

		#endregion

		#region Методы

		/// <summary>
		/// Конструктор
		/// </summary>
		public FrmoterritorialdepartForm()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Инициализация контролов
		/// </summary>
		protected override void CustomInitControls()
		{
			// Each control gets its attribute path first and is then passed to Connect.
			// InitializeComponent disables the id text box, both date boxes and the status combo,
			// so here only the name box and the two lists can be edited.
			this.moTerritorialDepartNameDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_territorialDepart.siamoTerritorialDepartName);
			this.Connect(this.moTerritorialDepartNameDbcTextBox);

			this.moTerritorialDepartIdDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_territorialDepart.siamoTerritorialDepartId);
			this.Connect(this.moTerritorialDepartIdDbcTextBox);

			this.createDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRMO_territorialDepart.siacreateDate);
			this.Connect(this.createDateVCLibDateBox);

			this.modifyDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRMO_territorialDepart.siamodifyDate);
			this.Connect(this.modifyDateVCLibDateBox);

			this.ObjectStatusDbcComboBoxTbl.SetDataPath(AKUZ.Entities.FRMO_territorialDepart.sichObjectStatus);
			this.Connect(this.ObjectStatusDbcComboBoxTbl);

			// The list views take a Path built from the collection attribute rather than the bare
			// attribute, and both get FormContext "frmo" before Connect.
			this.FrmoMoMarksDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.FRMO_territorialDepart.sicFrmoMoMarks));
			FrmoMoMarksDbcListView2.FormContext = "frmo";
			this.Connect(this.FrmoMoMarksDbcListView2);

			this.FrmoBuildingssDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.FRMO_territorialDepart.sicFrmoBuildings));
			FrmoBuildingssDbcListView2.FormContext = "frmo";
			this.Connect(this.FrmoBuildingssDbcListView2);
		}
	    #endregion

        private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Requests the id attribute so that the Fetch below loads it before
            // moTerritorialDepartId.Value is read for the history form.
            this.Frmoterritorialdepart.FetchAttributes.Add(AKUZ.Entities.FRMO_territorialDepart.siamoTerritorialDepartId);

            this.Frmoterritorialdepart.Fetch(false);
            // The history form is keyed by the entity name string together with the object's id
            // value.
            var form = new FrmoChangesHistoryForm("PELVETEC.FRMO_territorialDepart", this.Frmoterritorialdepart.moTerritorialDepartId.Value);
            PriteTra.Processes.UI.OpenFormProcess.Run(form, true);
        }

		private void FrmoBuildingssDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
		{
			// Reads the oid of the EHR_RUS_MDR308 object linked from the local LPU_MAIN
			// configuration, and the first filter criterion below compares against it.
			var moOid = AKUZ.Entities.LocalConfiguration.LpuMain.GetAttributeAsString(
				new PriteTra.Expression.Path(AKUZ.Entities.LPU_MAIN.sipEhrRusMdr308, EHR.Entities.EHR_RUS_MDR308.siaoid));
			// The picker lists FRMO_building records whose FrmoMo oid equals moOid and whose
			// FrmoTerritorialDepart is compared with a null constant. Both criteria are joined
			// with And, only the id attribute is fetched, and the list state is not saved.
			var listParameters = new PriteTra.Common.UI.StandardListFormParameters()
			{
				Entity = "PELVETEC.FRMO_building",
				SaveListState = false,
				FetchAttributes = new PriteTra.Expression.PathsCollection() { AKUZ.Entities.FRMO_building.siaid },
				HiddenFilterLexem = new PriteTra.Expression.Criteria(PriteTra.Expression.ConditionType.And)
				{
					new PriteTra.Expression.Criterion(
						new PriteTra.Expression.Path(AKUZ.Entities.FRMO_building.sipFrmoMo, AKUZ.Entities.FRMO_mo.siaoid),
						new PriteTra.Expression.ConstOperand(moOid)
					),
					new PriteTra.Expression.Criterion(
						new PriteTra.Expression.Path(AKUZ.Entities.FRMO_building.sipFrmoTerritorialDepart),
						new PriteTra.Expression.ConstOperand((PriteTra.Expression.ConstOperand)null)
					)
				}
			};
			// The result is cast with as, so a null result or an object of another type gives null
			// and the handler changes nothing.
			var item = PriteTra.Processes.UI.OpenListProcess.OpenListModal(listParameters) as AKUZ.Entities.FRMO_building;

			if (item != null)
			{
				// The building is added to a clone, and MergeFrom then carries the clone's state
				// into the bound object. SetDirty and RefreshData run only after the merge, so
				// they act on the object that already holds the new child.
				var newFrmoterritorialdepart = (AKUZ.Entities.FRMO_territorialDepart)this.Frmoterritorialdepart.Clone();
				newFrmoterritorialdepart.FrmoBuildings.AddChild(item);
				this.Frmoterritorialdepart.MergeFrom(newFrmoterritorialdepart);

				this.SetDirty();
				this.RefreshData();
			}
		}

		/// <summary>
		/// Очистка используемых ресурсов.
		/// </summary>
		/// <param name="disposing">true, если управляемые ресурсы должны быть удалены; иначе false.</param>
		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on an explicit dispose and only when it
			// exists, while base.Dispose runs in every case.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Код, автоматически созданный конструктором компонентов

		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.moTerritorialDepartNameLabel = new System.Windows.Forms.Label();
            this.moTerritorialDepartIdLabel = new System.Windows.Forms.Label();
            this.FrmoMoMarksLabel = new System.Windows.Forms.Label();
            this.FrmoBuildingssLabel = new System.Windows.Forms.Label();
            this.moTerritorialDepartNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.moTerritorialDepartIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FrmoBuildingssDbcListView2 = new PriteTra.UI.DbcListView2();
            this.FrmoMoMarksDbcListView2 = new PriteTra.UI.DbcListView2();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.createDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.createDateLabel = new System.Windows.Forms.Label();
            this.modifyDateLabel = new System.Windows.Forms.Label();
            this.modifyDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ObjectStatusLabel = new System.Windows.Forms.Label();
            this.ObjectStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // moTerritorialDepartNameLabel
            // 
            this.moTerritorialDepartNameLabel.AutoSize = true;
            this.moTerritorialDepartNameLabel.Location = new System.Drawing.Point(13, 38);
            this.moTerritorialDepartNameLabel.Name = "moTerritorialDepartNameLabel";
            this.moTerritorialDepartNameLabel.Size = new System.Drawing.Size(118, 13);
            this.moTerritorialDepartNameLabel.TabIndex = 2;
            this.moTerritorialDepartNameLabel.Text = "Наименование ТВСП:";
            // 
            // moTerritorialDepartIdLabel
            // 
            this.moTerritorialDepartIdLabel.AutoSize = true;
            this.moTerritorialDepartIdLabel.Location = new System.Drawing.Point(13, 12);
            this.moTerritorialDepartIdLabel.Name = "moTerritorialDepartIdLabel";
            this.moTerritorialDepartIdLabel.Size = new System.Drawing.Size(122, 13);
            this.moTerritorialDepartIdLabel.TabIndex = 0;
            this.moTerritorialDepartIdLabel.Text = "Идентификатор ТВСП:";
            // 
            // FrmoMoMarksLabel
            // 
            this.FrmoMoMarksLabel.AutoSize = true;
            this.FrmoMoMarksLabel.Location = new System.Drawing.Point(13, 62);
            this.FrmoMoMarksLabel.Name = "FrmoMoMarksLabel";
            this.FrmoMoMarksLabel.Size = new System.Drawing.Size(340, 13);
            this.FrmoMoMarksLabel.TabIndex = 4;
            this.FrmoMoMarksLabel.Text = "Cпециализированный признак МО/Структурного подразделения:";
            // 
            // FrmoBuildingssLabel
            // 
            this.FrmoBuildingssLabel.AutoSize = true;
            this.FrmoBuildingssLabel.Location = new System.Drawing.Point(13, 212);
            this.FrmoBuildingssLabel.Name = "FrmoBuildingssLabel";
            this.FrmoBuildingssLabel.Size = new System.Drawing.Size(170, 13);
            this.FrmoBuildingssLabel.TabIndex = 6;
            this.FrmoBuildingssLabel.Text = "Блок зданий, входящих в ТВСП:";
            // 
            // moTerritorialDepartNameDbcTextBox
            // 
            this.moTerritorialDepartNameDbcTextBox.Location = new System.Drawing.Point(141, 35);
            this.moTerritorialDepartNameDbcTextBox.Name = "moTerritorialDepartNameDbcTextBox";
            this.moTerritorialDepartNameDbcTextBox.Size = new System.Drawing.Size(651, 20);
            this.moTerritorialDepartNameDbcTextBox.TabIndex = 3;
            // 
            // moTerritorialDepartIdDbcTextBox
            // 
            this.moTerritorialDepartIdDbcTextBox.Enabled = false;
            this.moTerritorialDepartIdDbcTextBox.Location = new System.Drawing.Point(141, 8);
            this.moTerritorialDepartIdDbcTextBox.Name = "moTerritorialDepartIdDbcTextBox";
            this.moTerritorialDepartIdDbcTextBox.Size = new System.Drawing.Size(224, 20);
            this.moTerritorialDepartIdDbcTextBox.TabIndex = 1;
            // 
            // FrmoBuildingssDbcListView2
            // 
            this.FrmoBuildingssDbcListView2.CanOpenObjects = true;
            this.FrmoBuildingssDbcListView2.ForceReadOnly = false;
            this.FrmoBuildingssDbcListView2.FullRowSelect = true;
            this.FrmoBuildingssDbcListView2.GridLines = true;
            this.FrmoBuildingssDbcListView2.HideSelection = false;
            this.FrmoBuildingssDbcListView2.Location = new System.Drawing.Point(16, 230);
            this.FrmoBuildingssDbcListView2.Name = "FrmoBuildingssDbcListView2";
            this.FrmoBuildingssDbcListView2.OwnerDraw = true;
            this.FrmoBuildingssDbcListView2.SelectedObject = null;
            this.FrmoBuildingssDbcListView2.ShowItemToolTips = true;
            this.FrmoBuildingssDbcListView2.Size = new System.Drawing.Size(776, 120);
            this.FrmoBuildingssDbcListView2.StyleType = null;
            this.FrmoBuildingssDbcListView2.TabIndex = 7;
            this.FrmoBuildingssDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FrmoBuildingssDbcListView2.View = System.Windows.Forms.View.Details;
            this.FrmoBuildingssDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.FrmoBuildingssDbcListView2_OnAdd);
            // 
            // FrmoMoMarksDbcListView2
            // 
            this.FrmoMoMarksDbcListView2.CanOpenObjects = true;
            this.FrmoMoMarksDbcListView2.ForceReadOnly = false;
            this.FrmoMoMarksDbcListView2.FullRowSelect = true;
            this.FrmoMoMarksDbcListView2.GridLines = true;
            this.FrmoMoMarksDbcListView2.HideSelection = false;
            this.FrmoMoMarksDbcListView2.Location = new System.Drawing.Point(16, 81);
            this.FrmoMoMarksDbcListView2.Name = "FrmoMoMarksDbcListView2";
            this.FrmoMoMarksDbcListView2.OwnerDraw = true;
            this.FrmoMoMarksDbcListView2.SelectedObject = null;
            this.FrmoMoMarksDbcListView2.ShowItemToolTips = true;
            this.FrmoMoMarksDbcListView2.Size = new System.Drawing.Size(776, 120);
            this.FrmoMoMarksDbcListView2.StyleType = null;
            this.FrmoMoMarksDbcListView2.TabIndex = 5;
            this.FrmoMoMarksDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FrmoMoMarksDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.linkLabel1);
            this.groupBox6.Controls.Add(this.createDateVCLibDateBox);
            this.groupBox6.Controls.Add(this.createDateLabel);
            this.groupBox6.Controls.Add(this.modifyDateLabel);
            this.groupBox6.Controls.Add(this.modifyDateVCLibDateBox);
            this.groupBox6.Controls.Add(this.ObjectStatusLabel);
            this.groupBox6.Controls.Add(this.ObjectStatusDbcComboBoxTbl);
            this.groupBox6.Location = new System.Drawing.Point(16, 356);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(776, 130);
            this.groupBox6.TabIndex = 147;
            this.groupBox6.TabStop = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(642, 102);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(109, 13);
            this.linkLabel1.TabIndex = 132;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "История изменений";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // createDateVCLibDateBox
            // 
            this.createDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.createDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.createDateVCLibDateBox.Enabled = false;
            this.createDateVCLibDateBox.ForceReadOnly = true;
            this.createDateVCLibDateBox.Location = new System.Drawing.Point(257, 41);
            this.createDateVCLibDateBox.Name = "createDateVCLibDateBox";
            this.createDateVCLibDateBox.Size = new System.Drawing.Size(116, 20);
            this.createDateVCLibDateBox.TabIndex = 27;
            // 
            // createDateLabel
            // 
            this.createDateLabel.AutoSize = true;
            this.createDateLabel.Location = new System.Drawing.Point(8, 43);
            this.createDateLabel.Name = "createDateLabel";
            this.createDateLabel.Size = new System.Drawing.Size(170, 13);
            this.createDateLabel.TabIndex = 26;
            this.createDateLabel.Text = "Дата и время создания записи:";
            // 
            // modifyDateLabel
            // 
            this.modifyDateLabel.AutoSize = true;
            this.modifyDateLabel.Location = new System.Drawing.Point(8, 69);
            this.modifyDateLabel.Name = "modifyDateLabel";
            this.modifyDateLabel.Size = new System.Drawing.Size(240, 13);
            this.modifyDateLabel.TabIndex = 28;
            this.modifyDateLabel.Text = "Дата и время последнего изменения записи:";
            // 
            // modifyDateVCLibDateBox
            // 
            this.modifyDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.modifyDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.modifyDateVCLibDateBox.Enabled = false;
            this.modifyDateVCLibDateBox.ForceReadOnly = true;
            this.modifyDateVCLibDateBox.Location = new System.Drawing.Point(257, 66);
            this.modifyDateVCLibDateBox.Name = "modifyDateVCLibDateBox";
            this.modifyDateVCLibDateBox.Size = new System.Drawing.Size(116, 20);
            this.modifyDateVCLibDateBox.TabIndex = 29;
            // 
            // ObjectStatusLabel
            // 
            this.ObjectStatusLabel.AutoSize = true;
            this.ObjectStatusLabel.Location = new System.Drawing.Point(8, 17);
            this.ObjectStatusLabel.Name = "ObjectStatusLabel";
            this.ObjectStatusLabel.Size = new System.Drawing.Size(44, 13);
            this.ObjectStatusLabel.TabIndex = 32;
            this.ObjectStatusLabel.Text = "Статус:";
            // 
            // ObjectStatusDbcComboBoxTbl
            // 
            this.ObjectStatusDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.ObjectStatusDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ObjectStatusDbcComboBoxTbl.Enabled = false;
            this.ObjectStatusDbcComboBoxTbl.ForceReadOnly = true;
            this.ObjectStatusDbcComboBoxTbl.FormattingEnabled = true;
            this.ObjectStatusDbcComboBoxTbl.Location = new System.Drawing.Point(257, 15);
            this.ObjectStatusDbcComboBoxTbl.Name = "ObjectStatusDbcComboBoxTbl";
            this.ObjectStatusDbcComboBoxTbl.Size = new System.Drawing.Size(286, 21);
            this.ObjectStatusDbcComboBoxTbl.TabIndex = 33;
            // 
            // FrmoterritorialdepartForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.moTerritorialDepartNameLabel);
            this.Controls.Add(this.moTerritorialDepartNameDbcTextBox);
            this.Controls.Add(this.moTerritorialDepartIdLabel);
            this.Controls.Add(this.moTerritorialDepartIdDbcTextBox);
            this.Controls.Add(this.FrmoMoMarksLabel);
            this.Controls.Add(this.FrmoMoMarksDbcListView2);
            this.Controls.Add(this.FrmoBuildingssLabel);
            this.Controls.Add(this.FrmoBuildingssDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(810, 501);
            this.MinimumSize = new System.Drawing.Size(810, 501);
            this.Name = "FrmoterritorialdepartForm";
            this.Size = new System.Drawing.Size(810, 501);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox moTerritorialDepartNameDbcTextBox;
		private PriteTra.UI.DbcTextBox moTerritorialDepartIdDbcTextBox;
		private PriteTra.UI.DbcListView2 FrmoBuildingssDbcListView2;
		private System.Windows.Forms.Label moTerritorialDepartNameLabel;
		private System.Windows.Forms.Label moTerritorialDepartIdLabel;
		private System.Windows.Forms.Label FrmoMoMarksLabel;
		private System.Windows.Forms.Label FrmoBuildingssLabel;
		private PriteTra.UI.DbcListView2 FrmoMoMarksDbcListView2;
		private System.Windows.Forms.GroupBox groupBox6;
		private PriteTra.UI.VCLibDateBox createDateVCLibDateBox;
		private System.Windows.Forms.Label createDateLabel;
		private System.Windows.Forms.Label modifyDateLabel;
		private PriteTra.UI.VCLibDateBox modifyDateVCLibDateBox;
		private System.Windows.Forms.Label ObjectStatusLabel;
		private PriteTra.UI.DbcComboBoxTbl ObjectStatusDbcComboBoxTbl;
        private System.Windows.Forms.LinkLabel linkLabel1;

		#endregion
	}
}
