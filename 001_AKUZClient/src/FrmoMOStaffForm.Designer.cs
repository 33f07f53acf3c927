namespace AKUZ.Client
{
	/// <summary>
	/// Форма просмотра или редактирования данных объекта типа "Штатное расписание" (FRMO_mo_staff).
	/// </summary>
	public class FrmomostaffForm : AKUZDataForm
	{
		/// <summary>
		/// Контейнер компонентов формы.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Подпись поля ввода "Номер штатного расписания".
		/// </summary>
		private System.Windows.Forms.Label staffNumLabel;
		
		/// <summary>
		/// Поле ввода для атрибута "Номер штатного расписания" (staffNum).
		/// </summary>
		private PriteTra.UI.DbcTextBox staffNumDbcTextBox;
		
		/// <summary>
		/// Подпись поля ввода "Дата утверждения".
		/// </summary>
		private System.Windows.Forms.Label staffCreateDateLabel;
		
		/// <summary>
		/// Поле ввода для атрибута "Дата создания штатного расписания" (staffCreateDate).
		/// </summary>
		private PriteTra.UI.VCLibDateBox staffCreateDateVCLibDateBox;
		
		/// <summary>
		/// Подпись поля ввода "Дата начала действия".
		/// </summary>
		private System.Windows.Forms.Label beginDateLabel;
		
		/// <summary>
		/// Поле ввода для атрибута "Дата начала действия" (beginDate).
		/// </summary>
		private PriteTra.UI.VCLibDateBox beginDateVCLibDateBox;
		
		/// <summary>
		/// Подпись поля ввода "Дата окончания действия".
		/// </summary>
		private System.Windows.Forms.Label endDateLabel;
		
		/// <summary>
		/// Поле ввода для атрибута "Дата окончания действия" (endDate).
		/// </summary>
		private PriteTra.UI.VCLibDateBox endDateVCLibDateBox;
		
		/// <summary>
		/// Группа элементов для массива "Штатные единицы штатного расписания".
		/// </summary>
		private System.Windows.Forms.GroupBox FrmoStaffDetailsGroupBox;
		
		/// <summary>
		/// Гипперссылка "Удалить ...", связанная с массивом объектов "Штатные единицы штатного расписания".
		/// </summary>
		private System.Windows.Forms.LinkLabel DelFrmoStaffDetailLinkLabel;
		
		/// <summary>
		/// Гипперссылка "Добавить ...", связанная с массивом объектов "Штатные единицы штатного расписания".
		/// </summary>
		private System.Windows.Forms.LinkLabel AddFrmoStaffDetailLinkLabel;
		
		/// <summary>
		/// Список объектов, соответствующий массиву "Штатные единицы штатного расписания".
		/// </summary>
		private PriteTra.UI.DbcListView2 FrmoStaffDetailsDbcListView2;
		
		private System.Windows.Forms.GroupBox groupBox3;
		private PriteTra.UI.VCLibDateBox createDateVCLibDateBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private PriteTra.UI.VCLibDateBox modifyDateVCLibDateBox;
		private System.Windows.Forms.Label label4;
		private PriteTra.UI.DbcComboBoxTbl ObjectStatusDbcComboBoxTbl;
		private System.Windows.Forms.LinkLabel linkLabel1;
		
		/// <summary>
		/// Возвращает объект с данными.
		/// </summary>
		private AKUZ.Entities.FRMO_mo_staff Frmomostaff
		{
			get
			{
				return (AKUZ.Entities.FRMO_mo_staff)this.DataObjectAtPath;
			}
		}
		
		
		
		/// <summary>
		/// Вызывает метод InitializeComponent().
		/// </summary>
		public FrmomostaffForm()
		{
			this.InitializeComponent();
		}
		
		/// <summary>
		/// Данный метод автоматически вызывается менеджером форм сразу после создания формы. Метод инициализирует элементы управления, используемые в данной форме.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.staffNumDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_mo_staff.siastaffNum);
			this.Connect(this.staffNumDbcTextBox);
			
			this.staffCreateDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRMO_mo_staff.siastaffCreateDate);
			this.Connect(this.staffCreateDateVCLibDateBox);
			
			this.beginDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRMO_mo_staff.siabeginDate);
			this.Connect(this.beginDateVCLibDateBox);
			
			this.endDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRMO_mo_staff.siaendDate);
			this.Connect(this.endDateVCLibDateBox);
			this.createDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRMO_mo_staff.siacreateDate);
			this.Connect(this.createDateVCLibDateBox);
			this.modifyDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRMO_mo_staff.siamodifyDate);
			this.Connect(this.modifyDateVCLibDateBox);
			this.FrmoStaffDetailsDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.FRMO_mo_staff.sicFrmoStaffDetails));
			this.Connect(this.FrmoStaffDetailsDbcListView2);
			this.FrmoStaffDetailsDbcListView2.SetAddButton(this.AddFrmoStaffDetailLinkLabel);
			this.FrmoStaffDetailsDbcListView2.SetDelButton(this.DelFrmoStaffDetailLinkLabel);
			this.FrmoStaffDetailsDbcListView2.FormContext = "frmo";
			this.ObjectStatusDbcComboBoxTbl.SetDataPath(AKUZ.Entities.FRMO_mo_staff.sichObjectStatus);
			this.Connect(this.ObjectStatusDbcComboBoxTbl);
			this.createDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRMO_mo_staff.siacreateDate);
			this.Connect(this.createDateVCLibDateBox);
			this.modifyDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRMO_mo_staff.siamodifyDate);
			this.Connect(this.modifyDateVCLibDateBox);
			this.ObjectStatusDbcComboBoxTbl.SetDataPath(AKUZ.Entities.FRMO_mo_staff.sichObjectStatus);
			this.Connect(this.ObjectStatusDbcComboBoxTbl);
		}

		void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.Frmomostaff.FetchAttributes.Add(AKUZ.Entities.FRMO_mo_staff.siastaffId);
			this.Frmomostaff.Fetch(false);
			PriteTra.Processes.UI.OpenFormProcess.Run(new AKUZ.Client.FrmoChangesHistoryForm("AKUZ.FRMO_mo_staff", this.Frmomostaff.staffId.Value), true);
		}
		
		/// <summary>
		/// Очищает все используемые ресурсы.
		/// </summary>
		/// <param name="disposing">Истина, если управляемый ресурс должен быть удален; иначе ложь.</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Component Designer generated code
		
		/// <summary>
		/// Требуемый метод для поддержки конструктора; не изменяйте 
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.staffNumLabel = new System.Windows.Forms.Label();
			this.staffCreateDateLabel = new System.Windows.Forms.Label();
			this.beginDateLabel = new System.Windows.Forms.Label();
			this.endDateLabel = new System.Windows.Forms.Label();
			this.staffNumDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.staffCreateDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.beginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.endDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.FrmoStaffDetailsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.FrmoStaffDetailsGroupBox = new System.Windows.Forms.GroupBox();
			this.DelFrmoStaffDetailLinkLabel = new System.Windows.Forms.LinkLabel();
			this.AddFrmoStaffDetailLinkLabel = new System.Windows.Forms.LinkLabel();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.createDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.modifyDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.label4 = new System.Windows.Forms.Label();
			this.ObjectStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.FrmoStaffDetailsGroupBox.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// staffNumLabel
			// 
			this.staffNumLabel.AutoSize = true;
			this.staffNumLabel.Location = new System.Drawing.Point(12, 10);
			this.staffNumLabel.Name = "staffNumLabel";
			this.staffNumLabel.Size = new System.Drawing.Size(154, 13);
			this.staffNumLabel.TabIndex = 0;
			this.staffNumLabel.Text = "Номер штатного расписания";
			// 
			// staffCreateDateLabel
			// 
			this.staffCreateDateLabel.AutoSize = true;
			this.staffCreateDateLabel.Location = new System.Drawing.Point(12, 35);
			this.staffCreateDateLabel.Name = "staffCreateDateLabel";
			this.staffCreateDateLabel.Size = new System.Drawing.Size(102, 13);
			this.staffCreateDateLabel.TabIndex = 2;
			this.staffCreateDateLabel.Text = "Дата утверждения";
			// 
			// beginDateLabel
			// 
			this.beginDateLabel.AutoSize = true;
			this.beginDateLabel.Location = new System.Drawing.Point(12, 60);
			this.beginDateLabel.Name = "beginDateLabel";
			this.beginDateLabel.Size = new System.Drawing.Size(121, 13);
			this.beginDateLabel.TabIndex = 4;
			this.beginDateLabel.Text = "Дата начала действия";
			// 
			// endDateLabel
			// 
			this.endDateLabel.AutoSize = true;
			this.endDateLabel.Location = new System.Drawing.Point(12, 85);
			this.endDateLabel.Name = "endDateLabel";
			this.endDateLabel.Size = new System.Drawing.Size(139, 13);
			this.endDateLabel.TabIndex = 6;
			this.endDateLabel.Text = "Дата окончания действия";
			// 
			// staffNumDbcTextBox
			// 
			this.staffNumDbcTextBox.Location = new System.Drawing.Point(172, 10);
			this.staffNumDbcTextBox.Name = "staffNumDbcTextBox";
			this.staffNumDbcTextBox.Size = new System.Drawing.Size(143, 20);
			this.staffNumDbcTextBox.TabIndex = 0;
			// 
			// staffCreateDateVCLibDateBox
			// 
			this.staffCreateDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.staffCreateDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.staffCreateDateVCLibDateBox.Location = new System.Drawing.Point(172, 35);
			this.staffCreateDateVCLibDateBox.Name = "staffCreateDateVCLibDateBox";
			this.staffCreateDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
			this.staffCreateDateVCLibDateBox.TabIndex = 2;
			// 
			// beginDateVCLibDateBox
			// 
			this.beginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.beginDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.beginDateVCLibDateBox.Location = new System.Drawing.Point(172, 60);
			this.beginDateVCLibDateBox.Name = "beginDateVCLibDateBox";
			this.beginDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
			this.beginDateVCLibDateBox.TabIndex = 3;
			// 
			// endDateVCLibDateBox
			// 
			this.endDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.endDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.endDateVCLibDateBox.Location = new System.Drawing.Point(172, 85);
			this.endDateVCLibDateBox.Name = "endDateVCLibDateBox";
			this.endDateVCLibDateBox.Size = new System.Drawing.Size(143, 20);
			this.endDateVCLibDateBox.TabIndex = 4;
			// 
			// FrmoStaffDetailsDbcListView2
			// 
			this.FrmoStaffDetailsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.FrmoStaffDetailsDbcListView2.CanOpenObjects = true;
			this.FrmoStaffDetailsDbcListView2.ForceReadOnly = false;
			this.FrmoStaffDetailsDbcListView2.FullRowSelect = true;
			this.FrmoStaffDetailsDbcListView2.GridLines = true;
			this.FrmoStaffDetailsDbcListView2.HideSelection = false;
			this.FrmoStaffDetailsDbcListView2.Location = new System.Drawing.Point(6, 29);
			this.FrmoStaffDetailsDbcListView2.Name = "FrmoStaffDetailsDbcListView2";
			this.FrmoStaffDetailsDbcListView2.OwnerDraw = true;
			this.FrmoStaffDetailsDbcListView2.SelectedObject = null;
			this.FrmoStaffDetailsDbcListView2.ShowItemToolTips = true;
			this.FrmoStaffDetailsDbcListView2.Size = new System.Drawing.Size(576, 115);
			this.FrmoStaffDetailsDbcListView2.StyleType = null;
			this.FrmoStaffDetailsDbcListView2.TabIndex = 2;
			this.FrmoStaffDetailsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.FrmoStaffDetailsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// FrmoStaffDetailsGroupBox
			// 
			this.FrmoStaffDetailsGroupBox.Controls.Add(this.FrmoStaffDetailsDbcListView2);
			this.FrmoStaffDetailsGroupBox.Controls.Add(this.DelFrmoStaffDetailLinkLabel);
			this.FrmoStaffDetailsGroupBox.Controls.Add(this.AddFrmoStaffDetailLinkLabel);
			this.FrmoStaffDetailsGroupBox.Location = new System.Drawing.Point(15, 125);
			this.FrmoStaffDetailsGroupBox.Name = "FrmoStaffDetailsGroupBox";
			this.FrmoStaffDetailsGroupBox.Size = new System.Drawing.Size(588, 150);
			this.FrmoStaffDetailsGroupBox.TabIndex = 6;
			this.FrmoStaffDetailsGroupBox.TabStop = false;
			this.FrmoStaffDetailsGroupBox.Text = "Штатные единицы штатного расписания";
			// 
			// DelFrmoStaffDetailLinkLabel
			// 
			this.DelFrmoStaffDetailLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DelFrmoStaffDetailLinkLabel.AutoSize = true;
			this.DelFrmoStaffDetailLinkLabel.Location = new System.Drawing.Point(532, 13);
			this.DelFrmoStaffDetailLinkLabel.Name = "DelFrmoStaffDetailLinkLabel";
			this.DelFrmoStaffDetailLinkLabel.Size = new System.Drawing.Size(50, 13);
			this.DelFrmoStaffDetailLinkLabel.TabIndex = 1;
			this.DelFrmoStaffDetailLinkLabel.TabStop = true;
			this.DelFrmoStaffDetailLinkLabel.Text = "Удалить";
			// 
			// AddFrmoStaffDetailLinkLabel
			// 
			this.AddFrmoStaffDetailLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AddFrmoStaffDetailLinkLabel.AutoSize = true;
			this.AddFrmoStaffDetailLinkLabel.Location = new System.Drawing.Point(469, 13);
			this.AddFrmoStaffDetailLinkLabel.Name = "AddFrmoStaffDetailLinkLabel";
			this.AddFrmoStaffDetailLinkLabel.Size = new System.Drawing.Size(57, 13);
			this.AddFrmoStaffDetailLinkLabel.TabIndex = 0;
			this.AddFrmoStaffDetailLinkLabel.TabStop = true;
			this.AddFrmoStaffDetailLinkLabel.Text = "Добавить";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.linkLabel1);
			this.groupBox3.Controls.Add(this.createDateVCLibDateBox);
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.modifyDateVCLibDateBox);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.ObjectStatusDbcComboBoxTbl);
			this.groupBox3.Location = new System.Drawing.Point(21, 281);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(582, 130);
			this.groupBox3.TabIndex = 129;
			this.groupBox3.TabStop = false;
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(463, 104);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(109, 13);
			this.linkLabel1.TabIndex = 133;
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
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(8, 43);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(170, 13);
			this.label2.TabIndex = 26;
			this.label2.Text = "Дата и время создания записи:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(8, 69);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(240, 13);
			this.label3.TabIndex = 28;
			this.label3.Text = "Дата и время последнего изменения записи:";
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
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(8, 17);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(44, 13);
			this.label4.TabIndex = 32;
			this.label4.Text = "Статус:";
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
			this.ObjectStatusDbcComboBoxTbl.Size = new System.Drawing.Size(235, 21);
			this.ObjectStatusDbcComboBoxTbl.TabIndex = 33;
			// 
			// FrmomostaffForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.FrmoStaffDetailsGroupBox);
			this.Controls.Add(this.staffNumDbcTextBox);
			this.Controls.Add(this.staffCreateDateVCLibDateBox);
			this.Controls.Add(this.beginDateVCLibDateBox);
			this.Controls.Add(this.endDateVCLibDateBox);
			this.Controls.Add(this.staffNumLabel);
			this.Controls.Add(this.staffCreateDateLabel);
			this.Controls.Add(this.beginDateLabel);
			this.Controls.Add(this.endDateLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MinimumSize = new System.Drawing.Size(612, 285);
			this.Name = "FrmomostaffForm";
			this.Size = new System.Drawing.Size(622, 428);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.FrmoStaffDetailsGroupBox.ResumeLayout(false);
			this.FrmoStaffDetailsGroupBox.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
