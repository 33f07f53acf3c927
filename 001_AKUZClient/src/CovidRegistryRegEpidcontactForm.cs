/*
 * A data form that edits one epidemiological-contact registry object in two tabs: personal data
 * and manual address text on one, and a read-only list of the object's requests on the other.
 * Structured living and registration addresses are edited in a child form that works on a clone of
 * the object. The clone is merged back only when the child form returns an object and a true
 * result. After the user confirms, the delete links set an address to null. Their visibility is
 * computed on the first RefreshData and afterwards kept in step by the edit and delete handlers.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;

namespace AKUZ.Client
{
    public class CovidRegistryRegEpidcontactForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private DbcTextBox firstnameDbcTextBox;
        private DbcTextBox lastnameDbcTextBox;
        private DbcTextBox patronymicDbcTextBox;
        private VCLibDateBox birth_dateVCLibDateBox;
        private DbcComboBoxTbl genderDbcComboBoxTbl;
        private VCLibLinkBox citizenship_countryVCLibLinkBox;
        private DbcTextBox live_address_manualDbcTextBox;
        private DbcTextBox reg_address_manualDbcTextBox;
        private System.Windows.Forms.Label firstnameLabel;
        private System.Windows.Forms.Label lastnameLabel;
        private System.Windows.Forms.Label patronymicLabel;
        private System.Windows.Forms.Label birth_dateLabel;
        private System.Windows.Forms.Label genderLabel;
        private System.Windows.Forms.Label citizenship_countryLabel;
        private System.Windows.Forms.Label mobile_phoneLabel;
        private System.Windows.Forms.Label live_address_manualLabel;
        private System.Windows.Forms.Label reg_address_manualLabel;
        private AKUZMaskedTextBox mobile_phoneAKUZMaskedTextBox;
        private System.Windows.Forms.LinkLabel CovidRegistryEcLiveAddressLinkLabel;
        private System.Windows.Forms.LinkLabel CovidRegistryEcRegAddressLinkLabel;
        private System.Windows.Forms.LinkLabel DeleteCovidRegistryEcLiveAddressLinkLabel;
        private System.Windows.Forms.LinkLabel DeleteCovidRegistryEcRegAddressLinkLabel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage MainTabPage;
        private System.Windows.Forms.TabPage RequestsTabPage;
        private DbcListView RequestsDbcListView;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.LinkLabel RefreshLinkLabel;

        public CovidRegistryRegEpidcontactForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each control is given its attribute path before Connect registers it with the form.
        /// Adding a new field needs both calls.
        /// </summary>
        protected override void CustomInitControls()
        {
            firstnameDbcTextBox.SetDataPath(COVID_REGISTRY_REG_EPIDCONTACT.siafirstname);
            Connect(firstnameDbcTextBox);

            lastnameDbcTextBox.SetDataPath(COVID_REGISTRY_REG_EPIDCONTACT.sialastname);
            Connect(lastnameDbcTextBox);

            patronymicDbcTextBox.SetDataPath(COVID_REGISTRY_REG_EPIDCONTACT.siapatronymic);
            Connect(patronymicDbcTextBox);

            birth_dateVCLibDateBox.SetDataPath(COVID_REGISTRY_REG_EPIDCONTACT.siabirth_date);
            Connect(birth_dateVCLibDateBox);

            genderDbcComboBoxTbl.SetDataPath(COVID_REGISTRY_REG_EPIDCONTACT.sichgender);
            Connect(genderDbcComboBoxTbl);

            citizenship_countryVCLibLinkBox.SetDataPath(COVID_REGISTRY_REG_EPIDCONTACT.sipcitizenship_country);
            Connect(citizenship_countryVCLibLinkBox);

            mobile_phoneAKUZMaskedTextBox.SetDataPath(COVID_REGISTRY_REG_EPIDCONTACT.siamobile_phone);
            Connect(mobile_phoneAKUZMaskedTextBox);

            live_address_manualDbcTextBox.SetDataPath(COVID_REGISTRY_REG_EPIDCONTACT.sialive_address_manual);
            Connect(live_address_manualDbcTextBox);

            reg_address_manualDbcTextBox.SetDataPath(COVID_REGISTRY_REG_EPIDCONTACT.siareg_address_manual);
            Connect(reg_address_manualDbcTextBox);

            // The list view is bound to the object's request collection. The three attributes are
            // added in the same order as the column headers: session identifier, status, error
            // description.
            RequestsDbcListView.SetDataPath(COVID_REGISTRY_REG_EPIDCONTACT.sicEpidcontactRequests);
            LexemList attributes = new LexemList();
            attributes.Add(COVID_REGISTRY_BASE_REQUEST.siaResponseSessionID);
            attributes.Add(COVID_REGISTRY_BASE_REQUEST.sichStatus);
            attributes.Add(COVID_REGISTRY_BASE_REQUEST.siaError);
            RequestsDbcListView.Attributes = attributes;
            Connect(RequestsDbcListView);            
        }

        /// <summary>
        /// Возвращает обрабатываемый объект.
        /// </summary>
        private COVID_REGISTRY_REG_EPIDCONTACT CovidRegistryRegEpidcontact
        {
            // The form's current data object cast to the edited type. Binding the form to any
            // other type makes this throw an InvalidCastException.
            get { return (COVID_REGISTRY_REG_EPIDCONTACT)DataObjectAtPath; }
        }

        /// <summary>
        /// Возвращает коллекцию атрибутов, необходимых для связывания.
        /// </summary>
        /// <param name="context">Контекст, описывающий требования к атрибутам.</param>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Adds both address links to the base attributes so they are loaded together with the
            // object. RefreshData and the address handlers read these links.
            PathsCollection result = base.GetRequiredAttributes(context);
            result.Add(COVID_REGISTRY_REG_EPIDCONTACT.silLiveAddress);
            result.Add(COVID_REGISTRY_REG_EPIDCONTACT.silRegAddress);

            return result;
        }

        /// <summary>
        /// After the first RefreshData, the delete-link visibility is no longer recomputed. The
        /// edit and delete handlers set it themselves from then on.
        /// </summary>
        private bool firstRefresh = true;
        /// <summary>
        /// Обновляет модельное представление данных.
        /// </summary>
        public override void RefreshData()
        {
            base.RefreshData();
            if (firstRefresh)
            {
                // A delete link is shown only when the matching address exists. For example, with
                // LiveAddress null and RegAddress set, only the registration delete link is
                // visible.
                DeleteCovidRegistryEcLiveAddressLinkLabel.Visible = CovidRegistryRegEpidcontact.LiveAddress != null;
                DeleteCovidRegistryEcRegAddressLinkLabel.Visible = CovidRegistryRegEpidcontact.RegAddress != null;

                firstRefresh = false;
            }
        }

        /// <summary>
        /// Обрабатывает нажатие на link-метку для удаления сведений об адресе проживания.
        /// </summary>
        private void DeleteCovidRegistryEcLiveAddressLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Answering No leaves the object, the link and the dirty state unchanged.
            if (MessageBox.Show(@"Вы действительно хотите удалить сведения о фактическом адресе проживания?",
                "Регистр COVID-19", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The address is cleared, its delete link is hidden, and SetDirty records the
                // change on the form.
                CovidRegistryRegEpidcontact.LiveAddress = null;
                DeleteCovidRegistryEcLiveAddressLinkLabel.Visible = false;
                SetDirty();
            }
        }

        /// <summary>
        /// Обрабатывает нажатие на link-метку для удаления сведений об адресе регистрации.
        /// </summary>
        private void DeleteCovidRegistryEcRegAddressLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same confirmation flow as for the living address, but for the registration address.
            if (MessageBox.Show(@"Вы действительно хотите удалить сведения об адресе регистрации?",
                "Регистр COVID-19", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                CovidRegistryRegEpidcontact.RegAddress = null;
                DeleteCovidRegistryEcRegAddressLinkLabel.Visible = false;
                SetDirty();
            }
        }

        /// <summary>
        /// Обрабатывает нажатие на link-метку для ввода сведений об адресе проживания.
        /// </summary>
        private void CovidRegistryEcLiveAddressLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The local variable shadows the property, and "this." refers to the bound object. The
            // child form edits the clone, so cancelling it leaves the bound object untouched. For
            // example, if the user creates a new address and then cancels, LiveAddress stays null.
            var CovidRegistryRegEpidcontact = (COVID_REGISTRY_REG_EPIDCONTACT)this.CovidRegistryRegEpidcontact.Clone();
            if (CovidRegistryRegEpidcontact.LiveAddress == null)
            {
                // When no address exists yet, a new one is created from the clone's Apartment and
                // linked back to the clone. This keeps the new address off the bound object until
                // the merge.
                CovidRegistryRegEpidcontact.LiveAddress = COVID_REGISTRY_EC_LIVE_ADDRESS.GetInstance(true, CovidRegistryRegEpidcontact.Apartment);
                CovidRegistryRegEpidcontact.LiveAddress.CovidRegistryRegEpidcontact = CovidRegistryRegEpidcontact;
            }

            bool formResult;
            // Both conditions must hold: Run must return a BaseObject and formResult must be true.
            // The path tells the child form which attribute it edits, and ForceReadOnly is passed
            // through unchanged.
            if (OpenFormProcess.Run(CovidRegistryRegEpidcontact.LiveAddress, true, null, this, new Path(COVID_REGISTRY_REG_EPIDCONTACT.silLiveAddress), out formResult, ForceReadOnly) is BaseObject
                && formResult)
            {
                // MergeFrom copies the clone's state, including the edited address, into the bound
                // object. The delete link is then shown and the form is marked dirty.
                this.CovidRegistryRegEpidcontact.MergeFrom(CovidRegistryRegEpidcontact);
                DeleteCovidRegistryEcLiveAddressLinkLabel.Visible = true;
                SetDirty();
            }
        }

        /// <summary>
        /// Обрабатывает нажатие на link-метку для ввода сведений об адресе регистрации.
        /// </summary>
        private void CovidRegistryEcRegAddressLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Mirrors the living-address handler for the registration address: clone, create if
            // missing, open the child form, then merge only on success.
            var CovidRegistryRegEpidcontact = (COVID_REGISTRY_REG_EPIDCONTACT)this.CovidRegistryRegEpidcontact.Clone();
            if (CovidRegistryRegEpidcontact.RegAddress == null)
            {
                CovidRegistryRegEpidcontact.RegAddress = COVID_REGISTRY_EC_REG_ADDRESS.GetInstance(true, CovidRegistryRegEpidcontact.Apartment);
                CovidRegistryRegEpidcontact.RegAddress.CovidRegistryRegEpidcontact = CovidRegistryRegEpidcontact;
            }

            bool formResult;
            if (OpenFormProcess.Run(CovidRegistryRegEpidcontact.RegAddress, true, null, this, new Path(COVID_REGISTRY_REG_EPIDCONTACT.silRegAddress), out formResult, ForceReadOnly) is BaseObject
                && formResult)
            {
                this.CovidRegistryRegEpidcontact.MergeFrom(CovidRegistryRegEpidcontact);
                DeleteCovidRegistryEcRegAddressLinkLabel.Visible = true;
                SetDirty();
            }
        }

        /// <summary>
        /// Обновляет список запросов.
        /// </summary>
        private void RefreshLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Дочитываем атрибуты запросов.
            PathsCollection fetchAttributes = new PathsCollection();
            // Each path runs through the request collection to one request attribute. These are
            // the same three attributes the list view shows.
            fetchAttributes.Add(new Path(COVID_REGISTRY_REG_EPIDCONTACT.sicEpidcontactRequests, COVID_REGISTRY_BASE_REQUEST.siaResponseSessionID));
            fetchAttributes.Add(new Path(COVID_REGISTRY_REG_EPIDCONTACT.sicEpidcontactRequests, COVID_REGISTRY_BASE_REQUEST.sichStatus));
            fetchAttributes.Add(new Path(COVID_REGISTRY_REG_EPIDCONTACT.sicEpidcontactRequests, COVID_REGISTRY_BASE_REQUEST.siaError));
            // FetchAttributes must be set before Fetch(true) so the fetch rereads exactly these
            // attributes.
            CovidRegistryRegEpidcontact.FetchAttributes = fetchAttributes;
            CovidRegistryRegEpidcontact.Fetch(true);

            // The list is redrawn only after the fetch; otherwise it would still show the old
            // status and error values.
            RequestsDbcListView.RefreshData();
        }

        /// <summary>
        /// Disposes the designer container when present, then hands off to the base form's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout of two tabs: general information and requests. The phone box uses a
        /// fixed +7 mask. The form's minimum and maximum sizes both equal its size of 494×358, so
        /// it cannot be resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.firstnameLabel = new System.Windows.Forms.Label();
            this.lastnameLabel = new System.Windows.Forms.Label();
            this.patronymicLabel = new System.Windows.Forms.Label();
            this.birth_dateLabel = new System.Windows.Forms.Label();
            this.genderLabel = new System.Windows.Forms.Label();
            this.citizenship_countryLabel = new System.Windows.Forms.Label();
            this.mobile_phoneLabel = new System.Windows.Forms.Label();
            this.live_address_manualLabel = new System.Windows.Forms.Label();
            this.reg_address_manualLabel = new System.Windows.Forms.Label();
            this.firstnameDbcTextBox = new DbcTextBox();
            this.lastnameDbcTextBox = new DbcTextBox();
            this.patronymicDbcTextBox = new DbcTextBox();
            this.birth_dateVCLibDateBox = new VCLibDateBox();
            this.genderDbcComboBoxTbl = new DbcComboBoxTbl();
            this.citizenship_countryVCLibLinkBox = new VCLibLinkBox();
            this.live_address_manualDbcTextBox = new DbcTextBox();
            this.reg_address_manualDbcTextBox = new DbcTextBox();
            this.mobile_phoneAKUZMaskedTextBox = new AKUZMaskedTextBox();
            this.CovidRegistryEcLiveAddressLinkLabel = new System.Windows.Forms.LinkLabel();
            this.CovidRegistryEcRegAddressLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DeleteCovidRegistryEcLiveAddressLinkLabel = new System.Windows.Forms.LinkLabel();
            this.DeleteCovidRegistryEcRegAddressLinkLabel = new System.Windows.Forms.LinkLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.MainTabPage = new System.Windows.Forms.TabPage();
            this.RequestsTabPage = new System.Windows.Forms.TabPage();
            this.RequestsDbcListView = new DbcListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.RefreshLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.MainTabPage.SuspendLayout();
            this.RequestsTabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // firstnameLabel
            // 
            this.firstnameLabel.AutoSize = true;
            this.firstnameLabel.Location = new System.Drawing.Point(10, 36);
            this.firstnameLabel.Name = "firstnameLabel";
            this.firstnameLabel.Size = new System.Drawing.Size(32, 13);
            this.firstnameLabel.TabIndex = 4;
            this.firstnameLabel.Text = "Имя:";
            // 
            // lastnameLabel
            // 
            this.lastnameLabel.AutoSize = true;
            this.lastnameLabel.Location = new System.Drawing.Point(10, 10);
            this.lastnameLabel.Name = "lastnameLabel";
            this.lastnameLabel.Size = new System.Drawing.Size(59, 13);
            this.lastnameLabel.TabIndex = 6;
            this.lastnameLabel.Text = "Фамилия:";
            // 
            // patronymicLabel
            // 
            this.patronymicLabel.AutoSize = true;
            this.patronymicLabel.Location = new System.Drawing.Point(10, 61);
            this.patronymicLabel.Name = "patronymicLabel";
            this.patronymicLabel.Size = new System.Drawing.Size(57, 13);
            this.patronymicLabel.TabIndex = 8;
            this.patronymicLabel.Text = "Отчество:";
            // 
            // birth_dateLabel
            // 
            this.birth_dateLabel.AutoSize = true;
            this.birth_dateLabel.Location = new System.Drawing.Point(10, 87);
            this.birth_dateLabel.Name = "birth_dateLabel";
            this.birth_dateLabel.Size = new System.Drawing.Size(89, 13);
            this.birth_dateLabel.TabIndex = 10;
            this.birth_dateLabel.Text = "Дата рождения:";
            // 
            // genderLabel
            // 
            this.genderLabel.AutoSize = true;
            this.genderLabel.Location = new System.Drawing.Point(10, 115);
            this.genderLabel.Name = "genderLabel";
            this.genderLabel.Size = new System.Drawing.Size(30, 13);
            this.genderLabel.TabIndex = 12;
            this.genderLabel.Text = "Пол:";
            // 
            // citizenship_countryLabel
            // 
            this.citizenship_countryLabel.AutoSize = true;
            this.citizenship_countryLabel.Location = new System.Drawing.Point(10, 140);
            this.citizenship_countryLabel.Name = "citizenship_countryLabel";
            this.citizenship_countryLabel.Size = new System.Drawing.Size(77, 13);
            this.citizenship_countryLabel.TabIndex = 14;
            this.citizenship_countryLabel.Text = "Гражданство:";
            // 
            // mobile_phoneLabel
            // 
            this.mobile_phoneLabel.AutoSize = true;
            this.mobile_phoneLabel.Location = new System.Drawing.Point(10, 166);
            this.mobile_phoneLabel.Name = "mobile_phoneLabel";
            this.mobile_phoneLabel.Size = new System.Drawing.Size(115, 13);
            this.mobile_phoneLabel.TabIndex = 16;
            this.mobile_phoneLabel.Text = "Мобильный телефон:";
            // 
            // live_address_manualLabel
            // 
            this.live_address_manualLabel.AutoSize = true;
            this.live_address_manualLabel.Location = new System.Drawing.Point(10, 212);
            this.live_address_manualLabel.Name = "live_address_manualLabel";
            this.live_address_manualLabel.Size = new System.Drawing.Size(459, 13);
            this.live_address_manualLabel.TabIndex = 22;
            this.live_address_manualLabel.Text = "Адрес проживания (заполняется, если адрес контакта находится не на территории РФ):";
            // 
            // reg_address_manualLabel
            // 
            this.reg_address_manualLabel.AutoSize = true;
            this.reg_address_manualLabel.Location = new System.Drawing.Point(10, 280);
            this.reg_address_manualLabel.Name = "reg_address_manualLabel";
            this.reg_address_manualLabel.Size = new System.Drawing.Size(461, 13);
            this.reg_address_manualLabel.TabIndex = 24;
            this.reg_address_manualLabel.Text = "Адрес регистрации (заполняется, если адрес контакта находится не на территории РФ):";
            // 
            // firstnameDbcTextBox
            // 
            this.firstnameDbcTextBox.Location = new System.Drawing.Point(131, 32);
            this.firstnameDbcTextBox.Name = "firstnameDbcTextBox";
            this.firstnameDbcTextBox.Size = new System.Drawing.Size(338, 20);
            this.firstnameDbcTextBox.TabIndex = 1;
            // 
            // lastnameDbcTextBox
            // 
            this.lastnameDbcTextBox.Location = new System.Drawing.Point(131, 6);
            this.lastnameDbcTextBox.Name = "lastnameDbcTextBox";
            this.lastnameDbcTextBox.Size = new System.Drawing.Size(338, 20);
            this.lastnameDbcTextBox.TabIndex = 0;
            // 
            // patronymicDbcTextBox
            // 
            this.patronymicDbcTextBox.Location = new System.Drawing.Point(131, 58);
            this.patronymicDbcTextBox.Name = "patronymicDbcTextBox";
            this.patronymicDbcTextBox.Size = new System.Drawing.Size(338, 20);
            this.patronymicDbcTextBox.TabIndex = 2;
            // 
            // birth_dateVCLibDateBox
            // 
            this.birth_dateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.birth_dateVCLibDateBox.EditTextInShortDateFromat = true;
            this.birth_dateVCLibDateBox.Location = new System.Drawing.Point(131, 84);
            this.birth_dateVCLibDateBox.Name = "birth_dateVCLibDateBox";
            this.birth_dateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.birth_dateVCLibDateBox.TabIndex = 3;
            // 
            // genderDbcComboBoxTbl
            // 
            this.genderDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.genderDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.genderDbcComboBoxTbl.FormattingEnabled = true;
            this.genderDbcComboBoxTbl.Location = new System.Drawing.Point(131, 110);
            this.genderDbcComboBoxTbl.Name = "genderDbcComboBoxTbl";
            this.genderDbcComboBoxTbl.Size = new System.Drawing.Size(120, 21);
            this.genderDbcComboBoxTbl.TabIndex = 4;
            // 
            // citizenship_countryVCLibLinkBox
            // 
            this.citizenship_countryVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.citizenship_countryVCLibLinkBox.EnteredText = "";
            this.citizenship_countryVCLibLinkBox.Location = new System.Drawing.Point(131, 137);
            this.citizenship_countryVCLibLinkBox.Name = "citizenship_countryVCLibLinkBox";
            this.citizenship_countryVCLibLinkBox.Size = new System.Drawing.Size(338, 20);
            this.citizenship_countryVCLibLinkBox.TabIndex = 5;
            // 
            // live_address_manualDbcTextBox
            // 
            this.live_address_manualDbcTextBox.Location = new System.Drawing.Point(13, 231);
            this.live_address_manualDbcTextBox.Name = "live_address_manualDbcTextBox";
            this.live_address_manualDbcTextBox.Size = new System.Drawing.Size(456, 20);
            this.live_address_manualDbcTextBox.TabIndex = 9;
            // 
            // reg_address_manualDbcTextBox
            // 
            this.reg_address_manualDbcTextBox.Location = new System.Drawing.Point(13, 298);
            this.reg_address_manualDbcTextBox.Name = "reg_address_manualDbcTextBox";
            this.reg_address_manualDbcTextBox.Size = new System.Drawing.Size(456, 20);
            this.reg_address_manualDbcTextBox.TabIndex = 12;
            // 
            // mobile_phoneAKUZMaskedTextBox
            // 
            this.mobile_phoneAKUZMaskedTextBox.Editing = false;
            this.mobile_phoneAKUZMaskedTextBox.Location = new System.Drawing.Point(131, 163);
            this.mobile_phoneAKUZMaskedTextBox.Mask = "+7(999)999-99-99";
            this.mobile_phoneAKUZMaskedTextBox.Name = "mobile_phoneAKUZMaskedTextBox";
            this.mobile_phoneAKUZMaskedTextBox.Size = new System.Drawing.Size(120, 20);
            this.mobile_phoneAKUZMaskedTextBox.TabIndex = 6;
            // 
            // CovidRegistryEcLiveAddressLinkLabel
            // 
            this.CovidRegistryEcLiveAddressLinkLabel.AutoSize = true;
            this.CovidRegistryEcLiveAddressLinkLabel.Location = new System.Drawing.Point(10, 191);
            this.CovidRegistryEcLiveAddressLinkLabel.Name = "CovidRegistryEcLiveAddressLinkLabel";
            this.CovidRegistryEcLiveAddressLinkLabel.Size = new System.Drawing.Size(174, 13);
            this.CovidRegistryEcLiveAddressLinkLabel.TabIndex = 7;
            this.CovidRegistryEcLiveAddressLinkLabel.TabStop = true;
            this.CovidRegistryEcLiveAddressLinkLabel.Text = "Фактический адрес проживания";
            this.CovidRegistryEcLiveAddressLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CovidRegistryEcLiveAddressLinkLabel_LinkClicked);
            // 
            // CovidRegistryEcRegAddressLinkLabel
            // 
            this.CovidRegistryEcRegAddressLinkLabel.AutoSize = true;
            this.CovidRegistryEcRegAddressLinkLabel.Location = new System.Drawing.Point(10, 260);
            this.CovidRegistryEcRegAddressLinkLabel.Name = "CovidRegistryEcRegAddressLinkLabel";
            this.CovidRegistryEcRegAddressLinkLabel.Size = new System.Drawing.Size(105, 13);
            this.CovidRegistryEcRegAddressLinkLabel.TabIndex = 10;
            this.CovidRegistryEcRegAddressLinkLabel.TabStop = true;
            this.CovidRegistryEcRegAddressLinkLabel.Text = "Адрес регистрации";
            this.CovidRegistryEcRegAddressLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CovidRegistryEcRegAddressLinkLabel_LinkClicked);
            // 
            // DeleteCovidRegistryEcLiveAddressLinkLabel
            // 
            this.DeleteCovidRegistryEcLiveAddressLinkLabel.AutoSize = true;
            this.DeleteCovidRegistryEcLiveAddressLinkLabel.Location = new System.Drawing.Point(199, 191);
            this.DeleteCovidRegistryEcLiveAddressLinkLabel.Name = "DeleteCovidRegistryEcLiveAddressLinkLabel";
            this.DeleteCovidRegistryEcLiveAddressLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DeleteCovidRegistryEcLiveAddressLinkLabel.TabIndex = 8;
            this.DeleteCovidRegistryEcLiveAddressLinkLabel.TabStop = true;
            this.DeleteCovidRegistryEcLiveAddressLinkLabel.Text = "Удалить";
            this.DeleteCovidRegistryEcLiveAddressLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeleteCovidRegistryEcLiveAddressLinkLabel_LinkClicked);
            // 
            // DeleteCovidRegistryEcRegAddressLinkLabel
            // 
            this.DeleteCovidRegistryEcRegAddressLinkLabel.AutoSize = true;
            this.DeleteCovidRegistryEcRegAddressLinkLabel.Location = new System.Drawing.Point(199, 260);
            this.DeleteCovidRegistryEcRegAddressLinkLabel.Name = "DeleteCovidRegistryEcRegAddressLinkLabel";
            this.DeleteCovidRegistryEcRegAddressLinkLabel.Size = new System.Drawing.Size(50, 13);
            this.DeleteCovidRegistryEcRegAddressLinkLabel.TabIndex = 11;
            this.DeleteCovidRegistryEcRegAddressLinkLabel.TabStop = true;
            this.DeleteCovidRegistryEcRegAddressLinkLabel.Text = "Удалить";
            this.DeleteCovidRegistryEcRegAddressLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DeleteCovidRegistryEcRegAddressLinkLabel_LinkClicked);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.MainTabPage);
            this.tabControl1.Controls.Add(this.RequestsTabPage);
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(487, 352);
            this.tabControl1.TabIndex = 25;
            // 
            // MainTabPage
            // 
            this.MainTabPage.Controls.Add(this.lastnameLabel);
            this.MainTabPage.Controls.Add(this.CovidRegistryEcRegAddressLinkLabel);
            this.MainTabPage.Controls.Add(this.reg_address_manualDbcTextBox);
            this.MainTabPage.Controls.Add(this.DeleteCovidRegistryEcRegAddressLinkLabel);
            this.MainTabPage.Controls.Add(this.reg_address_manualLabel);
            this.MainTabPage.Controls.Add(this.DeleteCovidRegistryEcLiveAddressLinkLabel);
            this.MainTabPage.Controls.Add(this.live_address_manualDbcTextBox);
            this.MainTabPage.Controls.Add(this.CovidRegistryEcLiveAddressLinkLabel);
            this.MainTabPage.Controls.Add(this.live_address_manualLabel);
            this.MainTabPage.Controls.Add(this.mobile_phoneAKUZMaskedTextBox);
            this.MainTabPage.Controls.Add(this.mobile_phoneLabel);
            this.MainTabPage.Controls.Add(this.firstnameLabel);
            this.MainTabPage.Controls.Add(this.citizenship_countryVCLibLinkBox);
            this.MainTabPage.Controls.Add(this.firstnameDbcTextBox);
            this.MainTabPage.Controls.Add(this.citizenship_countryLabel);
            this.MainTabPage.Controls.Add(this.genderDbcComboBoxTbl);
            this.MainTabPage.Controls.Add(this.lastnameDbcTextBox);
            this.MainTabPage.Controls.Add(this.genderLabel);
            this.MainTabPage.Controls.Add(this.patronymicLabel);
            this.MainTabPage.Controls.Add(this.birth_dateVCLibDateBox);
            this.MainTabPage.Controls.Add(this.patronymicDbcTextBox);
            this.MainTabPage.Controls.Add(this.birth_dateLabel);
            this.MainTabPage.Location = new System.Drawing.Point(4, 22);
            this.MainTabPage.Name = "MainTabPage";
            this.MainTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.MainTabPage.Size = new System.Drawing.Size(479, 326);
            this.MainTabPage.TabIndex = 0;
            this.MainTabPage.Text = "Общая информация";
            this.MainTabPage.UseVisualStyleBackColor = true;
            // 
            // RequestsTabPage
            // 
            this.RequestsTabPage.Controls.Add(this.RequestsDbcListView);
            this.RequestsTabPage.Controls.Add(this.RefreshLinkLabel);
            this.RequestsTabPage.Location = new System.Drawing.Point(4, 22);
            this.RequestsTabPage.Name = "RequestsTabPage";
            this.RequestsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.RequestsTabPage.Size = new System.Drawing.Size(479, 326);
            this.RequestsTabPage.TabIndex = 1;
            this.RequestsTabPage.Text = "Запросы";
            this.RequestsTabPage.UseVisualStyleBackColor = true;
            // 
            // RequestsDbcListView
            // 
            this.RequestsDbcListView.CanAddObjects = false;
            this.RequestsDbcListView.CanDeleteObjects = false;
            this.RequestsDbcListView.CanOpenObjects = false;
            this.RequestsDbcListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.RequestsDbcListView.FullRowSelect = true;
            this.RequestsDbcListView.GridLines = true;
            this.RequestsDbcListView.HeaderImages = null;
            this.RequestsDbcListView.HideSelection = false;
            this.RequestsDbcListView.Location = new System.Drawing.Point(3, 21);
            this.RequestsDbcListView.MultiSelect = false;
            this.RequestsDbcListView.Name = "RequestsDbcListView";
            this.RequestsDbcListView.OwnerDraw = true;
            this.RequestsDbcListView.SelectedObject = null;
            this.RequestsDbcListView.ShowItemToolTips = true;
            this.RequestsDbcListView.Size = new System.Drawing.Size(473, 302);
            this.RequestsDbcListView.StyleType = null;
            this.RequestsDbcListView.TabIndex = 9;
            this.RequestsDbcListView.UseCompatibleStateImageBehavior = false;
            this.RequestsDbcListView.View = System.Windows.Forms.View.Details;
            this.RequestsDbcListView.ViewFilter = null;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Идентификатор сеанса связи";
            this.columnHeader4.Width = 166;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Статус";
            this.columnHeader5.Width = 121;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Описание ошибки";
            this.columnHeader6.Width = 172;
            // 
            // RefreshLinkLabel
            // 
            this.RefreshLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.RefreshLinkLabel.AutoSize = true;
            this.RefreshLinkLabel.Location = new System.Drawing.Point(417, 5);
            this.RefreshLinkLabel.Name = "RefreshLinkLabel";
            this.RefreshLinkLabel.Size = new System.Drawing.Size(56, 13);
            this.RefreshLinkLabel.TabIndex = 10;
            this.RefreshLinkLabel.TabStop = true;
            this.RefreshLinkLabel.Text = "Обновить";
            this.RefreshLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RefreshLinkLabel_LinkClicked);
            // 
            // CovidRegistryRegEpidcontactForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.FetchMode = default(FetchMode);
            this.MaximumSize = new System.Drawing.Size(494, 358);
            this.MinimumSize = new System.Drawing.Size(494, 358);
            this.Name = "CovidRegistryRegEpidcontactForm";
            this.Size = new System.Drawing.Size(494, 358);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.MainTabPage.ResumeLayout(false);
            this.MainTabPage.PerformLayout();
            this.RequestsTabPage.ResumeLayout(false);
            this.RequestsTabPage.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
