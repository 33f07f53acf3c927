/*
 * Edits one CDA_SECTION_VRT_RESULT record, which holds assisted reproductive technology results,
 * on a panel fixed at 536x468. The constructor builds and positions the controls.
 * CustomInitControls then binds each control to an attribute or collection path of that record and
 * passes it to Connect. The data path is set before Connect in every case. For the
 * treatment-complications list, its Attributes and ParentPath are also set before Connect. The
 * private typed property casts DataObjectAtPath to the record type.
 */
namespace AKUZ.Client
{
	#region Using Directives

	using System.Drawing;
	using System.Windows.Forms;

	using PriteTra.Utils;
	using PriteTra.Data;
	using PriteTra.Expression;
	using PriteTra.Controls.ObjectList;
	using PriteTra.UI;

	using VCLib.Entities;
	using VCLib.Entities.ClL;
	using VCLib.Client;
	using VCLib.SDProcessing;
	using VCLib.Expressions;
	using VCLib.Common;

	using AKUZ.Entities;
	using AKUZ.Entities.Lists;
	using Common;
	using Common.Interfaces;
	using Common.Lists;
	using EHR.Entities;
	using EHR.Entities.Lists;

	using System.Collections.Generic;

	#endregion // Using Directives

	/// <summary>Форма редактора. "Сведения о результатах применения вспомогательных репродуктивных технологий."
	/// </summary>
	public class CdaSectionVrtResultForm : PELVETECDataForm
	{
		#region Fields

		/// <summary>
		/// Container created in InitializeComponent and released in Dispose when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcCheckBox VrtRefuseSignDbcCheckBox;
		private PriteTra.UI.VCLibDateBox VrtStartDateVCLibDateBox;
		private PriteTra.UI.VCLibDateBox VrtEndDateVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRusQ7HAOAUM15VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusGmp07bs916VCLibLinkBox;
		private PriteTra.UI.VCLibDateBox ConstDateVCLibDateBox;
		private PriteTra.UI.DbcCheckBox ComplSignDbcCheckBox;
		/// <summary>
		/// Bound to the punction-complications collection; it gets no column or attribute setup in
		/// CustomInitControls.
		/// </summary>
		private PriteTra.UI.DbcListView2 CdaVrtPunctionComplsDbcListView2;
		private System.Windows.Forms.Label VrtStartDateLabel;
		private System.Windows.Forms.Label VrtEndDateLabel;
		private System.Windows.Forms.Label EhrRusQ7HAOAUM15Label;
		private System.Windows.Forms.Label EhrRusGmp07bs916Label;
		private System.Windows.Forms.Label ConstDateLabel;
		private System.Windows.Forms.Label CdaVrtPunctionComplsLabel;
		private System.Windows.Forms.Label CdaVrtTreatmentComplsLabel;
		/// <summary>
		/// Bound to the treatment-complications collection; its single column is filled through the
		/// attribute path built in CustomInitControls.
		/// </summary>
		protected PriteTra.UI.VCLibListView CdaVrtTreatmentComplsDbcListView2;
		private System.Windows.Forms.ColumnHeader columnHeader2;

		#endregion // Fields

		#region Constructors

		/// <summary>Инициализирует экземпляр класса.
		/// </summary>
		public CdaSectionVrtResultForm()
		{
			// Controls exist only after this call, so CustomInitControls can bind them only once
			// construction is done.
			InitializeComponent();
		} // constructor

		#endregion // Constructors

		#region Component Designers

		/// <summary>
		/// Выполнение специфических действий по инициализации контролов формы.
		/// </summary>
		protected override void CustomInitControls()
		{			
			//Признак «Запланированный ВРТ не проводился, в связи с отказом пациентки от данной процедуры»
			VrtRefuseSignDbcCheckBox.SetDataPath(CDA_SECTION_VRT_RESULT.siaVrtRefuseSign);
			// Each scalar control gets its attribute through SetDataPath before Connect receives
			// it.
			Connect(VrtRefuseSignDbcCheckBox);
			//Дата начала примененного протокола ВРТ
			VrtStartDateVCLibDateBox.SetDataPath(CDA_SECTION_VRT_RESULT.siaVrtStartDate);
			Connect(VrtStartDateVCLibDateBox);
			//Дата окончания примененного протокола ВРТ
			VrtEndDateVCLibDateBox.SetDataPath(CDA_SECTION_VRT_RESULT.siaVrtEndDate);
			Connect(VrtEndDateVCLibDateBox);
			//Тип примененного протокола ВРТ (OID=1.2.643.5.1.13.13.11.1083)  	
			EhrRusQ7HAOAUM15VCLibLinkBox.SetDataPath(CDA_SECTION_VRT_RESULT.sipEhrRusQ7HAOAUM15);
			// Link box bound to a link attribute rather than a plain value; the same pattern
			// repeats for the next link box.
			Connect(EhrRusQ7HAOAUM15VCLibLinkBox);
			//Результат переноса эмбриона (OID=1.2.643.5.1.13.13.11.1481)
			EhrRusGmp07bs916VCLibLinkBox.SetDataPath(CDA_SECTION_VRT_RESULT.sipEhrRusGmp07bs916);
			Connect(EhrRusGmp07bs916VCLibLinkBox);
			//Дата констатации результата переноса эмбриона
			ConstDateVCLibDateBox.SetDataPath(CDA_SECTION_VRT_RESULT.siaConstDate);
			Connect(ConstDateVCLibDateBox);
			//Признак наличия осложений при проведении медицинской манипуляции
			ComplSignDbcCheckBox.SetDataPath(CDA_SECTION_VRT_RESULT.siaComplSign);
			Connect(ComplSignDbcCheckBox);
			//Осложнения при ВРТ по МКБ
			CdaVrtPunctionComplsDbcListView2.SetDataPath(new Path(CDA_SECTION_VRT_RESULT.sicCdaVrtPunctionCompls));
			// Collection members are wrapped in a Path, while scalar attributes above are passed
			// directly.
			Connect(CdaVrtPunctionComplsDbcListView2);
			//Осложнения при ВРТ по справочнику осложнений
			CdaVrtTreatmentComplsDbcListView2.SetDataPath(new Path(CDA_SECTION_VRT_RESULT.sicCdaVrtTreatmentCompls));
			// One attribute path runs from each complication item through its sipEhrRusRvu1atm49n
			// link to that entry's siaNameEHR, matching the single column defined in
			// InitializeComponent.
			PathsList pthList3 = new PathsList();
			pthList3.Add(new Path(new ILexem[]
			{
				CDA_VRT_TREATMENT_COMPL.sipEhrRusRvu1atm49n,
				EHR_RUS_RVU1ATM49N.siaNameEHR
			}));
			// Attributes and ParentPath are assigned before Connect, so they are already in place
			// when the list is connected.
			CdaVrtTreatmentComplsDbcListView2.Attributes = pthList3;
			// ParentPath is the same link attribute that the column path starts from.
			CdaVrtTreatmentComplsDbcListView2.ParentPath = new Path(CDA_VRT_TREATMENT_COMPL.sipEhrRusRvu1atm49n);
			this.Connect(CdaVrtTreatmentComplsDbcListView2);
		} // CustomInitControls()

		/// <summary>Освобождение ресурсов. </summary>
		/// <param name="disposing">Если <c>true</c>, то освобождаются управляемые ресурсы, если <c>false</c> - нет.</param>
		/// <remarks>Если disposing равен false, метод должен вызываться только из конструктора в объекте finalize.</remarks>
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on the managed path and only if it was created.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The base class is always called, whatever the value of disposing.
			base.Dispose(disposing);
		} // Dispose(bool)

		/// <summary>Инициализация контролов.</summary>
		/// <remarks>Вызывается из конструктора. Не рекомендуется модифицировать.</remarks>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.VrtStartDateLabel = new System.Windows.Forms.Label();
			this.VrtEndDateLabel = new System.Windows.Forms.Label();
			this.EhrRusQ7HAOAUM15Label = new System.Windows.Forms.Label();
			this.EhrRusGmp07bs916Label = new System.Windows.Forms.Label();
			this.ConstDateLabel = new System.Windows.Forms.Label();
			this.CdaVrtPunctionComplsLabel = new System.Windows.Forms.Label();
			this.CdaVrtTreatmentComplsLabel = new System.Windows.Forms.Label();
			this.VrtRefuseSignDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.VrtStartDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.VrtEndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.EhrRusQ7HAOAUM15VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusGmp07bs916VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ConstDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.ComplSignDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.CdaVrtPunctionComplsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.CdaVrtTreatmentComplsDbcListView2 = new PriteTra.UI.VCLibListView();
			this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// VrtStartDateLabel
			// 
			this.VrtStartDateLabel.AutoSize = true;
			this.VrtStartDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.VrtStartDateLabel.Location = new System.Drawing.Point(12, 38);
			this.VrtStartDateLabel.Name = "VrtStartDateLabel";
			this.VrtStartDateLabel.Size = new System.Drawing.Size(154, 13);
			this.VrtStartDateLabel.TabIndex = 6;
			this.VrtStartDateLabel.Text = "Дата начала протокола ВРТ:";
			// 
			// VrtEndDateLabel
			// 
			this.VrtEndDateLabel.AutoSize = true;
			this.VrtEndDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.VrtEndDateLabel.Location = new System.Drawing.Point(12, 63);
			this.VrtEndDateLabel.Name = "VrtEndDateLabel";
			this.VrtEndDateLabel.Size = new System.Drawing.Size(172, 13);
			this.VrtEndDateLabel.TabIndex = 8;
			this.VrtEndDateLabel.Text = "Дата окончания протокола ВРТ:";
			// 
			// EhrRusQ7HAOAUM15Label
			// 
			this.EhrRusQ7HAOAUM15Label.AutoSize = true;
			this.EhrRusQ7HAOAUM15Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusQ7HAOAUM15Label.Location = new System.Drawing.Point(12, 88);
			this.EhrRusQ7HAOAUM15Label.Name = "EhrRusQ7HAOAUM15Label";
			this.EhrRusQ7HAOAUM15Label.Size = new System.Drawing.Size(185, 13);
			this.EhrRusQ7HAOAUM15Label.TabIndex = 10;
			this.EhrRusQ7HAOAUM15Label.Text = "Тип примененного протокола ВРТ:";
			// 
			// EhrRusGmp07bs916Label
			// 
			this.EhrRusGmp07bs916Label.AutoSize = true;
			this.EhrRusGmp07bs916Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusGmp07bs916Label.Location = new System.Drawing.Point(12, 113);
			this.EhrRusGmp07bs916Label.Name = "EhrRusGmp07bs916Label";
			this.EhrRusGmp07bs916Label.Size = new System.Drawing.Size(166, 13);
			this.EhrRusGmp07bs916Label.TabIndex = 12;
			this.EhrRusGmp07bs916Label.Text = "Результат переноса эмбриона:";
			// 
			// ConstDateLabel
			// 
			this.ConstDateLabel.AutoSize = true;
			this.ConstDateLabel.BackColor = System.Drawing.Color.Transparent;
			this.ConstDateLabel.Location = new System.Drawing.Point(12, 138);
			this.ConstDateLabel.Name = "ConstDateLabel";
			this.ConstDateLabel.Size = new System.Drawing.Size(267, 13);
			this.ConstDateLabel.TabIndex = 14;
			this.ConstDateLabel.Text = "Дата констатации результата переноса эмбриона:";
			// 
			// CdaVrtPunctionComplsLabel
			// 
			this.CdaVrtPunctionComplsLabel.AutoSize = true;
			this.CdaVrtPunctionComplsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaVrtPunctionComplsLabel.Location = new System.Drawing.Point(12, 196);
			this.CdaVrtPunctionComplsLabel.Name = "CdaVrtPunctionComplsLabel";
			this.CdaVrtPunctionComplsLabel.Size = new System.Drawing.Size(160, 13);
			this.CdaVrtPunctionComplsLabel.TabIndex = 18;
			this.CdaVrtPunctionComplsLabel.Text = "Осложнение при ВРТ по МКБ:";
			// 
			// CdaVrtTreatmentComplsLabel
			// 
			this.CdaVrtTreatmentComplsLabel.AutoSize = true;
			this.CdaVrtTreatmentComplsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CdaVrtTreatmentComplsLabel.Location = new System.Drawing.Point(12, 323);
			this.CdaVrtTreatmentComplsLabel.Name = "CdaVrtTreatmentComplsLabel";
			this.CdaVrtTreatmentComplsLabel.Size = new System.Drawing.Size(266, 13);
			this.CdaVrtTreatmentComplsLabel.TabIndex = 20;
			this.CdaVrtTreatmentComplsLabel.Text = "Осложнение при ВРТ по справочнику осложнений:";
			// 
			// VrtRefuseSignDbcCheckBox
			// 
			this.VrtRefuseSignDbcCheckBox.AutoSize = true;
			this.VrtRefuseSignDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.VrtRefuseSignDbcCheckBox.Location = new System.Drawing.Point(15, 11);
			this.VrtRefuseSignDbcCheckBox.Name = "VrtRefuseSignDbcCheckBox";
			this.VrtRefuseSignDbcCheckBox.Size = new System.Drawing.Size(216, 17);
			this.VrtRefuseSignDbcCheckBox.TabIndex = 5;
			this.VrtRefuseSignDbcCheckBox.Text = "Отказ пациентки от применение ВРТ";
			this.VrtRefuseSignDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// VrtStartDateVCLibDateBox
			// 
			this.VrtStartDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.VrtStartDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.VrtStartDateVCLibDateBox.Location = new System.Drawing.Point(289, 32);
			this.VrtStartDateVCLibDateBox.Name = "VrtStartDateVCLibDateBox";
			this.VrtStartDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.VrtStartDateVCLibDateBox.TabIndex = 7;
			// 
			// VrtEndDateVCLibDateBox
			// 
			this.VrtEndDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.VrtEndDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.VrtEndDateVCLibDateBox.Location = new System.Drawing.Point(289, 57);
			this.VrtEndDateVCLibDateBox.Name = "VrtEndDateVCLibDateBox";
			this.VrtEndDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.VrtEndDateVCLibDateBox.TabIndex = 9;
			// 
			// EhrRusQ7HAOAUM15VCLibLinkBox
			// 
			this.EhrRusQ7HAOAUM15VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusQ7HAOAUM15VCLibLinkBox.EnteredText = "";
			this.EhrRusQ7HAOAUM15VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusQ7HAOAUM15VCLibLinkBox.Location = new System.Drawing.Point(289, 82);
			this.EhrRusQ7HAOAUM15VCLibLinkBox.Name = "EhrRusQ7HAOAUM15VCLibLinkBox";
			this.EhrRusQ7HAOAUM15VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusQ7HAOAUM15VCLibLinkBox.TabIndex = 11;
			// 
			// EhrRusGmp07bs916VCLibLinkBox
			// 
			this.EhrRusGmp07bs916VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusGmp07bs916VCLibLinkBox.EnteredText = "";
			this.EhrRusGmp07bs916VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusGmp07bs916VCLibLinkBox.Location = new System.Drawing.Point(289, 107);
			this.EhrRusGmp07bs916VCLibLinkBox.Name = "EhrRusGmp07bs916VCLibLinkBox";
			this.EhrRusGmp07bs916VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			this.EhrRusGmp07bs916VCLibLinkBox.TabIndex = 13;
			// 
			// ConstDateVCLibDateBox
			// 
			this.ConstDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ConstDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.ConstDateVCLibDateBox.Location = new System.Drawing.Point(289, 132);
			this.ConstDateVCLibDateBox.Name = "ConstDateVCLibDateBox";
			this.ConstDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.ConstDateVCLibDateBox.TabIndex = 15;
			// 
			// ComplSignDbcCheckBox
			// 
			this.ComplSignDbcCheckBox.AutoSize = true;
			this.ComplSignDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.ComplSignDbcCheckBox.Location = new System.Drawing.Point(15, 169);
			this.ComplSignDbcCheckBox.Name = "ComplSignDbcCheckBox";
			this.ComplSignDbcCheckBox.Size = new System.Drawing.Size(359, 17);
			this.ComplSignDbcCheckBox.TabIndex = 17;
			this.ComplSignDbcCheckBox.Text = "Наличие осложнений при проведении медицинской манипуляции";
			this.ComplSignDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// CdaVrtPunctionComplsDbcListView2
			// 
			this.CdaVrtPunctionComplsDbcListView2.ForceReadOnly = false;
			this.CdaVrtPunctionComplsDbcListView2.FullRowSelect = true;
			this.CdaVrtPunctionComplsDbcListView2.GridLines = true;
			this.CdaVrtPunctionComplsDbcListView2.HideSelection = false;
			this.CdaVrtPunctionComplsDbcListView2.Location = new System.Drawing.Point(15, 215);
			this.CdaVrtPunctionComplsDbcListView2.Name = "CdaVrtPunctionComplsDbcListView2";
			this.CdaVrtPunctionComplsDbcListView2.OwnerDraw = true;
			this.CdaVrtPunctionComplsDbcListView2.SelectedObject = null;
			this.CdaVrtPunctionComplsDbcListView2.ShowItemToolTips = true;
			this.CdaVrtPunctionComplsDbcListView2.Size = new System.Drawing.Size(498, 96);
			this.CdaVrtPunctionComplsDbcListView2.StyleType = null;
			this.CdaVrtPunctionComplsDbcListView2.TabIndex = 19;
			this.CdaVrtPunctionComplsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaVrtPunctionComplsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// CdaVrtTreatmentComplsDbcListView2
			// 
			this.CdaVrtTreatmentComplsDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.CdaVrtTreatmentComplsDbcListView2.CanOpenObjects = false;
			this.CdaVrtTreatmentComplsDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
			this.CdaVrtTreatmentComplsDbcListView2.FullRowSelect = true;
			this.CdaVrtTreatmentComplsDbcListView2.GridLines = true;
			this.CdaVrtTreatmentComplsDbcListView2.HeaderImages = null;
			this.CdaVrtTreatmentComplsDbcListView2.HideSelection = false;
			this.CdaVrtTreatmentComplsDbcListView2.Location = new System.Drawing.Point(15, 341);
			this.CdaVrtTreatmentComplsDbcListView2.MultiSelect = false;
			this.CdaVrtTreatmentComplsDbcListView2.Name = "CdaVrtTreatmentComplsDbcListView2";
			this.CdaVrtTreatmentComplsDbcListView2.OwnerDraw = true;
			this.CdaVrtTreatmentComplsDbcListView2.SelectedObject = null;
			this.CdaVrtTreatmentComplsDbcListView2.ShowItemToolTips = true;
			this.CdaVrtTreatmentComplsDbcListView2.Size = new System.Drawing.Size(498, 106);
			this.CdaVrtTreatmentComplsDbcListView2.StyleType = null;
			this.CdaVrtTreatmentComplsDbcListView2.TabIndex = 41;
			this.CdaVrtTreatmentComplsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CdaVrtTreatmentComplsDbcListView2.View = System.Windows.Forms.View.Details;
			this.CdaVrtTreatmentComplsDbcListView2.ViewFilter = null;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Наименование";
			this.columnHeader2.Width = 300;
			// 
			// CdaSectionVrtResultForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.CdaVrtTreatmentComplsDbcListView2);
			this.Controls.Add(this.VrtRefuseSignDbcCheckBox);
			this.Controls.Add(this.VrtStartDateLabel);
			this.Controls.Add(this.VrtStartDateVCLibDateBox);
			this.Controls.Add(this.VrtEndDateLabel);
			this.Controls.Add(this.VrtEndDateVCLibDateBox);
			this.Controls.Add(this.EhrRusQ7HAOAUM15Label);
			this.Controls.Add(this.EhrRusQ7HAOAUM15VCLibLinkBox);
			this.Controls.Add(this.EhrRusGmp07bs916Label);
			this.Controls.Add(this.EhrRusGmp07bs916VCLibLinkBox);
			this.Controls.Add(this.ConstDateLabel);
			this.Controls.Add(this.ConstDateVCLibDateBox);
			this.Controls.Add(this.ComplSignDbcCheckBox);
			this.Controls.Add(this.CdaVrtPunctionComplsLabel);
			this.Controls.Add(this.CdaVrtPunctionComplsDbcListView2);
			this.Controls.Add(this.CdaVrtTreatmentComplsLabel);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size(536, 468);
			this.MinimumSize = new System.Drawing.Size(536, 468);
			this.Name = "CdaSectionVrtResultForm";
			this.Size = new System.Drawing.Size(536, 468);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		} // InitializeComponent()

		#endregion // Component Designers

		#region Properties

		/// <summary>Данные, отображаемые контролом. Типизирует не типизированное свойство DataObjectAtPath.</summary>
		private CDA_SECTION_VRT_RESULT CdaSectionVrtResult { get { return (CDA_SECTION_VRT_RESULT)DataObjectAtPath; } }

		#endregion Properties
	} // PELVETEC.Client.CdaSectionVrtResultForm {Class}
} // PELVETEC.Client {Namespace}
