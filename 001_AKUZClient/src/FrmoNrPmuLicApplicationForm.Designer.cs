namespace AKUZ.Client
{
	/// <summary>
	/// Форма просмотра или редактирования данных объекта типа "Приложение к лицензии" (FRMO_nrPmuLicApplication).
	/// </summary>
	public class FrmonrpmulicapplicationForm : AKUZDataForm
	{
		/// <summary>
		/// Контейнер компонентов формы.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Подпись поля ввода "Номер приложения:".
		/// </summary>
		private System.Windows.Forms.Label appNumberLabel;
		
		/// <summary>
		/// Поле ввода для атрибута "Номер приложения" (appNumber).
		/// </summary>
		private PriteTra.UI.DbcTextBox appNumberDbcTextBox;
		
		/// <summary>
		/// Подпись поля ввода "Дата приложения:".
		/// </summary>
		private System.Windows.Forms.Label appDateLabel;
		
		/// <summary>
		/// Поле ввода для атрибута "Дата  приложения" (appDate).
		/// </summary>
		private PriteTra.UI.VCLibDateBox appDateVCLibDateBox;
		
		/// <summary>
		/// Подпись поля ввода "Статус приложения:".
		/// </summary>
		private System.Windows.Forms.Label statusLabel;
		
		/// <summary>
		/// Поле ввода для атрибута "Статус заявки" (status).
		/// </summary>
		private PriteTra.UI.DbcTextBox statusDbcTextBox;
		
		/// <summary>
		/// Подпись поля ввода "Объекты приложения к лицензии. Массив объектов:".
		/// </summary>
		private System.Windows.Forms.Label FrmoNrPmuLicAppobjsLabel;
		
		/// <summary>
		/// Список объектов, соответствующий массиву "Объекты приложения к лицензии. Массив объектов".
		/// </summary>
		private PriteTra.UI.DbcListView2 FrmoNrPmuLicAppobjsDbcListView2;
		
		/// <summary>
		/// Возвращает объект с данными.
		/// </summary>
		private AKUZ.Entities.FRMO_nrPmuLicApplication Frmonrpmulicapplication
		{
			get
			{
				return (AKUZ.Entities.FRMO_nrPmuLicApplication)this.DataObjectAtPath;
			}
		}
		
		
		
		/// <summary>
		/// Вызывает метод InitializeComponent().
		/// </summary>
		public FrmonrpmulicapplicationForm()
		{
			this.InitializeComponent();
		}
		
		/// <summary>
		/// Данный метод автоматически вызывается менеджером форм сразу после создания формы. Метод инициализирует элементы управления, используемые в данной форме.
		/// </summary>
		protected override void CustomInitControls()
		{
			this.appNumberDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_nrPmuLicApplication.siaappNumber);
			this.Connect(this.appNumberDbcTextBox);
			
			this.appDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRMO_nrPmuLicApplication.siaappDate);
			this.Connect(this.appDateVCLibDateBox);
			
			this.statusDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_nrPmuLicApplication.siastatus);
			this.Connect(this.statusDbcTextBox);
			this.FrmoNrPmuLicAppobjsDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.FRMO_nrPmuLicApplication.sicFrmoNrPmuLicAppobjs));
			this.FrmoNrPmuLicAppobjsDbcListView2.FormContext = "frmo";
			this.Connect(this.FrmoNrPmuLicAppobjsDbcListView2);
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
			this.appNumberLabel = new System.Windows.Forms.Label();
			this.appDateLabel = new System.Windows.Forms.Label();
			this.statusLabel = new System.Windows.Forms.Label();
			this.FrmoNrPmuLicAppobjsLabel = new System.Windows.Forms.Label();
			this.appNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.appDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.statusDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.FrmoNrPmuLicAppobjsDbcListView2 = new PriteTra.UI.DbcListView2();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// appNumberLabel
			// 
			this.appNumberLabel.AutoSize = true;
			this.appNumberLabel.Location = new System.Drawing.Point(12, 10);
			this.appNumberLabel.Name = "appNumberLabel";
			this.appNumberLabel.Size = new System.Drawing.Size(109, 13);
			this.appNumberLabel.TabIndex = 0;
			this.appNumberLabel.Text = "Номер приложения:";
			// 
			// appDateLabel
			// 
			this.appDateLabel.AutoSize = true;
			this.appDateLabel.Location = new System.Drawing.Point(12, 35);
			this.appDateLabel.Name = "appDateLabel";
			this.appDateLabel.Size = new System.Drawing.Size(101, 13);
			this.appDateLabel.TabIndex = 2;
			this.appDateLabel.Text = "Дата приложения:";
			// 
			// statusLabel
			// 
			this.statusLabel.AutoSize = true;
			this.statusLabel.Location = new System.Drawing.Point(12, 60);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(109, 13);
			this.statusLabel.TabIndex = 4;
			this.statusLabel.Text = "Статус приложения:";
			// 
			// FrmoNrPmuLicAppobjsLabel
			// 
			this.FrmoNrPmuLicAppobjsLabel.AutoSize = true;
			this.FrmoNrPmuLicAppobjsLabel.Location = new System.Drawing.Point(12, 85);
			this.FrmoNrPmuLicAppobjsLabel.Name = "FrmoNrPmuLicAppobjsLabel";
			this.FrmoNrPmuLicAppobjsLabel.Size = new System.Drawing.Size(277, 13);
			this.FrmoNrPmuLicAppobjsLabel.TabIndex = 6;
			this.FrmoNrPmuLicAppobjsLabel.Text = "Объекты приложения к лицензии. Массив объектов:";
			// 
			// appNumberDbcTextBox
			// 
			this.appNumberDbcTextBox.ForceReadOnly = true;
			this.appNumberDbcTextBox.Location = new System.Drawing.Point(240, 10);
			this.appNumberDbcTextBox.Name = "appNumberDbcTextBox";
			this.appNumberDbcTextBox.Size = new System.Drawing.Size(379, 20);
			this.appNumberDbcTextBox.TabIndex = 1;
			// 
			// appDateVCLibDateBox
			// 
			this.appDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.appDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.appDateVCLibDateBox.ForceReadOnly = true;
			this.appDateVCLibDateBox.Location = new System.Drawing.Point(240, 35);
			this.appDateVCLibDateBox.Name = "appDateVCLibDateBox";
			this.appDateVCLibDateBox.Size = new System.Drawing.Size(275, 20);
			this.appDateVCLibDateBox.TabIndex = 3;
			// 
			// statusDbcTextBox
			// 
			this.statusDbcTextBox.ForceReadOnly = true;
			this.statusDbcTextBox.Location = new System.Drawing.Point(240, 60);
			this.statusDbcTextBox.Name = "statusDbcTextBox";
			this.statusDbcTextBox.Size = new System.Drawing.Size(379, 20);
			this.statusDbcTextBox.TabIndex = 5;
			// 
			// FrmoNrPmuLicAppobjsDbcListView2
			// 
			this.FrmoNrPmuLicAppobjsDbcListView2.CanAddObjects = false;
			this.FrmoNrPmuLicAppobjsDbcListView2.CanDeleteObjects = false;
			this.FrmoNrPmuLicAppobjsDbcListView2.CanOpenObjects = true;
			this.FrmoNrPmuLicAppobjsDbcListView2.ForceReadOnly = false;
			this.FrmoNrPmuLicAppobjsDbcListView2.FullRowSelect = true;
			this.FrmoNrPmuLicAppobjsDbcListView2.GridLines = true;
			this.FrmoNrPmuLicAppobjsDbcListView2.HideSelection = false;
			this.FrmoNrPmuLicAppobjsDbcListView2.Location = new System.Drawing.Point(15, 104);
			this.FrmoNrPmuLicAppobjsDbcListView2.Name = "FrmoNrPmuLicAppobjsDbcListView2";
			this.FrmoNrPmuLicAppobjsDbcListView2.OwnerDraw = true;
			this.FrmoNrPmuLicAppobjsDbcListView2.SelectedObject = null;
			this.FrmoNrPmuLicAppobjsDbcListView2.ShowItemToolTips = true;
			this.FrmoNrPmuLicAppobjsDbcListView2.Size = new System.Drawing.Size(604, 120);
			this.FrmoNrPmuLicAppobjsDbcListView2.StyleType = null;
			this.FrmoNrPmuLicAppobjsDbcListView2.TabIndex = 7;
			this.FrmoNrPmuLicAppobjsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.FrmoNrPmuLicAppobjsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// FrmonrpmulicapplicationForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.appNumberLabel);
			this.Controls.Add(this.appNumberDbcTextBox);
			this.Controls.Add(this.appDateLabel);
			this.Controls.Add(this.appDateVCLibDateBox);
			this.Controls.Add(this.statusLabel);
			this.Controls.Add(this.statusDbcTextBox);
			this.Controls.Add(this.FrmoNrPmuLicAppobjsLabel);
			this.Controls.Add(this.FrmoNrPmuLicAppobjsDbcListView2);
			this.FetchMode = PriteTra.UI.FetchMode.Full;
			this.MaximumSize = new System.Drawing.Size(635, 238);
			this.MinimumSize = new System.Drawing.Size(635, 238);
			this.Name = "FrmonrpmulicapplicationForm";
			this.Size = new System.Drawing.Size(635, 238);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
