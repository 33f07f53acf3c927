/*
 * Edits one discharge card (PULMO_HOSPITAL_MOVEMENT_CARD) in a WinForms data form.
 * CustomInitControls binds each field to a card attribute. GetRequiredAttributes asks for extra
 * paths so the card's CT collection and the registry's CT records come with the card. CT records
 * reach the card three ways: the date handler links registry CTs inside the treatment dates, the
 * select link picks existing CTs from a list, and the add link creates a new CT in a copy of the
 * card. Each change that goes through ends by refreshing the CT list and calling SetDirty, and
 * deletion is limited to the CT's author post or an admin.
 */
namespace AKUZ.Client
{
    using AKUZ.Entities;
    using PriteTra;
    using PriteTra.Common;
    using PriteTra.Expression;
    using PriteTra.Processes.UI;
    using PriteTra.UI;
    using PriteTra.UI.Common;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using LocalConfiguration = AKUZ.Entities.LocalConfiguration;
    using StandardListFormParameters = PriteTra.Common.UI.StandardListFormParameters;

    /// <summary>
    /// Содержит карту выбывшего из стационара.
    /// </summary>
    public class PulmoHospitalMovementCardForm : AKUZDataForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Поле Начало лечения.
        /// </summary>
        private VCLibDateBox DateFromVCLibDateBox;
        /// <summary>
        /// Поле Конец лечения.
        /// </summary>
        private VCLibDateBox DateToVCLibDateBox;
        /// <summary>
        /// Поле Проедлагаемая дата взятия под диспанцерное наблюдение.
        /// </summary>
        private VCLibDateBox DispDateVCLibDateBox;
        /// <summary>
        /// Поле Антикоагулянты после выписки.
        /// </summary>
        private DbcComboBoxTbl AnticoagulantsDbcComboBoxTbl;
        /// <summary>
        /// Поле Должность.
        /// </summary>
        private VCLibLinkBox CreatedPostVCLibLinkBox;
        /// <summary>
        /// Метка МКБ.
        /// </summary>
        private Label MKBLabel;
        /// <summary>
        /// Метка Начало лечения.
        /// </summary>
        private Label DateFromLabel;
        /// <summary>
        /// Метка Конец лечения.
        /// </summary>
        private Label DateToLabel;
        /// <summary>
        /// Метка Проедлагаемая дата взятия под диспанцерное наблюдение.
        /// </summary>
        private Label DispDateLabel;
        /// <summary>
        /// Метка Антикоагулянты после выписки.
        /// </summary>
        private Label AnticoagulantsLabel;
        /// <summary>
        /// Метка Должность.
        /// </summary>
        private Label CreatedPostLabel;
        /// <summary>
        /// Поле МКБ.
        /// </summary>
        private MKBCodeLinkBox MKBDbcTextBox;
        /// <summary>
        /// Поле Диагноз.
        /// </summary>
        private DbcTextBox DiagDbcTextBox;
        /// <summary>
        /// Группа Список компьютерных томографий стационара.
        /// </summary>
        private GroupBox PulmoComputerTomographysGroupBox;
        /// <summary>
        /// Список Список компьютерных томографий стационара.
        /// </summary>
        private VCLibListView PulmoComputerTomographysDbcListView2;

        /// <summary>
        /// Headers of the CT list. InitializeComponent adds them as DateColumn, StateColumn (lung
        /// lesion), PostColumn, which matches the order of the attribute paths set on the list in
        /// CustomInitControls.
        /// </summary>
        private ColumnHeader StateColumn;
        private ColumnHeader DateColumn;
        /// <summary>
        /// Группа Данные стационара.
        /// </summary>
        private GroupBox GroupBox;
        /// <summary>
        /// Список Препараты стационара.
        /// </summary>
        private DbcBitCheckedListBox HospitalDrugsDbcBitCheckedListBox;

        private Label label1;
        /// <summary>
        /// SelectLinkLabel opens the list of existing registry CTs, and AddLinkLabel is handed to
        /// the CT list as its add button.
        /// </summary>
        private LinkLabel SelectLinkLabel;
        private LinkLabel AddLinkLabel;
        private ColumnHeader PostColumn;

        /// <summary>
        /// Получить карту выбывшего из стационара.
        /// </summary>
        /// <returns>Карта выбывшего из стационара.</returns>
        private PULMO_HOSPITAL_MOVEMENT_CARD PulmoHospitalMovementCard
        {
            // Casts the bound data object to the card type. An object of another type throws
            // InvalidCastException and null passes through as null, so every handler here assumes
            // the form is bound to a card.
            get { return (PULMO_HOSPITAL_MOVEMENT_CARD)DataObjectAtPath; }
        }

        /// <summary>
        /// Конструктор.
        /// </summary>
        public PulmoHospitalMovementCardForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Метод для переопределения добавления пользовательской инициализации контролов.
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control gets the card attribute it edits, then Connect registers it with the
            // form. The MKB box and both date boxes also have OnEdited handlers wired in
            // InitializeComponent.
            MKBDbcTextBox.SetDataPath(PULMO_HOSPITAL_MOVEMENT_CARD.siaMKB);
            Connect(MKBDbcTextBox);

            DiagDbcTextBox.SetDataPath(PULMO_HOSPITAL_MOVEMENT_CARD.siaDiagnosis);
            Connect(DiagDbcTextBox);

            DateFromVCLibDateBox.SetDataPath(PULMO_HOSPITAL_MOVEMENT_CARD.siaDateFrom);
            Connect(DateFromVCLibDateBox);

            DateToVCLibDateBox.SetDataPath(PULMO_HOSPITAL_MOVEMENT_CARD.siaDateTo);
            Connect(DateToVCLibDateBox);

            DispDateVCLibDateBox.SetDataPath(PULMO_HOSPITAL_MOVEMENT_CARD.siaDispDate);
            Connect(DispDateVCLibDateBox);

            AnticoagulantsDbcComboBoxTbl.SetDataPath(PULMO_HOSPITAL_MOVEMENT_CARD.sichAnticoagulants);
            Connect(AnticoagulantsDbcComboBoxTbl);

            CreatedPostVCLibLinkBox.SetDataPath(PULMO_HOSPITAL_MOVEMENT_CARD.sipCreatedPost);
            Connect(CreatedPostVCLibLinkBox);

            HospitalDrugsDbcBitCheckedListBox.SetDataPath(PULMO_HOSPITAL_MOVEMENT_CARD.sichHospitalDrugs);
            Connect(HospitalDrugsDbcBitCheckedListBox);

            // The list shows the card's CT collection. Its three attribute paths fill the three
            // columns in order: record date, lung lesion, author post.
            PulmoComputerTomographysDbcListView2.SetDataPath(new Path(PULMO_HOSPITAL_MOVEMENT_CARD.sicPulmoComputerTomographys));
            PulmoComputerTomographysDbcListView2.SetAddButton(AddLinkLabel);
            PathsList attribute = new PathsList();
            attribute.Add(new Path(PULMO_RECORD.siaRecordDate));
            attribute.Add(new Path(PULMO_COMPUTER_TOMOGRAPHY.siaCTLungLesion));
            attribute.Add(new Path(PULMO_RECORD.sipCreatedPost));
            PulmoComputerTomographysDbcListView2.Attributes = attribute;
            Connect(PulmoComputerTomographysDbcListView2);
        }

        /// <summary>
        /// Starts from the base set and adds the card's CTs with their back-reference. Through the
        /// registry it also adds its records taken as PULMO_COMPUTER_TOMOGRAPHY, with
        /// back-reference, record date, lung lesion and the author post's display name. These are
        /// the values the date, select and add handlers read from PulmoRegistry.PulmoRecords.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection pc = base.GetRequiredAttributes(context);
            pc.Add(new Path(PULMO_HOSPITAL_MOVEMENT_CARD.sicPulmoComputerTomographys, PULMO_COMPUTER_TOMOGRAPHY.sipPulmoHospitalMovementCard));
            pc.Add(new Path(PULMO_HOSPITAL_MOVEMENT_CARD.sipPulmoRegistry, PULMO_REGISTRY.sicPulmoRecords, new StepAs("AKUZ.PULMO_COMPUTER_TOMOGRAPHY"), PULMO_COMPUTER_TOMOGRAPHY.sipPulmoHospitalMovementCard));
            pc.Add(new Path(PULMO_HOSPITAL_MOVEMENT_CARD.sipPulmoRegistry, PULMO_REGISTRY.sicPulmoRecords, new StepAs("AKUZ.PULMO_COMPUTER_TOMOGRAPHY"), PULMO_RECORD.siaRecordDate));
            pc.Add(new Path(PULMO_HOSPITAL_MOVEMENT_CARD.sipPulmoRegistry, PULMO_REGISTRY.sicPulmoRecords, new StepAs("AKUZ.PULMO_COMPUTER_TOMOGRAPHY"), PULMO_COMPUTER_TOMOGRAPHY.siaCTLungLesion));
            pc.Add(new Path(PULMO_HOSPITAL_MOVEMENT_CARD.sipPulmoRegistry, PULMO_REGISTRY.sicPulmoRecords, new StepAs("AKUZ.PULMO_COMPUTER_TOMOGRAPHY"), PULMO_RECORD.sipCreatedPost, BaseObject.SSDisplayName));
            return pc;
        }

        private void MKBDbcTextBox_OnEdited(object sender, EventArgs e)
        {
            // A chosen MKB code copies its name into the diagnosis, and a cleared code (DataObject
            // not an MKB) nulls the diagnosis. The value is set on the card directly, so
            // DiagDbcTextBox is refreshed to show it.
            MKB mkb = MKBDbcTextBox.DataObject as MKB;
            if (mkb != null)
            {
                PulmoHospitalMovementCard.Diagnosis.Value = mkb.Name.Value;
            }
            else
            {
                PulmoHospitalMovementCard.Diagnosis.IsNull = true;
            }
            DiagDbcTextBox.RefreshData();
        }

        private void PulmoComputerTomographysDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // Works on a clone, so a cancelled CT form leaves the card as it was. The new CT is
            // created in the clone's apartment and added to the clone's registry records, and only
            // a non-null result from OpenFormProcess.Run leads to MergeFrom.
            PULMO_HOSPITAL_MOVEMENT_CARD phmCard = (PULMO_HOSPITAL_MOVEMENT_CARD)PulmoHospitalMovementCard.Clone();
            PULMO_COMPUTER_TOMOGRAPHY ct = (PULMO_COMPUTER_TOMOGRAPHY)phmCard.Apartment.GetInstance("AKUZ.PULMO_COMPUTER_TOMOGRAPHY", true);
            phmCard.PulmoRegistry.PulmoRecords.Add(ct);
            ct = OpenFormProcess.Run(ct, true, Context, this, new Path(PULMO_HOSPITAL_MOVEMENT_CARD.sipPulmoRegistry, PULMO_REGISTRY.sicPulmoRecords)) as PULMO_COMPUTER_TOMOGRAPHY;
            if (ct != null)
            {
                // Merges the clone, which now holds the new registry record, back into the card in
                // Overwrite mode.
                PulmoHospitalMovementCard.MergeFrom(phmCard, MergeOverwriteMode.Overwrite, null);
                // Links the new CT only if both dates are set, its record date lies in the
                // inclusive range by date part, and it has no card yet. For example, with DateFrom
                // 10.03 and DateTo 20.03, a CT at 20.03 14:30 compares as 20.03 and is linked,
                // while one on 21.03 stays only in the registry.
                if (!PulmoHospitalMovementCard.DateTo.IsNull && !PulmoHospitalMovementCard.DateFrom.IsNull)
                {
                    if (ct.RecordDate.Value.Date <= PulmoHospitalMovementCard.DateTo.Value.Date)
                    {
                        if (ct.RecordDate.Value.Date >= PulmoHospitalMovementCard.DateFrom.Value.Date)
                        {
                            if (ct.PulmoHospitalMovementCard == null)
                            {
                                PulmoHospitalMovementCard.PulmoComputerTomographys.AddChild(ct);
                            }
                        }
                    }
                }
                SetDirty();
                PulmoComputerTomographysDbcListView2.RefreshData();
            }
        }

        /// <summary>
        /// Handles OnEdited for both the start and the end date box and does nothing until both
        /// dates are set. It then adds to the card every registry record that is a CT, has no card
        /// yet and has a record date within DateFrom..DateTo by date part, using the same test as
        /// OnAdd.
        /// </summary>
        private void DateFromVCLibDateBox_OnEdited(object sender, EventArgs e)
        {
            if (!PulmoHospitalMovementCard.DateTo.IsNull && !PulmoHospitalMovementCard.DateFrom.IsNull)
            {
                foreach (PULMO_RECORD record in PulmoHospitalMovementCard.PulmoRegistry.PulmoRecords)
                {
                    PULMO_COMPUTER_TOMOGRAPHY ct = record as PULMO_COMPUTER_TOMOGRAPHY;
                    if (ct != null)
                    {
                        if (ct.RecordDate.Value.Date <= PulmoHospitalMovementCard.DateTo.Value.Date)
                        {
                            if (ct.RecordDate.Value.Date >= PulmoHospitalMovementCard.DateFrom.Value.Date)
                            {
                                if (ct.PulmoHospitalMovementCard == null)
                                {
                                    PulmoHospitalMovementCard.PulmoComputerTomographys.AddChild(ct);
                                }
                            }
                        }
                    }
                }
                PulmoComputerTomographysDbcListView2.RefreshData();
                SetDirty();
            }
        }

        private void SelectLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Collects the IDs of registry CTs that already have a hospital card. These IDs are then
            // excluded by the NottInList criterion, so those records do not appear in the list.
            LexemList ll = new LexemList();
            foreach (PULMO_RECORD pulmoRecord in PulmoHospitalMovementCard.PulmoRegistry.PulmoRecords)
            {
                PULMO_COMPUTER_TOMOGRAPHY xChest = pulmoRecord as PULMO_COMPUTER_TOMOGRAPHY;
                if (xChest != null && xChest.PulmoHospitalMovementCard != null)
                {
                    ll.Add(new ConstOperand(xChest.PulmoRecordID.Value));
                }
            }                 
            Criteria hidden = new Criteria();
            // The hidden filter keeps only records of this card's registry, minus the IDs
            // collected above. The list opens for the CT entity with multi-select.
            hidden.Add(new Criterion(new Path(PULMO_RECORD.sipPulmoRegistry), new BaseObjectOperand(PulmoHospitalMovementCard.PulmoRegistry, null)));
            hidden.Add(new Criterion(new Path(PULMO_RECORD.siaPulmoRecordID), ll, CriterionOperator.NotIn));
            StandardListFormParameters parameters = new StandardListFormParameters();
            parameters.Entity = "AKUZ.PULMO_COMPUTER_TOMOGRAPHY";
            parameters.HiddenFilterLexem = hidden;
            parameters.MultiSelect = true;
            parameters.Context = Context;

            // A multi-select result arrives as a QueryResult whose items are each linked, and any
            // other non-null result is taken as a single CT. A null result changes nothing.
            // Selected CTs are linked without the date-range test used by OnAdd and the date
            // handler.
            object result = OpenListProcess.Run(parameters, true);
            if (result != null)
            {
                QueryResult list = result as QueryResult;
                if (list != null)
                {
                    foreach (PULMO_COMPUTER_TOMOGRAPHY chest in list)
                    {
                        PulmoHospitalMovementCard.PulmoComputerTomographys.AddChild(chest);
                    }
                }
                else
                {
                    PULMO_COMPUTER_TOMOGRAPHY chest = result as PULMO_COMPUTER_TOMOGRAPHY;
                    PulmoHospitalMovementCard.PulmoComputerTomographys.AddChild(chest);
                }

                PulmoComputerTomographysDbcListView2.RefreshData();
                SetDirty();
            }
        }


        private void PulmoComputerTomographysDbcListView2_OnDel(object sender, DbcListViewCancelEventArgs e)
        {
            // Compares the selected CT's CreatedPost with the current post. When no post is set or
            // the posts differ, only an admin (PulmoClientModule.IsAdmin) may go on; anyone else
            // gets a message and nothing changes.
            PULMO_COMPUTER_TOMOGRAPHY pulmoComputerTomography = (PULMO_COMPUTER_TOMOGRAPHY)PulmoComputerTomographysDbcListView2.SelectedObject;
            if (LocalConfiguration.CurrentPost == null || !BaseObject.Equals(pulmoComputerTomography.CreatedPost, LocalConfiguration.CurrentPost))
            {
                if (!PulmoClientModule.IsAdmin)
                {
                    MessageBox.Show("Недостаточно прав для удаления, данные о КТ внесены другим пользователем", "Недостаточно прав");
                    return;
                }
            }
            // After a Yes, the back-reference is cleared before the CT is removed from the card's
            // collection. This handler does not touch PulmoRegistry.PulmoRecords, so the CT stays
            // a registry record.
            DialogResult dialogResult = MessageBox.Show("Вы уверены, что хотите удалить запись?", "Удаление данных", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                pulmoComputerTomography.PulmoHospitalMovementCard = null;
                PulmoHospitalMovementCard.PulmoComputerTomographys.Remove(pulmoComputerTomography);
                PulmoComputerTomographysDbcListView2.RefreshData();
                SetDirty();
            }
        }

        #region Код, автоматически созданный конструктором Windows.Forms.

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">Истинно, если управляемый ресурс должен быть удален, иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only when disposing is true, as the standard
            // dispose pattern requires, and the base then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PulmoHospitalMovementCardForm));
            this.MKBLabel = new System.Windows.Forms.Label();
            this.DateFromLabel = new System.Windows.Forms.Label();
            this.DateToLabel = new System.Windows.Forms.Label();
            this.DispDateLabel = new System.Windows.Forms.Label();
            this.AnticoagulantsLabel = new System.Windows.Forms.Label();
            this.CreatedPostLabel = new System.Windows.Forms.Label();
            this.DateFromVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DateToVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DispDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.AnticoagulantsDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.CreatedPostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MKBDbcTextBox = new PriteTra.UI.MKBCodeLinkBox();
            this.DiagDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PulmoComputerTomographysGroupBox = new System.Windows.Forms.GroupBox();
            this.SelectLinkLabel = new System.Windows.Forms.LinkLabel();
            this.AddLinkLabel = new System.Windows.Forms.LinkLabel();
            this.PulmoComputerTomographysDbcListView2 = new PriteTra.UI.VCLibListView();
            this.DateColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.StateColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.PostColumn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.GroupBox = new System.Windows.Forms.GroupBox();
            this.HospitalDrugsDbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.PulmoComputerTomographysGroupBox.SuspendLayout();
            this.GroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // MKBLabel
            // 
            this.MKBLabel.AutoSize = true;
            this.MKBLabel.Location = new System.Drawing.Point(6, 22);
            this.MKBLabel.Name = "MKBLabel";
            this.MKBLabel.Size = new System.Drawing.Size(51, 13);
            this.MKBLabel.TabIndex = 0;
            this.MKBLabel.Text = "Диагноз";
            // 
            // DateFromLabel
            // 
            this.DateFromLabel.AutoSize = true;
            this.DateFromLabel.Location = new System.Drawing.Point(6, 74);
            this.DateFromLabel.Name = "DateFromLabel";
            this.DateFromLabel.Size = new System.Drawing.Size(42, 13);
            this.DateFromLabel.TabIndex = 5;
            this.DateFromLabel.Text = "Дата с";
            // 
            // DateToLabel
            // 
            this.DateToLabel.AutoSize = true;
            this.DateToLabel.Location = new System.Drawing.Point(6, 100);
            this.DateToLabel.Name = "DateToLabel";
            this.DateToLabel.Size = new System.Drawing.Size(48, 13);
            this.DateToLabel.TabIndex = 7;
            this.DateToLabel.Text = "Дата по";
            // 
            // DispDateLabel
            // 
            this.DispDateLabel.AutoSize = true;
            this.DispDateLabel.Location = new System.Drawing.Point(6, 48);
            this.DispDateLabel.Name = "DispDateLabel";
            this.DispDateLabel.Size = new System.Drawing.Size(319, 13);
            this.DispDateLabel.TabIndex = 3;
            this.DispDateLabel.Text = "Предполагаемая дата взятия под диспансерное наблюдение";
            // 
            // AnticoagulantsLabel
            // 
            this.AnticoagulantsLabel.AutoSize = true;
            this.AnticoagulantsLabel.Location = new System.Drawing.Point(205, 100);
            this.AnticoagulantsLabel.Name = "AnticoagulantsLabel";
            this.AnticoagulantsLabel.Size = new System.Drawing.Size(170, 13);
            this.AnticoagulantsLabel.TabIndex = 11;
            this.AnticoagulantsLabel.Text = "Антикоагулянты после выписки";
            // 
            // CreatedPostLabel
            // 
            this.CreatedPostLabel.AutoSize = true;
            this.CreatedPostLabel.Location = new System.Drawing.Point(205, 73);
            this.CreatedPostLabel.Name = "CreatedPostLabel";
            this.CreatedPostLabel.Size = new System.Drawing.Size(65, 13);
            this.CreatedPostLabel.TabIndex = 9;
            this.CreatedPostLabel.Text = "Должность";
            // 
            // DateFromVCLibDateBox
            // 
            this.DateFromVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateFromVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateFromVCLibDateBox.Location = new System.Drawing.Point(63, 71);
            this.DateFromVCLibDateBox.Name = "DateFromVCLibDateBox";
            this.DateFromVCLibDateBox.Size = new System.Drawing.Size(130, 20);
            this.DateFromVCLibDateBox.TabIndex = 6;
            this.DateFromVCLibDateBox.OnEdited += new System.EventHandler(this.DateFromVCLibDateBox_OnEdited);
            // 
            // DateToVCLibDateBox
            // 
            this.DateToVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DateToVCLibDateBox.EditTextInShortDateFromat = true;
            this.DateToVCLibDateBox.Location = new System.Drawing.Point(63, 97);
            this.DateToVCLibDateBox.Name = "DateToVCLibDateBox";
            this.DateToVCLibDateBox.Size = new System.Drawing.Size(130, 20);
            this.DateToVCLibDateBox.TabIndex = 8;
            this.DateToVCLibDateBox.OnEdited += new System.EventHandler(this.DateFromVCLibDateBox_OnEdited);
            // 
            // DispDateVCLibDateBox
            // 
            this.DispDateVCLibDateBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DispDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DispDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DispDateVCLibDateBox.Location = new System.Drawing.Point(479, 45);
            this.DispDateVCLibDateBox.Name = "DispDateVCLibDateBox";
            this.DispDateVCLibDateBox.Size = new System.Drawing.Size(130, 20);
            this.DispDateVCLibDateBox.TabIndex = 4;
            // 
            // AnticoagulantsDbcComboBoxTbl
            // 
            this.AnticoagulantsDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AnticoagulantsDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.AnticoagulantsDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AnticoagulantsDbcComboBoxTbl.FormattingEnabled = true;
            this.AnticoagulantsDbcComboBoxTbl.Location = new System.Drawing.Point(549, 97);
            this.AnticoagulantsDbcComboBoxTbl.Name = "AnticoagulantsDbcComboBoxTbl";
            this.AnticoagulantsDbcComboBoxTbl.Size = new System.Drawing.Size(60, 21);
            this.AnticoagulantsDbcComboBoxTbl.TabIndex = 12;
            // 
            // CreatedPostVCLibLinkBox
            // 
            this.CreatedPostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CreatedPostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CreatedPostVCLibLinkBox.EnteredText = "";
            this.CreatedPostVCLibLinkBox.Location = new System.Drawing.Point(276, 71);
            this.CreatedPostVCLibLinkBox.Name = "CreatedPostVCLibLinkBox";
            this.CreatedPostVCLibLinkBox.Size = new System.Drawing.Size(333, 20);
            this.CreatedPostVCLibLinkBox.TabIndex = 10;
            // 
            // MKBDbcTextBox
            // 
            this.MKBDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MKBDbcTextBox.EnteredText = "";
            this.MKBDbcTextBox.Location = new System.Drawing.Point(63, 19);
            this.MKBDbcTextBox.Name = "MKBDbcTextBox";
            this.MKBDbcTextBox.Size = new System.Drawing.Size(89, 20);
            this.MKBDbcTextBox.TabIndex = 1;
            this.MKBDbcTextBox.OnEdited += new System.EventHandler(this.MKBDbcTextBox_OnEdited);
            // 
            // DiagDbcTextBox
            // 
            this.DiagDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagDbcTextBox.Location = new System.Drawing.Point(158, 19);
            this.DiagDbcTextBox.Multiline = true;
            this.DiagDbcTextBox.Name = "DiagDbcTextBox";
            this.DiagDbcTextBox.Size = new System.Drawing.Size(451, 20);
            this.DiagDbcTextBox.TabIndex = 2;
            // 
            // PulmoComputerTomographysGroupBox
            // 
            this.PulmoComputerTomographysGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PulmoComputerTomographysGroupBox.Controls.Add(this.SelectLinkLabel);
            this.PulmoComputerTomographysGroupBox.Controls.Add(this.AddLinkLabel);
            this.PulmoComputerTomographysGroupBox.Controls.Add(this.PulmoComputerTomographysDbcListView2);
            this.PulmoComputerTomographysGroupBox.Location = new System.Drawing.Point(3, 133);
            this.PulmoComputerTomographysGroupBox.Name = "PulmoComputerTomographysGroupBox";
            this.PulmoComputerTomographysGroupBox.Size = new System.Drawing.Size(390, 164);
            this.PulmoComputerTomographysGroupBox.TabIndex = 1;
            this.PulmoComputerTomographysGroupBox.TabStop = false;
            this.PulmoComputerTomographysGroupBox.Text = "Данные о КТ стационара:";
            // 
            // SelectLinkLabel
            // 
            this.SelectLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectLinkLabel.AutoSize = true;
            this.SelectLinkLabel.Location = new System.Drawing.Point(272, 0);
            this.SelectLinkLabel.Name = "SelectLinkLabel";
            this.SelectLinkLabel.Size = new System.Drawing.Size(51, 13);
            this.SelectLinkLabel.TabIndex = 1;
            this.SelectLinkLabel.TabStop = true;
            this.SelectLinkLabel.Text = "Выбрать";
            this.SelectLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.SelectLinkLabel_LinkClicked);
            // 
            // AddLinkLabel
            // 
            this.AddLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AddLinkLabel.AutoSize = true;
            this.AddLinkLabel.Location = new System.Drawing.Point(329, 0);
            this.AddLinkLabel.Name = "AddLinkLabel";
            this.AddLinkLabel.Size = new System.Drawing.Size(57, 13);
            this.AddLinkLabel.TabIndex = 2;
            this.AddLinkLabel.TabStop = true;
            this.AddLinkLabel.Text = "Добавить";
            // 
            // PulmoComputerTomographysDbcListView2
            // 
            this.PulmoComputerTomographysDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PulmoComputerTomographysDbcListView2.BackColor = System.Drawing.SystemColors.Window;
            this.PulmoComputerTomographysDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DateColumn,
            this.StateColumn,
            this.PostColumn});
            this.PulmoComputerTomographysDbcListView2.FocusColor = System.Drawing.Color.LightSteelBlue;
            this.PulmoComputerTomographysDbcListView2.FullRowSelect = true;
            this.PulmoComputerTomographysDbcListView2.GridLines = true;
            this.PulmoComputerTomographysDbcListView2.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.PulmoComputerTomographysDbcListView2.HideSelection = false;
            this.PulmoComputerTomographysDbcListView2.Location = new System.Drawing.Point(6, 19);
            this.PulmoComputerTomographysDbcListView2.MultiSelect = false;
            this.PulmoComputerTomographysDbcListView2.Name = "PulmoComputerTomographysDbcListView2";
            this.PulmoComputerTomographysDbcListView2.SelectedObject = null;
            this.PulmoComputerTomographysDbcListView2.Size = new System.Drawing.Size(378, 139);
            this.PulmoComputerTomographysDbcListView2.StyleType = null;
            this.PulmoComputerTomographysDbcListView2.TabIndex = 0;
            this.PulmoComputerTomographysDbcListView2.UseCompatibleStateImageBehavior = false;
            this.PulmoComputerTomographysDbcListView2.View = System.Windows.Forms.View.Details;
            this.PulmoComputerTomographysDbcListView2.ViewFilter = null;
            this.PulmoComputerTomographysDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.PulmoComputerTomographysDbcListView2_OnAdd);
            this.PulmoComputerTomographysDbcListView2.OnDel += new PriteTra.UI.DbcListViewCancelEventHandler(this.PulmoComputerTomographysDbcListView2_OnDel);
            // 
            // DateColumn
            // 
            this.DateColumn.Text = "Дата проведения";
            this.DateColumn.Width = 110;
            // 
            // StateColumn
            // 
            this.StateColumn.Text = "Степень поражения лёгких";
            this.StateColumn.Width = 155;
            // 
            // PostColumn
            // 
            this.PostColumn.Text = "Должность";
            this.PostColumn.Width = 100;
            // 
            // GroupBox
            // 
            this.GroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupBox.Controls.Add(this.MKBLabel);
            this.GroupBox.Controls.Add(this.CreatedPostVCLibLinkBox);
            this.GroupBox.Controls.Add(this.MKBDbcTextBox);
            this.GroupBox.Controls.Add(this.CreatedPostLabel);
            this.GroupBox.Controls.Add(this.DiagDbcTextBox);
            this.GroupBox.Controls.Add(this.AnticoagulantsDbcComboBoxTbl);
            this.GroupBox.Controls.Add(this.AnticoagulantsLabel);
            this.GroupBox.Controls.Add(this.DateFromLabel);
            this.GroupBox.Controls.Add(this.DispDateVCLibDateBox);
            this.GroupBox.Controls.Add(this.DateFromVCLibDateBox);
            this.GroupBox.Controls.Add(this.DispDateLabel);
            this.GroupBox.Controls.Add(this.DateToLabel);
            this.GroupBox.Controls.Add(this.DateToVCLibDateBox);
            this.GroupBox.Location = new System.Drawing.Point(3, 3);
            this.GroupBox.Name = "GroupBox";
            this.GroupBox.Size = new System.Drawing.Size(615, 124);
            this.GroupBox.TabIndex = 0;
            this.GroupBox.TabStop = false;
            this.GroupBox.Text = "Данные стационара";
            // 
            // HospitalDrugsDbcBitCheckedListBox
            // 
            this.HospitalDrugsDbcBitCheckedListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.HospitalDrugsDbcBitCheckedListBox.CheckOnClick = true;
            this.HospitalDrugsDbcBitCheckedListBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.HospitalDrugsDbcBitCheckedListBox.ItemsList = null;
            this.HospitalDrugsDbcBitCheckedListBox.Location = new System.Drawing.Point(399, 154);
            this.HospitalDrugsDbcBitCheckedListBox.Name = "HospitalDrugsDbcBitCheckedListBox";
            this.HospitalDrugsDbcBitCheckedListBox.Size = new System.Drawing.Size(219, 139);
            this.HospitalDrugsDbcBitCheckedListBox.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(399, 133);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Препараты стационара:";
            // 
            // PulmoHospitalMovementCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.HospitalDrugsDbcBitCheckedListBox);
            this.Controls.Add(this.GroupBox);
            this.Controls.Add(this.PulmoComputerTomographysGroupBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(522, 258);
            this.Name = "PulmoHospitalMovementCardForm";
            this.Size = new System.Drawing.Size(621, 300);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.PulmoComputerTomographysGroupBox.ResumeLayout(false);
            this.PulmoComputerTomographysGroupBox.PerformLayout();
            this.GroupBox.ResumeLayout(false);
            this.GroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
