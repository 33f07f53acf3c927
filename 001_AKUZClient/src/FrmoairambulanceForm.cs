/*
 * Edits one air ambulance record held by the base data form. The Frmoairambulance property casts
 * the form's current data object, and CustomInitControls binds the editor controls to its
 * attributes. Two list views on separate tabs show one shared child address collection, split by
 * the child's type value (0 or 1). Their add handlers create a child of the matching type on a
 * cloned copy, open it for editing, and merge the copy back only when editing returns an address
 * object. A link label opens the record's change history by its id.
 */
using System.Windows.Forms;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Форма управления атрибутами объекта
    /// </summary>
    public class FrmoairambulanceForm : AKUZDataForm
    {
        /// <summary>
        /// Объект
        /// </summary>
        private AKUZ.Entities.FRMO_airAmbulance Frmoairambulance
        {
            // Each access casts whatever object the base form currently holds at its path. If that
            // object is of another type, the cast throws InvalidCastException.
            get { return (AKUZ.Entities.FRMO_airAmbulance)DataObjectAtPath; }
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        public FrmoairambulanceForm()
        {
            // Этот вызов необходим для конструктора форм (конструктор WindowsForms)
            InitializeComponent();
        }

        /// <summary>
        /// Инициализация элементов управления
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each pair first binds a control to one attribute of the record through SetDataPath,
            // then registers it with Connect. A new field should follow the same two steps.
            airAmbulanceNameDbcTextBox.SetDataPath(AKUZ.Entities.FRMO_airAmbulance.siaairAmbulanceName);
            Connect(airAmbulanceNameDbcTextBox);

            // The designer disables both date boxes, so the creation and modification dates are
            // shown but cannot be edited here.
            createDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRMO_airAmbulance.siacreateDate);
            Connect(createDateVCLibDateBox);

            modifyDateVCLibDateBox.SetDataPath(AKUZ.Entities.FRMO_airAmbulance.siamodifyDate);
            Connect(modifyDateVCLibDateBox);

            // The status combo box is disabled and ForceReadOnly in the designer, so it only
            // displays the status.
            ObjectStatusDbcComboBoxTbl.SetDataPath(AKUZ.Entities.FRMO_airAmbulance.sichObjectStatus);
            Connect(ObjectStatusDbcComboBoxTbl);

            // The designer sets every number box on this form to 0–100, except the longitude box,
            // which is set to -180–180.
            addressLatitudeAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_airAmbulance.siaaddressLatitude);
            Connect(addressLatitudeAKUZNumBox);

            addressLongitudeAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_airAmbulance.siaaddressLongitude);
            Connect(addressLongitudeAKUZNumBox);

            hasHelicopterDbcCheckBox.SetDataPath(AKUZ.Entities.FRMO_airAmbulance.siahasHelicopter);
            Connect(hasHelicopterDbcCheckBox);

            nightStartDbcCheckBox.SetDataPath(AKUZ.Entities.FRMO_airAmbulance.sianightStart);
            Connect(nightStartDbcCheckBox);

            nightStartPossibilityAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_airAmbulance.sianightStartPossibility);
            Connect(nightStartPossibilityAKUZNumBox);

            helipadCountAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_airAmbulance.siahelipadCount);
            Connect(helipadCountAKUZNumBox);

            helipadNightStartAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_airAmbulance.siahelipadNightStart);
            Connect(helipadNightStartAKUZNumBox);

            weightRestrictionsAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_airAmbulance.siaweightRestrictions);
            Connect(weightRestrictionsAKUZNumBox);

            farHelipadCountAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_airAmbulance.siafarHelipadCount);
            Connect(farHelipadCountAKUZNumBox);

            farHelipadNightStartAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_airAmbulance.siafarHelipadNightStart);
            Connect(farHelipadNightStartAKUZNumBox);

            farHelipadWeightRestrictionsAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_airAmbulance.siafarHelipadWeightRestrictions);
            Connect(farHelipadWeightRestrictionsAKUZNumBox);

            reanimationHelipadCountAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_airAmbulance.siareanimationHelipadCount);
            Connect(reanimationHelipadCountAKUZNumBox);

            nonReanimationHelipadCountAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_airAmbulance.sianonReanimationHelipadCount);
            Connect(nonReanimationHelipadCountAKUZNumBox);

            reanimobileCountAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_airAmbulance.siareanimobileCount);
            Connect(reanimobileCountAKUZNumBox);

            // The address link box and both list views are given the same "frmo" form context
            // string.
            FrmoAddressVCLibLinkBox.SetDataPath(AKUZ.Entities.FRMO_airAmbulance.silFrmoAddress);
            FrmoAddressVCLibLinkBox.FormContext = "frmo";
            Connect(FrmoAddressVCLibLinkBox);

            // This list view and the reanimobile list view are bound to the same child collection.
            // Only their filters below tell them apart.
            FrmoHelipadAddressessDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.FRMO_airAmbulance.sicFrmoHelipadAddressess));
            // The filter shows only children whose type equals 0. The helipad add handler sets
            // type 0 on each new child, so the new row appears in this list.
            FrmoHelipadAddressessDbcListView2.Filter = new PriteTra.Expression.Criterion(AKUZ.Entities.FRMO_helipadAddresses.sichtype, new PriteTra.Expression.ConstOperand(0));
            FrmoHelipadAddressessDbcListView2.FormContext = "frmo";
            Connect(FrmoHelipadAddressessDbcListView2);

            // ItemsList is null in the designer, so the items this list shows come only through
            // the binding set here.
            helicopterEquipmentDbcBitCheckedListBox.SetDataPath(AKUZ.Entities.FRMO_airAmbulance.sichhelicopterEquipment);
            Connect(helicopterEquipmentDbcBitCheckedListBox);

            reanimobileEquipmentDbcBitCheckedListBox.SetDataPath(AKUZ.Entities.FRMO_airAmbulance.sichreanimobileEquipment);
            Connect(reanimobileEquipmentDbcBitCheckedListBox);

            // Unlike the address link box above, this link box gets no FormContext.
            modepartLinkBox.SetDataPath(AKUZ.Entities.FRMO_airAmbulance.sipFrmoMoDepart);
            Connect(modepartLinkBox);

            FrmoReanimobileAddressessDbcListView2.SetDataPath(new PriteTra.Expression.Path(AKUZ.Entities.FRMO_airAmbulance.sicFrmoHelipadAddressess));
            // Type 1 selects the reanimobile rows of the shared collection. The reanimobile add
            // handler sets the same value on each child it creates.
            FrmoReanimobileAddressessDbcListView2.Filter = new PriteTra.Expression.Criterion(AKUZ.Entities.FRMO_helipadAddresses.sichtype, new PriteTra.Expression.ConstOperand(1));
            FrmoReanimobileAddressessDbcListView2.FormContext = "frmo";
            Connect(FrmoReanimobileAddressessDbcListView2);
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The history form receives the entity name as a string and the record's id, read
            // through .Value on the id attribute.
            OpenFormProcess.Run(new AKUZ.Client.FrmoChangesHistoryForm("AKUZ.FRMO_airAmbulance", Frmoairambulance.airAmbulanceId.Value), true);           
        }

        /// <summary>
        /// Adds a helipad address (type 0) without changing the shown record until the child editor
        /// returns an address object.
        /// </summary>
        private void FrmoHelipadAddressessDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            // The new child is created on a clone, so the record the form shows is untouched while
            // the child is being edited.
            AKUZ.Entities.FRMO_airAmbulance frmoair = Frmoairambulance.Clone() as AKUZ.Entities.FRMO_airAmbulance;
            AKUZ.Entities.FRMO_helipadAddresses haddr = frmoair.FrmoHelipadAddressess.AddNewChild() as AKUZ.Entities.FRMO_helipadAddresses;
            // The type must match the list's filter value, or the new row would show in the other
            // tab or in neither.
            haddr.type.Value = 0;

            // The `is` test is false for null and for any other result type. In that case the
            // clone is simply dropped.
            if (OpenFormProcess.Run(haddr, true) is AKUZ.Entities.FRMO_helipadAddresses)
            {
                // Copies the clone, now holding the new child, back into the form's record. The
                // form then redraws its controls and is marked as changed.
                Frmoairambulance.MergeFrom(frmoair);
                RefreshData();
                SetDirty();
            }
        }

        /// <summary>
        /// Works the same way as the helipad handler but creates a type 1 child, so the row lands
        /// in the reanimobile tab.
        /// </summary>
        private void FrmoReanimobileAddressessDbcListView2_OnAdd(object sender, PriteTra.UI.DbcListViewCancelEventArgs e)
        {
            AKUZ.Entities.FRMO_airAmbulance frmoair = Frmoairambulance.Clone() as AKUZ.Entities.FRMO_airAmbulance;
            AKUZ.Entities.FRMO_helipadAddresses haddr = frmoair.FrmoHelipadAddressess.AddNewChild() as AKUZ.Entities.FRMO_helipadAddresses;
            haddr.type.Value = 1;

            if (OpenFormProcess.Run(haddr, true) is AKUZ.Entities.FRMO_helipadAddresses)
            {
                Frmoairambulance.MergeFrom(frmoair);
                RefreshData();
                SetDirty();
                // Only this handler calls NeedMoreData after merging. The helipad handler stops at
                // SetDirty.
                NeedMoreData();
            }
        }

        #region Дизайнер

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit Dispose (disposing true) and
            // only if InitializeComponent created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is disposed in every case, including finalization.
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм

        /// <summary>
        /// Требуемый метод для поддержки конструктора; не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.airAmbulanceNameLabel = new System.Windows.Forms.Label();
            this.addressLatitudeLabel = new System.Windows.Forms.Label();
            this.addressLongitudeLabel = new System.Windows.Forms.Label();
            this.nightStartPossibilityLabel = new System.Windows.Forms.Label();
            this.helipadCountLabel = new System.Windows.Forms.Label();
            this.helipadNightStartLabel = new System.Windows.Forms.Label();
            this.weightRestrictionsLabel = new System.Windows.Forms.Label();
            this.farHelipadCountLabel = new System.Windows.Forms.Label();
            this.farHelipadNightStartLabel = new System.Windows.Forms.Label();
            this.farHelipadWeightRestrictionsLabel = new System.Windows.Forms.Label();
            this.reanimationHelipadCountLabel = new System.Windows.Forms.Label();
            this.nonReanimationHelipadCountLabel = new System.Windows.Forms.Label();
            this.reanimobileCountLabel = new System.Windows.Forms.Label();
            this.FrmoAddressLabel = new System.Windows.Forms.Label();
            this.helicopterEquipmentLabel = new System.Windows.Forms.Label();
            this.reanimobileEquipmentLabel = new System.Windows.Forms.Label();
            this.airAmbulanceNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.addressLatitudeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.addressLongitudeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.hasHelicopterDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.nightStartDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.nightStartPossibilityAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.helipadCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.helipadNightStartAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.weightRestrictionsAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.farHelipadCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.farHelipadNightStartAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.farHelipadWeightRestrictionsAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.reanimationHelipadCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.nonReanimationHelipadCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.reanimobileCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.FrmoAddressVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.helicopterEquipmentDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.reanimobileEquipmentDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.FrmoReanimobileAddressessDbcListView2 = new PriteTra.UI.DbcListView2();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.createDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.createDateLabel = new System.Windows.Forms.Label();
            this.modifyDateLabel = new System.Windows.Forms.Label();
            this.modifyDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ObjectStatusLabel = new System.Windows.Forms.Label();
            this.ObjectStatusDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.FrmoHelipadAddressessDbcListView2 = new PriteTra.UI.DbcListView2();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.modepartLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // airAmbulanceNameLabel
            // 
            this.airAmbulanceNameLabel.AutoSize = true;
            this.airAmbulanceNameLabel.Location = new System.Drawing.Point(9, 42);
            this.airAmbulanceNameLabel.Name = "airAmbulanceNameLabel";
            this.airAmbulanceNameLabel.Size = new System.Drawing.Size(191, 13);
            this.airAmbulanceNameLabel.TabIndex = 1;
            this.airAmbulanceNameLabel.Text = "Наименование службы санавиации:";
            // 
            // addressLatitudeLabel
            // 
            this.addressLatitudeLabel.AutoSize = true;
            this.addressLatitudeLabel.Location = new System.Drawing.Point(9, 92);
            this.addressLatitudeLabel.Name = "addressLatitudeLabel";
            this.addressLatitudeLabel.Size = new System.Drawing.Size(204, 13);
            this.addressLatitudeLabel.TabIndex = 5;
            this.addressLatitudeLabel.Text = "Географические координаты (широта):";
            // 
            // addressLongitudeLabel
            // 
            this.addressLongitudeLabel.AutoSize = true;
            this.addressLongitudeLabel.Location = new System.Drawing.Point(9, 117);
            this.addressLongitudeLabel.Name = "addressLongitudeLabel";
            this.addressLongitudeLabel.Size = new System.Drawing.Size(207, 13);
            this.addressLongitudeLabel.TabIndex = 7;
            this.addressLongitudeLabel.Text = "Географические координаты (долгота):";
            // 
            // nightStartPossibilityLabel
            // 
            this.nightStartPossibilityLabel.AutoSize = true;
            this.nightStartPossibilityLabel.Location = new System.Drawing.Point(11, 508);
            this.nightStartPossibilityLabel.Name = "nightStartPossibilityLabel";
            this.nightStartPossibilityLabel.Size = new System.Drawing.Size(444, 26);
            this.nightStartPossibilityLabel.TabIndex = 29;
            this.nightStartPossibilityLabel.Text = "Ограничения по весу воздушных судов, допускаемых к посадке на данную площадку \r" +
    "\n(не более, тонн):";
            // 
            // helipadCountLabel
            // 
            this.helipadCountLabel.Location = new System.Drawing.Point(11, 197);
            this.helipadCountLabel.Name = "helipadCountLabel";
            this.helipadCountLabel.Size = new System.Drawing.Size(431, 47);
            this.helipadCountLabel.TabIndex = 11;
            this.helipadCountLabel.Text = "Количество вертолетных площадок, удаленных от медицинской организации на расстояние, соответствующее 15-минутному доезду на автомобиле СМП с включенными специальными сигналами:";
            // 
            // helipadNightStartLabel
            // 
            this.helipadNightStartLabel.Location = new System.Drawing.Point(11, 252);
            this.helipadNightStartLabel.Name = "helipadNightStartLabel";
            this.helipadNightStartLabel.Size = new System.Drawing.Size(359, 20);
            this.helipadNightStartLabel.TabIndex = 13;
            this.helipadNightStartLabel.Text = "Из них оснащенных системами ночного старта (ночной посадки):";
            // 
            // weightRestrictionsLabel
            // 
            this.weightRestrictionsLabel.Location = new System.Drawing.Point(11, 278);
            this.weightRestrictionsLabel.Name = "weightRestrictionsLabel";
            this.weightRestrictionsLabel.Size = new System.Drawing.Size(443, 29);
            this.weightRestrictionsLabel.TabIndex = 15;
            this.weightRestrictionsLabel.Text = "Ограничения по весу воздушных судов, допускаемых к посадке на данную площадку:";
            // 
            // farHelipadCountLabel
            // 
            this.farHelipadCountLabel.Location = new System.Drawing.Point(11, 320);
            this.farHelipadCountLabel.Name = "farHelipadCountLabel";
            this.farHelipadCountLabel.Size = new System.Drawing.Size(443, 42);
            this.farHelipadCountLabel.TabIndex = 17;
            this.farHelipadCountLabel.Text = "Количество вертолетных площадок, удаленных от МО на расстояние, превышающее 15-" +
    "минутный доезд на автомобиле скорой медицинской помощи с включенными специальн" +
    "ыми сигналами:";
            // 
            // farHelipadNightStartLabel
            // 
            this.farHelipadNightStartLabel.Location = new System.Drawing.Point(11, 373);
            this.farHelipadNightStartLabel.Name = "farHelipadNightStartLabel";
            this.farHelipadNightStartLabel.Size = new System.Drawing.Size(367, 15);
            this.farHelipadNightStartLabel.TabIndex = 19;
            this.farHelipadNightStartLabel.Text = "Из них оснащенных системами ночного старта (ночной посадки):";
            // 
            // farHelipadWeightRestrictionsLabel
            // 
            this.farHelipadWeightRestrictionsLabel.AutoSize = true;
            this.farHelipadWeightRestrictionsLabel.Location = new System.Drawing.Point(11, 399);
            this.farHelipadWeightRestrictionsLabel.Name = "farHelipadWeightRestrictionsLabel";
            this.farHelipadWeightRestrictionsLabel.Size = new System.Drawing.Size(444, 13);
            this.farHelipadWeightRestrictionsLabel.TabIndex = 21;
            this.farHelipadWeightRestrictionsLabel.Text = "Ограничения по весу воздушных судов, допускаемых к посадке на данную площадку:";
            // 
            // reanimationHelipadCountLabel
            // 
            this.reanimationHelipadCountLabel.Location = new System.Drawing.Point(11, 425);
            this.reanimationHelipadCountLabel.Name = "reanimationHelipadCountLabel";
            this.reanimationHelipadCountLabel.Size = new System.Drawing.Size(434, 20);
            this.reanimationHelipadCountLabel.TabIndex = 23;
            this.reanimationHelipadCountLabel.Text = "Количество вертолетов, оснащенных реанимационными модулями:";
            // 
            // nonReanimationHelipadCountLabel
            // 
            this.nonReanimationHelipadCountLabel.Location = new System.Drawing.Point(11, 451);
            this.nonReanimationHelipadCountLabel.Name = "nonReanimationHelipadCountLabel";
            this.nonReanimationHelipadCountLabel.Size = new System.Drawing.Size(376, 15);
            this.nonReanimationHelipadCountLabel.TabIndex = 25;
            this.nonReanimationHelipadCountLabel.Text = "Количество вертолетов, не оснащенных реанимационными модулями:";
            // 
            // reanimobileCountLabel
            // 
            this.reanimobileCountLabel.AutoSize = true;
            this.reanimobileCountLabel.Location = new System.Drawing.Point(11, 481);
            this.reanimobileCountLabel.Name = "reanimobileCountLabel";
            this.reanimobileCountLabel.Size = new System.Drawing.Size(413, 13);
            this.reanimobileCountLabel.TabIndex = 27;
            this.reanimobileCountLabel.Text = "Количество реанимобилей для перевозки пациентов, оснащенных по классу С:";
            // 
            // FrmoAddressLabel
            // 
            this.FrmoAddressLabel.Location = new System.Drawing.Point(9, 66);
            this.FrmoAddressLabel.Name = "FrmoAddressLabel";
            this.FrmoAddressLabel.Size = new System.Drawing.Size(190, 20);
            this.FrmoAddressLabel.TabIndex = 3;
            this.FrmoAddressLabel.Text = "Размещение станции санавиации:";
            // 
            // helicopterEquipmentLabel
            // 
            this.helicopterEquipmentLabel.AutoSize = true;
            this.helicopterEquipmentLabel.Location = new System.Drawing.Point(666, 6);
            this.helicopterEquipmentLabel.Name = "helicopterEquipmentLabel";
            this.helicopterEquipmentLabel.Size = new System.Drawing.Size(331, 13);
            this.helicopterEquipmentLabel.TabIndex = 31;
            this.helicopterEquipmentLabel.Text = "Оснащение вертолетов: аппаратура ИВЛ, ЭКГ, дефибриллятор:";
            // 
            // reanimobileEquipmentLabel
            // 
            this.reanimobileEquipmentLabel.AutoSize = true;
            this.reanimobileEquipmentLabel.Location = new System.Drawing.Point(666, 125);
            this.reanimobileEquipmentLabel.Name = "reanimobileEquipmentLabel";
            this.reanimobileEquipmentLabel.Size = new System.Drawing.Size(146, 13);
            this.reanimobileEquipmentLabel.TabIndex = 33;
            this.reanimobileEquipmentLabel.Text = "Оснащение реанимобилей:";
            // 
            // airAmbulanceNameDbcTextBox
            // 
            this.airAmbulanceNameDbcTextBox.Location = new System.Drawing.Point(237, 42);
            this.airAmbulanceNameDbcTextBox.Name = "airAmbulanceNameDbcTextBox";
            this.airAmbulanceNameDbcTextBox.Size = new System.Drawing.Size(393, 20);
            this.airAmbulanceNameDbcTextBox.TabIndex = 2;
            // 
            // addressLatitudeAKUZNumBox
            // 
            this.addressLatitudeAKUZNumBox.Editing = false;
            this.addressLatitudeAKUZNumBox.Location = new System.Drawing.Point(237, 92);
            this.addressLatitudeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.addressLatitudeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.addressLatitudeAKUZNumBox.Name = "addressLatitudeAKUZNumBox";
            this.addressLatitudeAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.addressLatitudeAKUZNumBox.TabIndex = 6;
            // 
            // addressLongitudeAKUZNumBox
            // 
            this.addressLongitudeAKUZNumBox.Editing = false;
            this.addressLongitudeAKUZNumBox.Location = new System.Drawing.Point(237, 117);
            this.addressLongitudeAKUZNumBox.MaxValue = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.addressLongitudeAKUZNumBox.MinValue = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.addressLongitudeAKUZNumBox.Name = "addressLongitudeAKUZNumBox";
            this.addressLongitudeAKUZNumBox.Size = new System.Drawing.Size(224, 20);
            this.addressLongitudeAKUZNumBox.TabIndex = 8;
            // 
            // hasHelicopterDbcCheckBox
            // 
            this.hasHelicopterDbcCheckBox.AutoSize = true;
            this.hasHelicopterDbcCheckBox.Location = new System.Drawing.Point(8, 143);
            this.hasHelicopterDbcCheckBox.Name = "hasHelicopterDbcCheckBox";
            this.hasHelicopterDbcCheckBox.Size = new System.Drawing.Size(624, 17);
            this.hasHelicopterDbcCheckBox.TabIndex = 9;
            this.hasHelicopterDbcCheckBox.Text = "Наличие вертолетной площадки на тер-ии или на непосредственно прилегающей к мед" +
    "ицинской организации тер-ии";
            this.hasHelicopterDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // nightStartDbcCheckBox
            // 
            this.nightStartDbcCheckBox.AutoSize = true;
            this.nightStartDbcCheckBox.Location = new System.Drawing.Point(8, 169);
            this.nightStartDbcCheckBox.Name = "nightStartDbcCheckBox";
            this.nightStartDbcCheckBox.Size = new System.Drawing.Size(645, 17);
            this.nightStartDbcCheckBox.TabIndex = 10;
            this.nightStartDbcCheckBox.Text = "Возможность ночного старта (ночной посадки) на площадку на территории МО или не" +
    "посредственно прилегающую к МО";
            this.nightStartDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // nightStartPossibilityAKUZNumBox
            // 
            this.nightStartPossibilityAKUZNumBox.Editing = false;
            this.nightStartPossibilityAKUZNumBox.Location = new System.Drawing.Point(496, 515);
            this.nightStartPossibilityAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nightStartPossibilityAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nightStartPossibilityAKUZNumBox.Name = "nightStartPossibilityAKUZNumBox";
            this.nightStartPossibilityAKUZNumBox.Size = new System.Drawing.Size(140, 20);
            this.nightStartPossibilityAKUZNumBox.TabIndex = 30;
            // 
            // helipadCountAKUZNumBox
            // 
            this.helipadCountAKUZNumBox.Editing = false;
            this.helipadCountAKUZNumBox.Location = new System.Drawing.Point(496, 200);
            this.helipadCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.helipadCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.helipadCountAKUZNumBox.Name = "helipadCountAKUZNumBox";
            this.helipadCountAKUZNumBox.Size = new System.Drawing.Size(140, 20);
            this.helipadCountAKUZNumBox.TabIndex = 12;
            // 
            // helipadNightStartAKUZNumBox
            // 
            this.helipadNightStartAKUZNumBox.Editing = false;
            this.helipadNightStartAKUZNumBox.Location = new System.Drawing.Point(496, 252);
            this.helipadNightStartAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.helipadNightStartAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.helipadNightStartAKUZNumBox.Name = "helipadNightStartAKUZNumBox";
            this.helipadNightStartAKUZNumBox.Size = new System.Drawing.Size(140, 20);
            this.helipadNightStartAKUZNumBox.TabIndex = 14;
            // 
            // weightRestrictionsAKUZNumBox
            // 
            this.weightRestrictionsAKUZNumBox.Editing = false;
            this.weightRestrictionsAKUZNumBox.Location = new System.Drawing.Point(496, 278);
            this.weightRestrictionsAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.weightRestrictionsAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.weightRestrictionsAKUZNumBox.Name = "weightRestrictionsAKUZNumBox";
            this.weightRestrictionsAKUZNumBox.Size = new System.Drawing.Size(140, 20);
            this.weightRestrictionsAKUZNumBox.TabIndex = 16;
            // 
            // farHelipadCountAKUZNumBox
            // 
            this.farHelipadCountAKUZNumBox.Editing = false;
            this.farHelipadCountAKUZNumBox.Location = new System.Drawing.Point(496, 323);
            this.farHelipadCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.farHelipadCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.farHelipadCountAKUZNumBox.Name = "farHelipadCountAKUZNumBox";
            this.farHelipadCountAKUZNumBox.Size = new System.Drawing.Size(140, 20);
            this.farHelipadCountAKUZNumBox.TabIndex = 18;
            // 
            // farHelipadNightStartAKUZNumBox
            // 
            this.farHelipadNightStartAKUZNumBox.Editing = false;
            this.farHelipadNightStartAKUZNumBox.Location = new System.Drawing.Point(496, 373);
            this.farHelipadNightStartAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.farHelipadNightStartAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.farHelipadNightStartAKUZNumBox.Name = "farHelipadNightStartAKUZNumBox";
            this.farHelipadNightStartAKUZNumBox.Size = new System.Drawing.Size(144, 20);
            this.farHelipadNightStartAKUZNumBox.TabIndex = 20;
            // 
            // farHelipadWeightRestrictionsAKUZNumBox
            // 
            this.farHelipadWeightRestrictionsAKUZNumBox.Editing = false;
            this.farHelipadWeightRestrictionsAKUZNumBox.Location = new System.Drawing.Point(496, 399);
            this.farHelipadWeightRestrictionsAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.farHelipadWeightRestrictionsAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.farHelipadWeightRestrictionsAKUZNumBox.Name = "farHelipadWeightRestrictionsAKUZNumBox";
            this.farHelipadWeightRestrictionsAKUZNumBox.Size = new System.Drawing.Size(140, 20);
            this.farHelipadWeightRestrictionsAKUZNumBox.TabIndex = 22;
            // 
            // reanimationHelipadCountAKUZNumBox
            // 
            this.reanimationHelipadCountAKUZNumBox.Editing = false;
            this.reanimationHelipadCountAKUZNumBox.Location = new System.Drawing.Point(496, 425);
            this.reanimationHelipadCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.reanimationHelipadCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.reanimationHelipadCountAKUZNumBox.Name = "reanimationHelipadCountAKUZNumBox";
            this.reanimationHelipadCountAKUZNumBox.Size = new System.Drawing.Size(140, 20);
            this.reanimationHelipadCountAKUZNumBox.TabIndex = 24;
            // 
            // nonReanimationHelipadCountAKUZNumBox
            // 
            this.nonReanimationHelipadCountAKUZNumBox.Editing = false;
            this.nonReanimationHelipadCountAKUZNumBox.Location = new System.Drawing.Point(496, 451);
            this.nonReanimationHelipadCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nonReanimationHelipadCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nonReanimationHelipadCountAKUZNumBox.Name = "nonReanimationHelipadCountAKUZNumBox";
            this.nonReanimationHelipadCountAKUZNumBox.Size = new System.Drawing.Size(140, 20);
            this.nonReanimationHelipadCountAKUZNumBox.TabIndex = 26;
            // 
            // reanimobileCountAKUZNumBox
            // 
            this.reanimobileCountAKUZNumBox.Editing = false;
            this.reanimobileCountAKUZNumBox.Location = new System.Drawing.Point(496, 481);
            this.reanimobileCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.reanimobileCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.reanimobileCountAKUZNumBox.Name = "reanimobileCountAKUZNumBox";
            this.reanimobileCountAKUZNumBox.Size = new System.Drawing.Size(140, 20);
            this.reanimobileCountAKUZNumBox.TabIndex = 28;
            // 
            // FrmoAddressVCLibLinkBox
            // 
            this.FrmoAddressVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FrmoAddressVCLibLinkBox.EnteredText = "";
            this.FrmoAddressVCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FrmoAddressVCLibLinkBox.Location = new System.Drawing.Point(237, 66);
            this.FrmoAddressVCLibLinkBox.Name = "FrmoAddressVCLibLinkBox";
            this.FrmoAddressVCLibLinkBox.Size = new System.Drawing.Size(393, 20);
            this.FrmoAddressVCLibLinkBox.TabIndex = 4;
            // 
            // helicopterEquipmentDbcBitCheckedListBox
            // 
            this.helicopterEquipmentDbcBitCheckedListBox.CheckOnClick = true;
            this.helicopterEquipmentDbcBitCheckedListBox.ItemsList = null;
            this.helicopterEquipmentDbcBitCheckedListBox.Location = new System.Drawing.Point(669, 26);
            this.helicopterEquipmentDbcBitCheckedListBox.Name = "helicopterEquipmentDbcBitCheckedListBox";
            this.helicopterEquipmentDbcBitCheckedListBox.Size = new System.Drawing.Size(410, 94);
            this.helicopterEquipmentDbcBitCheckedListBox.TabIndex = 32;
            // 
            // reanimobileEquipmentDbcBitCheckedListBox
            // 
            this.reanimobileEquipmentDbcBitCheckedListBox.CheckOnClick = true;
            this.reanimobileEquipmentDbcBitCheckedListBox.ItemsList = null;
            this.reanimobileEquipmentDbcBitCheckedListBox.Location = new System.Drawing.Point(669, 143);
            this.reanimobileEquipmentDbcBitCheckedListBox.Name = "reanimobileEquipmentDbcBitCheckedListBox";
            this.reanimobileEquipmentDbcBitCheckedListBox.Size = new System.Drawing.Size(410, 94);
            this.reanimobileEquipmentDbcBitCheckedListBox.TabIndex = 34;
            // 
            // FrmoReanimobileAddressessDbcListView2
            // 
            this.FrmoReanimobileAddressessDbcListView2.CanOpenObjects = true;
            this.FrmoReanimobileAddressessDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrmoReanimobileAddressessDbcListView2.ForceReadOnly = false;
            this.FrmoReanimobileAddressessDbcListView2.FullRowSelect = true;
            this.FrmoReanimobileAddressessDbcListView2.GridLines = true;
            this.FrmoReanimobileAddressessDbcListView2.HideSelection = false;
            this.FrmoReanimobileAddressessDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.FrmoReanimobileAddressessDbcListView2.Name = "FrmoReanimobileAddressessDbcListView2";
            this.FrmoReanimobileAddressessDbcListView2.OwnerDraw = true;
            this.FrmoReanimobileAddressessDbcListView2.SelectedObject = null;
            this.FrmoReanimobileAddressessDbcListView2.ShowItemToolTips = true;
            this.FrmoReanimobileAddressessDbcListView2.Size = new System.Drawing.Size(396, 118);
            this.FrmoReanimobileAddressessDbcListView2.StyleType = null;
            this.FrmoReanimobileAddressessDbcListView2.TabIndex = 38;
            this.FrmoReanimobileAddressessDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FrmoReanimobileAddressessDbcListView2.View = System.Windows.Forms.View.Details;
            this.FrmoReanimobileAddressessDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.FrmoReanimobileAddressessDbcListView2_OnAdd);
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
            this.groupBox6.Location = new System.Drawing.Point(669, 405);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(409, 130);
            this.groupBox6.TabIndex = 148;
            this.groupBox6.TabStop = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(294, 102);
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
            this.ObjectStatusDbcComboBoxTbl.Size = new System.Drawing.Size(133, 21);
            this.ObjectStatusDbcComboBoxTbl.TabIndex = 33;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(669, 249);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(410, 150);
            this.tabControl1.TabIndex = 149;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.FrmoHelipadAddressessDbcListView2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(402, 124);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Расположение вертолетных площадок/используемых аэродромов в регионе";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // FrmoHelipadAddressessDbcListView2
            // 
            this.FrmoHelipadAddressessDbcListView2.CanOpenObjects = true;
            this.FrmoHelipadAddressessDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrmoHelipadAddressessDbcListView2.ForceReadOnly = false;
            this.FrmoHelipadAddressessDbcListView2.FullRowSelect = true;
            this.FrmoHelipadAddressessDbcListView2.GridLines = true;
            this.FrmoHelipadAddressessDbcListView2.HideSelection = false;
            this.FrmoHelipadAddressessDbcListView2.Location = new System.Drawing.Point(3, 3);
            this.FrmoHelipadAddressessDbcListView2.Name = "FrmoHelipadAddressessDbcListView2";
            this.FrmoHelipadAddressessDbcListView2.OwnerDraw = true;
            this.FrmoHelipadAddressessDbcListView2.SelectedObject = null;
            this.FrmoHelipadAddressessDbcListView2.ShowItemToolTips = true;
            this.FrmoHelipadAddressessDbcListView2.Size = new System.Drawing.Size(396, 118);
            this.FrmoHelipadAddressessDbcListView2.StyleType = null;
            this.FrmoHelipadAddressessDbcListView2.TabIndex = 37;
            this.FrmoHelipadAddressessDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FrmoHelipadAddressessDbcListView2.View = System.Windows.Forms.View.Details;
            this.FrmoHelipadAddressessDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.FrmoHelipadAddressessDbcListView2_OnAdd);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.FrmoReanimobileAddressessDbcListView2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(402, 124);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Размещение реанимобилей";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(174, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "СП, которому относится служба:";
            // 
            // modepartLinkBox
            // 
            this.modepartLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.modepartLinkBox.EnteredText = "";
            this.modepartLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.modepartLinkBox.Location = new System.Drawing.Point(237, 15);
            this.modepartLinkBox.Name = "modepartLinkBox";
            this.modepartLinkBox.Size = new System.Drawing.Size(393, 20);
            this.modepartLinkBox.TabIndex = 4;
            // 
            // FrmoairambulanceForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.airAmbulanceNameLabel);
            this.Controls.Add(this.airAmbulanceNameDbcTextBox);
            this.Controls.Add(this.addressLatitudeLabel);
            this.Controls.Add(this.addressLatitudeAKUZNumBox);
            this.Controls.Add(this.addressLongitudeLabel);
            this.Controls.Add(this.addressLongitudeAKUZNumBox);
            this.Controls.Add(this.hasHelicopterDbcCheckBox);
            this.Controls.Add(this.nightStartDbcCheckBox);
            this.Controls.Add(this.nightStartPossibilityLabel);
            this.Controls.Add(this.nightStartPossibilityAKUZNumBox);
            this.Controls.Add(this.helipadCountLabel);
            this.Controls.Add(this.helipadCountAKUZNumBox);
            this.Controls.Add(this.helipadNightStartLabel);
            this.Controls.Add(this.helipadNightStartAKUZNumBox);
            this.Controls.Add(this.weightRestrictionsLabel);
            this.Controls.Add(this.weightRestrictionsAKUZNumBox);
            this.Controls.Add(this.farHelipadCountLabel);
            this.Controls.Add(this.farHelipadCountAKUZNumBox);
            this.Controls.Add(this.farHelipadNightStartLabel);
            this.Controls.Add(this.farHelipadNightStartAKUZNumBox);
            this.Controls.Add(this.farHelipadWeightRestrictionsLabel);
            this.Controls.Add(this.farHelipadWeightRestrictionsAKUZNumBox);
            this.Controls.Add(this.reanimationHelipadCountLabel);
            this.Controls.Add(this.reanimationHelipadCountAKUZNumBox);
            this.Controls.Add(this.nonReanimationHelipadCountLabel);
            this.Controls.Add(this.nonReanimationHelipadCountAKUZNumBox);
            this.Controls.Add(this.reanimobileCountLabel);
            this.Controls.Add(this.reanimobileCountAKUZNumBox);
            this.Controls.Add(this.FrmoAddressLabel);
            this.Controls.Add(this.modepartLinkBox);
            this.Controls.Add(this.FrmoAddressVCLibLinkBox);
            this.Controls.Add(this.helicopterEquipmentLabel);
            this.Controls.Add(this.helicopterEquipmentDbcBitCheckedListBox);
            this.Controls.Add(this.reanimobileEquipmentLabel);
            this.Controls.Add(this.reanimobileEquipmentDbcBitCheckedListBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.Name = "FrmoairambulanceForm";
            this.Size = new System.Drawing.Size(1096, 554);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion

        /// <summary>
        /// Created in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox airAmbulanceNameDbcTextBox;
        private PriteTra.UI.AKUZNumBox addressLatitudeAKUZNumBox;
        private PriteTra.UI.AKUZNumBox addressLongitudeAKUZNumBox;
        private PriteTra.UI.DbcCheckBox hasHelicopterDbcCheckBox;
        private PriteTra.UI.DbcCheckBox nightStartDbcCheckBox;
        private PriteTra.UI.AKUZNumBox nightStartPossibilityAKUZNumBox;
        private PriteTra.UI.AKUZNumBox helipadCountAKUZNumBox;
        private PriteTra.UI.AKUZNumBox helipadNightStartAKUZNumBox;
        private PriteTra.UI.AKUZNumBox weightRestrictionsAKUZNumBox;
        private PriteTra.UI.AKUZNumBox farHelipadCountAKUZNumBox;
        private PriteTra.UI.AKUZNumBox farHelipadNightStartAKUZNumBox;
        private PriteTra.UI.AKUZNumBox farHelipadWeightRestrictionsAKUZNumBox;
        private PriteTra.UI.AKUZNumBox reanimationHelipadCountAKUZNumBox;
        private PriteTra.UI.AKUZNumBox nonReanimationHelipadCountAKUZNumBox;
        private PriteTra.UI.AKUZNumBox reanimobileCountAKUZNumBox;
        /// <summary>
        /// Bound to the record's address link through silFrmoAddress.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox FrmoAddressVCLibLinkBox;
        private PriteTra.UI.DbcBitCheckedListBox helicopterEquipmentDbcBitCheckedListBox;
        private PriteTra.UI.DbcBitCheckedListBox reanimobileEquipmentDbcBitCheckedListBox;
        /// <summary>
        /// Placed in the second tab, "Размещение реанимобилей". It shows type 1 children of the
        /// shared address collection.
        /// </summary>
        private PriteTra.UI.DbcListView2 FrmoReanimobileAddressessDbcListView2;
        private System.Windows.Forms.Label airAmbulanceNameLabel;
        private System.Windows.Forms.Label addressLatitudeLabel;
        private System.Windows.Forms.Label addressLongitudeLabel;
        private System.Windows.Forms.Label nightStartPossibilityLabel;
        private System.Windows.Forms.Label helipadCountLabel;
        private System.Windows.Forms.Label helipadNightStartLabel;
        private System.Windows.Forms.Label weightRestrictionsLabel;
        private System.Windows.Forms.Label farHelipadCountLabel;
        private System.Windows.Forms.Label farHelipadNightStartLabel;
        private System.Windows.Forms.Label farHelipadWeightRestrictionsLabel;
        private System.Windows.Forms.Label reanimationHelipadCountLabel;
        private System.Windows.Forms.Label nonReanimationHelipadCountLabel;
        private System.Windows.Forms.Label reanimobileCountLabel;
        private System.Windows.Forms.Label FrmoAddressLabel;
        private System.Windows.Forms.Label helicopterEquipmentLabel;
        private System.Windows.Forms.Label reanimobileEquipmentLabel;
        private System.Windows.Forms.GroupBox groupBox6;
        private PriteTra.UI.VCLibDateBox createDateVCLibDateBox;
        private System.Windows.Forms.Label createDateLabel;
        private System.Windows.Forms.Label modifyDateLabel;
        private PriteTra.UI.VCLibDateBox modifyDateVCLibDateBox;
        private System.Windows.Forms.Label ObjectStatusLabel;
        private PriteTra.UI.DbcComboBoxTbl ObjectStatusDbcComboBoxTbl;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// Placed in the first tab. It shows type 0 children of the same collection that the
        /// reanimobile list uses.
        /// </summary>
        private PriteTra.UI.DbcListView2 FrmoHelipadAddressessDbcListView2;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibLinkBox modepartLinkBox;
    }
}
