/*
 * Three WinForms data forms, each built on AKUZDataForm, that edit one record type reached through
 * DataObjectAtPath. Each constructor runs InitializeComponent to create and lay out the controls.
 * Each CustomInitControls override then binds those controls to attribute paths of the record and
 * connects them to the form. The first form also copies a name from the selected code into a
 * description field. The second lets the user add or remove an organisation address, and keeps its
 * link label in step with the record whenever RefreshData runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Client;
using PriteTra.Expression;
using PriteTra.UI;

using AKUZ.Entities;
using EHR.Entities;

using STOR.Client;
using EHR.Client;
using VCLib.Client;

using VCLib.WinForms.Controls;
using VCLib.Entities;


namespace AKUZ.Client
{
	#region class HospLanamPrvdsForm

	/// <summary>
	/// Класс Форма Случаи, признаки, локализации и степень выраженности заболеваний
	/// </summary>
	public class HospLanamPrvdsForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibDateBox DiseaseBeginDateVcLibDateBox;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label DiagnosisDescriptionLabel;
		private PriteTra.UI.DbcTextBox MkbDescDbcTextBox;
		private EHR.Client.MKBCodeLinkBox MkbCodeLinkBox;
		private System.Windows.Forms.Label MkbLabel;
		private PriteTra.UI.VCLibDateBox DiseaseEndDateVcLibDateBox;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// The record is obtained by casting DataObjectAtPath. A null passes through as null, but
		/// an object of another type throws InvalidCastException.
		/// </summary>
		private HOSP_LANAM_PRVDS HospLanamPrvds
		{
			get { return (HOSP_LANAM_PRVDS)this.DataObjectAtPath; }
		}

		/// <summary>
		/// Конструктор класса HospLanamPrvdsForm
		/// </summary>
		public HospLanamPrvdsForm()
			: base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Инициализация контролов
		/// </summary>
		protected override void CustomInitControls()
		{
			// The control fields stay null until InitializeComponent runs in the constructor, so
			// this binding depends on the constructor having completed first.
			DiseaseBeginDateVcLibDateBox.SetDataPath(HOSP_LANAM_PRVDS.siaDiseaseBeginDate);
			Connect(DiseaseBeginDateVcLibDateBox);

			MkbCodeLinkBox.SetDataPath(HOSP_LANAM_PRVDS.siaMkbCode);
			Connect(MkbCodeLinkBox);

			MkbDescDbcTextBox.SetDataPath(HOSP_LANAM_PRVDS.siaMkbDesc);
			Connect(MkbDescDbcTextBox);

			DiseaseEndDateVcLibDateBox.SetDataPath(HOSP_LANAM_PRVDS.siaDiseaseEndDate);
			Connect(DiseaseEndDateVcLibDateBox);
		}

		#region EventHandlers

		//Событие на MkbCodeLinkBox
		private void MkbLinkBox_OnEdited(object sender, EventArgs e)
		{
			// The control is read through its DbcLinkBox2 type, and the as-cast yields null when
			// nothing is selected or the selected object is not an EHR_RUS_MKB308.
			var link = ((DbcLinkBox2)MkbCodeLinkBox).DataObject as EHR_RUS_MKB308;
			if (link != null)
			{
				// The description follows the chosen code: picking a code replaces any text
				// already in MkbDesc with that entry's NameEHR.
				HospLanamPrvds.MkbDesc.Value = link.NameEHR.Value;
			}
			else
			{
				// When the code is cleared, the description is set to null rather than left
				// holding the previous code's name.
				HospLanamPrvds.MkbDesc.IsNull = true;
			}
			// The value was written to the record directly, not through the text box, so the box
			// must re-read it to show the change.
			MkbDescDbcTextBox.RefreshData();
		}

		#endregion EventHandlers

		#region IDisposable Members

		/// <summary>
		/// Очистка использованных ресурсов
		/// </summary>
		/// <param name="disposing">Признак очистки</param>
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		#endregion

		#region Windows.Form Designer

		/// <summary>
		/// Инициализация компонентов формы
		/// </summary>
		private void InitializeComponent()
		{
            this.DiseaseBeginDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label5 = new System.Windows.Forms.Label();
            this.DiagnosisDescriptionLabel = new System.Windows.Forms.Label();
            this.MkbDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.DiseaseEndDateVcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DiseaseBeginDateVcLibDateBox
            // 
            this.DiseaseBeginDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiseaseBeginDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.DiseaseBeginDateVcLibDateBox.Location = new System.Drawing.Point(6, 144);
            this.DiseaseBeginDateVcLibDateBox.Name = "DiseaseBeginDateVcLibDateBox";
            this.DiseaseBeginDateVcLibDateBox.Size = new System.Drawing.Size(533, 20);
            this.DiseaseBeginDateVcLibDateBox.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(3, 125);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(135, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Год начала заболевания:";
            // 
            // DiagnosisDescriptionLabel
            // 
            this.DiagnosisDescriptionLabel.AutoSize = true;
            this.DiagnosisDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDescriptionLabel.Location = new System.Drawing.Point(3, 45);
            this.DiagnosisDescriptionLabel.Name = "DiagnosisDescriptionLabel";
            this.DiagnosisDescriptionLabel.Size = new System.Drawing.Size(60, 13);
            this.DiagnosisDescriptionLabel.TabIndex = 2;
            this.DiagnosisDescriptionLabel.Text = "Описание:";
            // 
            // MkbDescDbcTextBox
            // 
            this.MkbDescDbcTextBox.Location = new System.Drawing.Point(6, 64);
            this.MkbDescDbcTextBox.Multiline = true;
            this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
            this.MkbDescDbcTextBox.Size = new System.Drawing.Size(533, 58);
            this.MkbDescDbcTextBox.TabIndex = 3;
            // 
            // MkbCodeLinkBox
            // 
            this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbCodeLinkBox.EnteredText = "";
            this.MkbCodeLinkBox.Location = new System.Drawing.Point(6, 22);
            this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
            this.MkbCodeLinkBox.Size = new System.Drawing.Size(533, 20);
            this.MkbCodeLinkBox.TabIndex = 1;
            this.MkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbLinkBox_OnEdited);
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbLabel.Location = new System.Drawing.Point(3, 3);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(153, 13);
            this.MkbLabel.TabIndex = 0;
            this.MkbLabel.Text = "Перенесенное заболевание:";
            // 
            // DiseaseEndDateVcLibDateBox
            // 
            this.DiseaseEndDateVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DiseaseEndDateVcLibDateBox.EditTextInShortDateFromat = true;
            this.DiseaseEndDateVcLibDateBox.Location = new System.Drawing.Point(6, 186);
            this.DiseaseEndDateVcLibDateBox.Name = "DiseaseEndDateVcLibDateBox";
            this.DiseaseEndDateVcLibDateBox.Size = new System.Drawing.Size(533, 20);
            this.DiseaseEndDateVcLibDateBox.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 167);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(153, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Год окончания заболевания:";
            // 
            // HospLanamPrvdsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DiagnosisDescriptionLabel);
            this.Controls.Add(this.MkbDescDbcTextBox);
            this.Controls.Add(this.MkbCodeLinkBox);
            this.Controls.Add(this.MkbLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.DiseaseEndDateVcLibDateBox);
            this.Controls.Add(this.DiseaseBeginDateVcLibDateBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 212);
            this.MinimumSize = new System.Drawing.Size(542, 212);
            this.Name = "HospLanamPrvdsForm";
            this.Size = new System.Drawing.Size(542, 212);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}

	#endregion class HospLanamPrvdsForm

	#region class HospLanamSocanamEduForm

	/// <summary>
	/// Класс Форма Сведения об образовании пациента
	/// </summary>
	public class HospLanamSocanamEduForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label3;
		protected PriteTra.UI.VCLibListView LanamSocanamEduU9FHUTNT16LinksVcLibListView;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.DbcTextBox EduOrgFullNameDbcTextBox;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.LinkLabel addressLinkLabel;

		/// <summary>
		/// A nested form that edits the address sub-object. It is bound in CustomInitControls and
		/// refreshed by hand when the address is added or removed.
		/// </summary>
		private OrgAddressForm AddressForm;

		private HOSP_LANAM_SOCANAM_EDU HospLanamSocanamEdu
		{
			get { return (HOSP_LANAM_SOCANAM_EDU)this.DataObjectAtPath; }
		}

		/// <summary>
		/// Конструктор класса HospLanamSocanamEduForm
		/// </summary>
		public HospLanamSocanamEduForm()
			: base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Инициализация контролов
		/// </summary>
		protected override void CustomInitControls()
		{
			EduOrgFullNameDbcTextBox.SetDataPath(HOSP_LANAM_SOCANAM_EDU.siaEduOrgFullName);
			Connect(EduOrgFullNameDbcTextBox);
			LanamSocanamEduU9FHUTNT16LinksVcLibListView.SetDataPath(HOSP_LANAM_SOCANAM_EDU.sicLanamSocanamEduU9FHUTNT16Links);
			// Each row in the list shows the NameEHR of the linked EHR_RUS_U9FHUTNT16 object,
			// reached through the link record's sipEhrRusU9FHUTNT16 path.
			LanamSocanamEduU9FHUTNT16LinksVcLibListView.Attributes = new PathsList { new Path(LANAM_SOCANAM_EDU_U9FHUTNT16_LINK.sipEhrRusU9FHUTNT16, EHR_RUS_U9FHUTNT16.siaNameEHR) };
			LanamSocanamEduU9FHUTNT16LinksVcLibListView.ParentPath = new Path(LANAM_SOCANAM_EDU_U9FHUTNT16_LINK.sipEhrRusU9FHUTNT16);
			Connect(LanamSocanamEduU9FHUTNT16LinksVcLibListView);
			AddressForm.SetDataPath(HOSP_LANAM_SOCANAM_EDU.sipOrgAddress);
			Connect(AddressForm);
		}

		/// <summary>
		/// Обновление информации на элементах управления
		/// </summary>
		public override void RefreshData()
		{
			// The base refresh updates only the bound controls. The link label is not bound, so
			// its text and enabled state are recomputed afterwards.
			base.RefreshData();

			SetAddressLinkLabelText();
			SetEnabledOfNonDbcControls();
		}

		#region EventHandlers

		private void addressLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// The click toggles the address. If OrgAddress is null, a new instance is created
				// with GetInstance(true, Apartment); if it is set, it is dropped to null. For
				// example, one click on "добавить" creates the address, and a second click removes
				// it again.
				HospLanamSocanamEdu.OrgAddress = HospLanamSocanamEdu.OrgAddress == null ? ORG_ADDRESS.GetInstance(true, HospLanamSocanamEdu.Apartment) : null;
				SetAddressLinkLabelText();
				AddressForm.RefreshData();

				// The change went to the record directly rather than through a bound control, so
				// the form is marked dirty here so the change is seen as unsaved.
				SetDirty();
			}
			catch (Exception exception)
			{
				// An exception is passed to ExceptionHandler instead of escaping the click event
				// handler.
				ExceptionHandler.Catch(exception);
			}
		}

		#endregion EventHandlers

		#region SupportingMethods

		/// <summary>
		/// Установка состояния контролов, не унаследованных от класса Dbc*
		/// </summary>
		private void SetEnabledOfNonDbcControls()
		{
			// When ForceReadOnly is true, the link is disabled, so the address cannot be added or
			// removed.
			addressLinkLabel.Enabled = !ForceReadOnly;
		}

		/// <summary>
		/// Установка текста линк-свойства адреса
		/// </summary>
		private void SetAddressLinkLabelText()
		{
			// The label names the action the next click will perform: "удалить" while an address
			// exists, "добавить" while it is null.
			addressLinkLabel.Text = HospLanamSocanamEdu.OrgAddress != null ? "удалить" : "добавить";
		}

		#endregion SupportingMethods

		#region IDisposable Members

		/// <summary>
		/// Очистка использованных ресурсов
		/// </summary>
		/// <param name="disposing">Признак очистки</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer

		/// <summary>
		/// Инициализация компонентов формы
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.label3 = new System.Windows.Forms.Label();
            this.LanamSocanamEduU9FHUTNT16LinksVcLibListView = new PriteTra.UI.VCLibListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.EduOrgFullNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.addressLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddressForm = new OrgAddressForm();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(128, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Образование пациента:";
            // 
            // LanamSocanamEduU9FHUTNT16LinksVcLibListView
            // 
            this.LanamSocanamEduU9FHUTNT16LinksVcLibListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LanamSocanamEduU9FHUTNT16LinksVcLibListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.LanamSocanamEduU9FHUTNT16LinksVcLibListView.FullRowSelect = true;
            this.LanamSocanamEduU9FHUTNT16LinksVcLibListView.GridLines = true;
            this.LanamSocanamEduU9FHUTNT16LinksVcLibListView.HideSelection = false;
            this.LanamSocanamEduU9FHUTNT16LinksVcLibListView.Location = new System.Drawing.Point(6, 22);
            this.LanamSocanamEduU9FHUTNT16LinksVcLibListView.MultiSelect = false;
            this.LanamSocanamEduU9FHUTNT16LinksVcLibListView.Name = "LanamSocanamEduU9FHUTNT16LinksVcLibListView";
            this.LanamSocanamEduU9FHUTNT16LinksVcLibListView.SelectedObject = null;
            this.LanamSocanamEduU9FHUTNT16LinksVcLibListView.ShowItemToolTips = true;
            this.LanamSocanamEduU9FHUTNT16LinksVcLibListView.Size = new System.Drawing.Size(665, 86);
            this.LanamSocanamEduU9FHUTNT16LinksVcLibListView.StyleType = null;
            this.LanamSocanamEduU9FHUTNT16LinksVcLibListView.TabIndex = 1;
            this.LanamSocanamEduU9FHUTNT16LinksVcLibListView.UseCompatibleStateImageBehavior = false;
            this.LanamSocanamEduU9FHUTNT16LinksVcLibListView.View = System.Windows.Forms.View.Details;
            this.LanamSocanamEduU9FHUTNT16LinksVcLibListView.ViewFilter = null;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Наименование";
            this.columnHeader1.Width = 400;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 111);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(285, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Полное наименование образовательной организации:";
            // 
            // EduOrgFullNameDbcTextBox
            // 
            this.EduOrgFullNameDbcTextBox.Location = new System.Drawing.Point(6, 130);
            this.EduOrgFullNameDbcTextBox.Multiline = true;
            this.EduOrgFullNameDbcTextBox.Name = "EduOrgFullNameDbcTextBox";
            this.EduOrgFullNameDbcTextBox.Size = new System.Drawing.Size(665, 44);
            this.EduOrgFullNameDbcTextBox.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.addressLinkLabel);
            this.groupBox1.Controls.Add(this.AddressForm);
            this.groupBox1.Location = new System.Drawing.Point(6, 180);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(665, 141);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Адрес образовательной организации\u3164\u3164\u3164\u3164\u3164";
            // 
            // addressLinkLabel
            // 
            this.addressLinkLabel.AutoSize = true;
            this.addressLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.addressLinkLabel.Location = new System.Drawing.Point(208, 0);
            this.addressLinkLabel.Name = "addressLinkLabel";
            this.addressLinkLabel.Size = new System.Drawing.Size(54, 13);
            this.addressLinkLabel.TabIndex = 0;
            this.addressLinkLabel.TabStop = true;
            this.addressLinkLabel.Text = "добавить";
            this.addressLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.addressLinkLabel_LinkClicked);
            // 
            // AddressForm
            // 
            this.AddressForm.DisplayAttributes = null;
            this.AddressForm.DisplayFormat = null;
            this.AddressForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AddressForm.InModalState = false;
            this.AddressForm.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.AddressForm.Location = new System.Drawing.Point(3, 16);
            this.AddressForm.MaximumSize = new System.Drawing.Size(659, 120);
            this.AddressForm.MinimumSize = new System.Drawing.Size(659, 120);
            this.AddressForm.Name = "AddressForm";
            this.AddressForm.ShowErrorsForm = true;
            this.AddressForm.Size = new System.Drawing.Size(659, 120);
            this.AddressForm.TabIndex = 1;
            this.AddressForm.UseFrontPercent = false;
            // 
            // HospLanamSocanamEduForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EduOrgFullNameDbcTextBox);
            this.Controls.Add(this.LanamSocanamEduU9FHUTNT16LinksVcLibListView);
            this.Controls.Add(this.label3);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(678, 325);
            this.MinimumSize = new System.Drawing.Size(678, 325);
            this.Name = "HospLanamSocanamEduForm";
            this.Size = new System.Drawing.Size(678, 325);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}

	#endregion class HospLanamSocanamEduForm

	#region class HospLanamSurForm

	/// <summary>
	/// Класс Форма Операция
	/// </summary>
	public class HospLanamSurForm : AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private PriteTra.UI.VCLibLinkBox EhrRusE9KQBO3QN3VcLibLinkBox;
		private PriteTra.UI.VCLibDateBox SurDateDateBox;
		private System.Windows.Forms.Label label5;

		/// <summary>
		/// The same cast rule applies here: null passes through, and any other type throws
		/// InvalidCastException.
		/// </summary>
		private HOSP_LANAM_SUR HospLanamSur
		{
			get { return (HOSP_LANAM_SUR)this.DataObjectAtPath; }
		}

		/// <summary>
		/// Конструктор класса HospLanamSurForm
		/// </summary>
		public HospLanamSurForm()
			: base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Инициализация контролов
		/// </summary>
		protected override void CustomInitControls()
		{
			// The operation date and the linked EHR_RUS_E9KQBO3QN3 entry are bound in the same way
			// as the other forms' controls: set the path first, then connect.
			SurDateDateBox.SetDataPath(HOSP_LANAM_SUR.siaSurDate);
			Connect(SurDateDateBox);
			EhrRusE9KQBO3QN3VcLibLinkBox.SetDataPath(HOSP_LANAM_SUR.sipEhrRusE9KQBO3QN3);
			Connect(EhrRusE9KQBO3QN3VcLibLinkBox);
		}

		#region IDisposable Members

		/// <summary>
		/// Очистка использованных ресурсов
		/// </summary>
		/// <param name="disposing">Признак очистки</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		#endregion

		#region Windows.Form Designer

		/// <summary>
		/// Инициализация компонентов формы
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.EhrRusE9KQBO3QN3VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SurDateDateBox = new PriteTra.UI.VCLibDateBox();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Перенесенная операция:";
            // 
            // EhrRusE9KQBO3QN3VcLibLinkBox
            // 
            this.EhrRusE9KQBO3QN3VcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusE9KQBO3QN3VcLibLinkBox.EnteredText = "";
            this.EhrRusE9KQBO3QN3VcLibLinkBox.Location = new System.Drawing.Point(6, 22);
            this.EhrRusE9KQBO3QN3VcLibLinkBox.Name = "EhrRusE9KQBO3QN3VcLibLinkBox";
            this.EhrRusE9KQBO3QN3VcLibLinkBox.Size = new System.Drawing.Size(533, 20);
            this.EhrRusE9KQBO3QN3VcLibLinkBox.TabIndex = 1;
            // 
            // SurDateDateBox
            // 
            this.SurDateDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SurDateDateBox.EditTextInShortDateFromat = true;
            this.SurDateDateBox.Location = new System.Drawing.Point(6, 64);
            this.SurDateDateBox.Name = "SurDateDateBox";
            this.SurDateDateBox.Size = new System.Drawing.Size(533, 20);
            this.SurDateDateBox.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(3, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(142, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Год проведения операции:";
            // 
            // HospLanamSurForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.SurDateDateBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EhrRusE9KQBO3QN3VcLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(542, 94);
            this.MinimumSize = new System.Drawing.Size(542, 94);
            this.Name = "HospLanamSurForm";
            this.Size = new System.Drawing.Size(542, 94);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}

	#endregion class HospLanamSurForm
}
