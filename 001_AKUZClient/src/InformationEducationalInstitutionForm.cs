/*
 * Shows and edits one INFORMATION_EDUCATIONAL_INSTITUTION object on a data-bound form.
 * CustomInitControls gives each editor a path on the entity and connects it to the form. The
 * organisation address is never edited in place: the link label works on a clone, opens a form for
 * the clone's OrgAddress and merges the clone back only when that form returns a PATIENT_ADDRESS.
 * RefreshData and the address combo box's edit and text events all go through ChangeButtonText, so
 * the link label reads "Изменить" when OrgAddress is set and "Создать" when it is null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.UI;

namespace AKUZ.Client
{
	public class InformationEducationalInstitutionForm: AKUZ.Client.AKUZDataForm
	{
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.DbcTextBox CompanyUniqueIdDbcTextBox;
		private PriteTra.UI.DbcTextBox CompanyNameDbcTextBox;
		private PriteTra.UI.DbcListView2 CompanyContactsDbcListView2;
		private PriteTra.UI.VCLibLinkBox EhrRusJ5PHS5F9RAVCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRus41LJ7SI8E3VCLibLinkBox;
		private System.Windows.Forms.Label CompanyUniqueIdLabel;
		private System.Windows.Forms.Label CompanyNameLabel;
		private System.Windows.Forms.Label CompanyContactsLabel;
		private System.Windows.Forms.Label EhrRusJ5PHS5F9RALabel;
		private System.Windows.Forms.Label OrgAddressLabel;
		private System.Windows.Forms.Label EhrRus41LJ7SI8E3Label;
		private System.Windows.Forms.LinkLabel UpdateKLADRAddrLinkLabel;
		private PriteTra.UI.DbcFullTextSearchComboBox FullADDRDbcFullTextSearchComboBox;

		#region Свойства объектного уровня
		/// <summary>
		/// Активная организация
		/// </summary>
		private AKUZ.Entities.INFORMATION_EDUCATIONAL_INSTITUTION InformationEducationalInstitution
		{
			// A plain cast, so an object of another type at the form's path throws
			// InvalidCastException on first use.
			get { return (AKUZ.Entities.INFORMATION_EDUCATIONAL_INSTITUTION)this.DataObjectAtPath; }
		}

		#endregion // Свойства объектного уровня

		#region Конструкторы класса
		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public InformationEducationalInstitutionForm()
		{
			// Добавление шаблонного кода
			InitializeComponent();

		}
		#endregion // Конструкторы класса

		#region Методы жизненного цикла формы
		/// <summary>
		/// Метод выполняет начальную инициализацию контролов на форме
		/// данными из активного объекта InformationEducationalInstitution
		/// </summary>
		protected override void CustomInitControls()
		{
		    // Every bound control follows the same two steps: set its data path on the entity,
		    // then Connect it to the form.
		    this.CompanyUniqueIdDbcTextBox.SetDataPath(AKUZ.Entities.INFORMATION_EDUCATIONAL_INSTITUTION.siaCompanyUniqueId);
			this.Connect(this.CompanyUniqueIdDbcTextBox);
            this.CompanyNameDbcTextBox.SetDataPath(AKUZ.Entities.INFORMATION_EDUCATIONAL_INSTITUTION.siaCompanyName);
			this.Connect(this.CompanyNameDbcTextBox);
            this.CompanyContactsDbcListView2.SetDataPath(AKUZ.Entities.INFORMATION_EDUCATIONAL_INSTITUTION.sicCompanyContacts);
			this.Connect(this.CompanyContactsDbcListView2);
            this.EhrRusJ5PHS5F9RAVCLibLinkBox.SetDataPath(AKUZ.Entities.INFORMATION_EDUCATIONAL_INSTITUTION.sipEhrRusJ5PHS5F9RA);
			this.Connect(this.EhrRusJ5PHS5F9RAVCLibLinkBox);
            this.FullADDRDbcFullTextSearchComboBox.SetDataPath(AKUZ.Entities.INFORMATION_EDUCATIONAL_INSTITUTION.sipOrgAddress);
			// The combo box is bound to the OrgAddress link, but it searches by the address
			// attribute of PATIENT_ADDRESS.
			this.FullADDRDbcFullTextSearchComboBox.SearchColumnPath = new PriteTra.Expression.Path(AKUZ.Entities.PATIENT_ADDRESS.siaAddress);
			this.Connect(this.FullADDRDbcFullTextSearchComboBox);
            this.EhrRus41LJ7SI8E3VCLibLinkBox.SetDataPath(AKUZ.Entities.INFORMATION_EDUCATIONAL_INSTITUTION.sipEhrRus41LJ7SI8E3);
			this.Connect(this.EhrRus41LJ7SI8E3VCLibLinkBox);
		}

		/// <summary>
		/// Метод обновляет данные на форме из активного объекта
		/// </summary>
		public override void RefreshData()
		{
			// The link label text is taken from the current OrgAddress before the base refresh
			// runs.
			this.ChangeButtonText();
			base.RefreshData();
		}
		#endregion // Методы жизненного цикла формы

		#region Обработка событий на форме
		/// <summary>
		/// Runs after the address combo box reports an edit, so a chosen or cleared address updates
		/// the link label.
		/// </summary>
		private void FullADDRDbcFullTextSearchComboBox_OnEdited(object sender, EventArgs e)
		{
			this.ChangeButtonText();
		}

		/// <summary>
		/// Метод позволяет сменить надпись на кнопке ссылки в полном адресе
		/// </summary>
		private void ChangeButtonText()
		{
			// For example, a null OrgAddress gives "Создать" and any address gives "Изменить". The
			// font is set to Tahoma 9 regular, which replaces the designer's 9.75 bold after the
			// first call.
			this.UpdateKLADRAddrLinkLabel.Text = (InformationEducationalInstitution.OrgAddress != null) ? "Изменить" : "Создать";
			this.UpdateKLADRAddrLinkLabel.Font = new Font("Tahoma", 9);
		}

		/// <summary>
		/// Also reruns the label check on every text change in the address box.
		/// </summary>
		private void FullADDRDbcFullTextSearchComboBox_TextChanged(object sender, EventArgs e)
		{
			this.ChangeButtonText();
		}

		/// <summary>
		/// Метод открывает форму создания/изменения текущего адреса
		/// </summary>
		private void UpdateKLADRAddrLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Edits go to a clone, so the bound object is left as it was unless the address form
			// is accepted.
			AKUZ.Entities.INFORMATION_EDUCATIONAL_INSTITUTION СloneInformationEducationalInstitution = (AKUZ.Entities.INFORMATION_EDUCATIONAL_INSTITUTION)this.InformationEducationalInstitution.Clone();
			// With no address, a new PATIENT_ADDRESS is made through the clone's Apartment and
			// attached to the clone.
			if (СloneInformationEducationalInstitution.OrgAddress == null)
			{
				// Если нет адреса, то создаем
                СloneInformationEducationalInstitution.OrgAddress = (AKUZ.Entities.PATIENT_ADDRESS)СloneInformationEducationalInstitution.Apartment.GetInstance("AKUZ.PATIENT_ADDRESS", true);
			}
						// Открываем форму с клоном
			if (PriteTra.Processes.UI.OpenFormProcess.Run(СloneInformationEducationalInstitution.OrgAddress, true, null, this) is AKUZ.Entities.PATIENT_ADDRESS)
			{
				// Если согласились, то сохраняем изменения
                this.InformationEducationalInstitution.MergeFrom(СloneInformationEducationalInstitution, PriteTra.Common.MergeOverwriteMode.Overwrite);
				// Reached only after the merge has overwritten the bound object from the clone.
				// The form is marked changed, then refreshed so the label and controls show the
				// new address. Any other result from the address form drops the clone.
				this.SetDirty();
				this.RefreshData();
			}
		}
		#endregion // Обработка событий на форме

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CompanyUniqueIdLabel = new System.Windows.Forms.Label();
			this.CompanyNameLabel = new System.Windows.Forms.Label();
			this.CompanyContactsLabel = new System.Windows.Forms.Label();
			this.EhrRusJ5PHS5F9RALabel = new System.Windows.Forms.Label();
			this.OrgAddressLabel = new System.Windows.Forms.Label();
			this.EhrRus41LJ7SI8E3Label = new System.Windows.Forms.Label();
			this.CompanyUniqueIdDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CompanyNameDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.CompanyContactsDbcListView2 = new PriteTra.UI.DbcListView2();
			this.EhrRusJ5PHS5F9RAVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRus41LJ7SI8E3VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.UpdateKLADRAddrLinkLabel = new System.Windows.Forms.LinkLabel();
			this.FullADDRDbcFullTextSearchComboBox = new PriteTra.UI.DbcFullTextSearchComboBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// CompanyUniqueIdLabel
			// 
			this.CompanyUniqueIdLabel.AutoSize = true;
			this.CompanyUniqueIdLabel.BackColor = System.Drawing.Color.Transparent;
			this.CompanyUniqueIdLabel.Location = new System.Drawing.Point(12, 293);
			this.CompanyUniqueIdLabel.Name = "CompanyUniqueIdLabel";
			this.CompanyUniqueIdLabel.Size = new System.Drawing.Size(223, 13);
			this.CompanyUniqueIdLabel.TabIndex = 0;
			this.CompanyUniqueIdLabel.Text = "Уникальный идентификатор организации:";
			// 
			// CompanyNameLabel
			// 
			this.CompanyNameLabel.AutoSize = true;
			this.CompanyNameLabel.BackColor = System.Drawing.Color.Transparent;
			this.CompanyNameLabel.Location = new System.Drawing.Point(12, 62);
			this.CompanyNameLabel.Name = "CompanyNameLabel";
			this.CompanyNameLabel.Size = new System.Drawing.Size(154, 13);
			this.CompanyNameLabel.TabIndex = 2;
			this.CompanyNameLabel.Text = "Наименование организации:";
			// 
			// CompanyContactsLabel
			// 
			this.CompanyContactsLabel.AutoSize = true;
			this.CompanyContactsLabel.BackColor = System.Drawing.Color.Transparent;
			this.CompanyContactsLabel.Location = new System.Drawing.Point(15, 144);
			this.CompanyContactsLabel.Name = "CompanyContactsLabel";
			this.CompanyContactsLabel.Size = new System.Drawing.Size(127, 13);
			this.CompanyContactsLabel.TabIndex = 4;
			this.CompanyContactsLabel.Text = "Контакты организации:";
			// 
			// EhrRusJ5PHS5F9RALabel
			// 
			this.EhrRusJ5PHS5F9RALabel.AutoSize = true;
			this.EhrRusJ5PHS5F9RALabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusJ5PHS5F9RALabel.Location = new System.Drawing.Point(15, 238);
			this.EhrRusJ5PHS5F9RALabel.Name = "EhrRusJ5PHS5F9RALabel";
			this.EhrRusJ5PHS5F9RALabel.Size = new System.Drawing.Size(178, 13);
			this.EhrRusJ5PHS5F9RALabel.TabIndex = 6;
			this.EhrRusJ5PHS5F9RALabel.Text = "Субъект Российской Федерации:";
			// 
			// OrgAddressLabel
			// 
			this.OrgAddressLabel.AutoSize = true;
			this.OrgAddressLabel.BackColor = System.Drawing.Color.Transparent;
			this.OrgAddressLabel.Location = new System.Drawing.Point(12, 350);
			this.OrgAddressLabel.Name = "OrgAddressLabel";
			this.OrgAddressLabel.Size = new System.Drawing.Size(109, 13);
			this.OrgAddressLabel.TabIndex = 8;
			this.OrgAddressLabel.Text = "Адрес организации:";
			// 
			// EhrRus41LJ7SI8E3Label
			// 
			this.EhrRus41LJ7SI8E3Label.AutoSize = true;
			this.EhrRus41LJ7SI8E3Label.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus41LJ7SI8E3Label.Location = new System.Drawing.Point(15, 16);
			this.EhrRus41LJ7SI8E3Label.Name = "EhrRus41LJ7SI8E3Label";
			this.EhrRus41LJ7SI8E3Label.Size = new System.Drawing.Size(134, 13);
			this.EhrRus41LJ7SI8E3Label.TabIndex = 10;
			this.EhrRus41LJ7SI8E3Label.Text = "Тип учебного заведения:";
			// 
			// CompanyUniqueIdDbcTextBox
			// 
			this.CompanyUniqueIdDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CompanyUniqueIdDbcTextBox.Location = new System.Drawing.Point(15, 318);
			this.CompanyUniqueIdDbcTextBox.Name = "CompanyUniqueIdDbcTextBox";
			this.CompanyUniqueIdDbcTextBox.Size = new System.Drawing.Size(467, 20);
			this.CompanyUniqueIdDbcTextBox.TabIndex = 1;
			// 
			// CompanyNameDbcTextBox
			// 
			this.CompanyNameDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CompanyNameDbcTextBox.Location = new System.Drawing.Point(15, 87);
			this.CompanyNameDbcTextBox.Multiline = true;
			this.CompanyNameDbcTextBox.Name = "CompanyNameDbcTextBox";
			this.CompanyNameDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.CompanyNameDbcTextBox.Size = new System.Drawing.Size(467, 46);
			this.CompanyNameDbcTextBox.TabIndex = 3;
			// 
			// CompanyContactsDbcListView2
			// 
			this.CompanyContactsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CompanyContactsDbcListView2.CanOpenObjects = true;
			this.CompanyContactsDbcListView2.ForceReadOnly = false;
			this.CompanyContactsDbcListView2.FullRowSelect = true;
			this.CompanyContactsDbcListView2.GridLines = true;
			this.CompanyContactsDbcListView2.HideSelection = false;
			this.CompanyContactsDbcListView2.Location = new System.Drawing.Point(15, 165);
			this.CompanyContactsDbcListView2.Name = "CompanyContactsDbcListView2";
			this.CompanyContactsDbcListView2.SelectedObject = null;
			this.CompanyContactsDbcListView2.ShowItemToolTips = true;
			this.CompanyContactsDbcListView2.Size = new System.Drawing.Size(467, 62);
			this.CompanyContactsDbcListView2.StyleType = null;
			this.CompanyContactsDbcListView2.TabIndex = 5;
			this.CompanyContactsDbcListView2.UseCompatibleStateImageBehavior = false;
			this.CompanyContactsDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// EhrRusJ5PHS5F9RAVCLibLinkBox
			// 
			this.EhrRusJ5PHS5F9RAVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRusJ5PHS5F9RAVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRusJ5PHS5F9RAVCLibLinkBox.EnteredText = "";
			this.EhrRusJ5PHS5F9RAVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRusJ5PHS5F9RAVCLibLinkBox.Location = new System.Drawing.Point(15, 262);
			this.EhrRusJ5PHS5F9RAVCLibLinkBox.Name = "EhrRusJ5PHS5F9RAVCLibLinkBox";
			this.EhrRusJ5PHS5F9RAVCLibLinkBox.Size = new System.Drawing.Size(467, 20);
			this.EhrRusJ5PHS5F9RAVCLibLinkBox.TabIndex = 7;
			// 
			// EhrRus41LJ7SI8E3VCLibLinkBox
			// 
			this.EhrRus41LJ7SI8E3VCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EhrRus41LJ7SI8E3VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.EhrRus41LJ7SI8E3VCLibLinkBox.EnteredText = "";
			this.EhrRus41LJ7SI8E3VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.EhrRus41LJ7SI8E3VCLibLinkBox.Location = new System.Drawing.Point(15, 37);
			this.EhrRus41LJ7SI8E3VCLibLinkBox.Name = "EhrRus41LJ7SI8E3VCLibLinkBox";
			this.EhrRus41LJ7SI8E3VCLibLinkBox.Size = new System.Drawing.Size(467, 20);
			this.EhrRus41LJ7SI8E3VCLibLinkBox.TabIndex = 11;
			// 
			// UpdateKLADRAddrLinkLabel
			// 
			this.UpdateKLADRAddrLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.UpdateKLADRAddrLinkLabel.AutoSize = true;
			this.UpdateKLADRAddrLinkLabel.BackColor = System.Drawing.Color.Transparent;
			this.UpdateKLADRAddrLinkLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.UpdateKLADRAddrLinkLabel.LinkColor = System.Drawing.Color.Black;
			this.UpdateKLADRAddrLinkLabel.Location = new System.Drawing.Point(421, 376);
			this.UpdateKLADRAddrLinkLabel.Name = "UpdateKLADRAddrLinkLabel";
			this.UpdateKLADRAddrLinkLabel.Size = new System.Drawing.Size(61, 16);
			this.UpdateKLADRAddrLinkLabel.TabIndex = 68;
			this.UpdateKLADRAddrLinkLabel.TabStop = true;
			this.UpdateKLADRAddrLinkLabel.Text = "Создать";
			this.UpdateKLADRAddrLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.UpdateKLADRAddrLinkLabel_LinkClicked);
			// 
			// FullADDRDbcFullTextSearchComboBox
			// 
			this.FullADDRDbcFullTextSearchComboBox.AllowResizeDropDown = true;
			this.FullADDRDbcFullTextSearchComboBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.FullADDRDbcFullTextSearchComboBox.Cacheable = false;
			this.FullADDRDbcFullTextSearchComboBox.ControlSize = new System.Drawing.Size(150, 150);
			this.FullADDRDbcFullTextSearchComboBox.DisplayPath = null;
			this.FullADDRDbcFullTextSearchComboBox.DropSize = new System.Drawing.Size(248, 75);
			this.FullADDRDbcFullTextSearchComboBox.FetchAttributes = null;
			this.FullADDRDbcFullTextSearchComboBox.HiddenFilter = null;
			this.FullADDRDbcFullTextSearchComboBox.IsExactSearch = true;
			this.FullADDRDbcFullTextSearchComboBox.Location = new System.Drawing.Point(15, 373);
			this.FullADDRDbcFullTextSearchComboBox.MinQueryItemCount = 10;
			this.FullADDRDbcFullTextSearchComboBox.Name = "FullADDRDbcFullTextSearchComboBox";
			this.FullADDRDbcFullTextSearchComboBox.Size = new System.Drawing.Size(385, 21);
			this.FullADDRDbcFullTextSearchComboBox.TabIndex = 67;
			this.FullADDRDbcFullTextSearchComboBox.TempTableMode = false;
			this.FullADDRDbcFullTextSearchComboBox.OnEdited += new System.EventHandler(this.FullADDRDbcFullTextSearchComboBox_OnEdited);
			this.FullADDRDbcFullTextSearchComboBox.TextChanged += new System.EventHandler(this.FullADDRDbcFullTextSearchComboBox_TextChanged);
			// 
			// InformationEducationalInstitutionForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.UpdateKLADRAddrLinkLabel);
			this.Controls.Add(this.FullADDRDbcFullTextSearchComboBox);
			this.Controls.Add(this.CompanyUniqueIdLabel);
			this.Controls.Add(this.CompanyUniqueIdDbcTextBox);
			this.Controls.Add(this.CompanyNameLabel);
			this.Controls.Add(this.CompanyNameDbcTextBox);
			this.Controls.Add(this.CompanyContactsLabel);
			this.Controls.Add(this.CompanyContactsDbcListView2);
			this.Controls.Add(this.EhrRusJ5PHS5F9RALabel);
			this.Controls.Add(this.EhrRusJ5PHS5F9RAVCLibLinkBox);
			this.Controls.Add(this.OrgAddressLabel);
			this.Controls.Add(this.EhrRus41LJ7SI8E3Label);
			this.Controls.Add(this.EhrRus41LJ7SI8E3VCLibLinkBox);
			this.EnableUserExtension = BaseDataForm.UserExtensionProperty.Read;
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
			this.MaximumSize = new System.Drawing.Size(499, 410);
			this.Name = "InformationEducationalInstitutionForm";
			this.Size = new System.Drawing.Size(499, 410);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
