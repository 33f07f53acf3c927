/*
 * A WinForms data form for a CDA_SECTION_DEADPATINFO entity, with fields for the deceased's
 * identity, the death, further details about the deceased and a newborn's death.
 * CustomInitControls binds each input control to an entity member through SetDataPath and Connect.
 * RefreshData makes the form read-only in the two IEMK contexts, and in OpenFormIEMK it reopens
 * fields whose value is empty. Initialize and the EhrRus71DRHAEA4K link box's edit handler both
 * run SetForceReadOnly, which enables or locks the child count and child mass boxes and then calls
 * RefreshData. Edits to the death date and death time boxes keep the two values in step.
 */
namespace AKUZ.Client
{
    using System.ComponentModel;
    using PriteTra.Expression;
    using PriteTra.UI;
    using PriteTra.UI.Common;

    using AKUZ.Entities;

    /// <summary>
    /// Reads and writes its entity through DataObjectAtPath from the AKUZDataForm base, and lays
    /// out its controls in four group boxes.
    /// </summary>
    public class CdaSectionDeadpatinfoForm
        : AKUZDataForm
    {
        /// <summary>
        /// Disposed in Dispose when set; InitializeComponent here never assigns it, so it stays
        /// null unless something else fills it.
        /// </summary>
        private IContainer components = null;

        private DbcTextBox LastNameDbcTextBox;
        private DbcTextBox FirstNameDbcTextBox;
        private DbcTextBox FatherNameDbcTextBox;
        private DbcComboBoxTbl SexDbcComboBoxTbl;
        private VCLibDateBox BirthDateVCLibDateBox;
        private VCLibLinkBox EhrRusPrk438VCLibLinkBox;
        private VCLibLinkBox EhrRusJjd6fhfvqcVCLibLinkBox;
        private VCLibLinkBox EhrRus6cm4779hldVCLibLinkBox;
        private VCLibLinkBox EhrRusSrml41u2geVCLibLinkBox;
        private VCLibLinkBox EhrRus71DRHAEA4KVCLibLinkBox;
        private VCLibLinkBox EhrRusL0T0ENKF8HVCLibLinkBox;
        private VCLibLinkBox EhrRusPrk438_1VCLibLinkBox;
        private DbcTextBox LocationDbcTextBox;
        private AKUZNumBox StateAKUZNumBox;
        private DbcTextBox DeathLocationDbcTextBox;
        private AKUZNumBox ChildMassAKUZNumBox;
        private AKUZNumBox ChildCountAKUZNumBox;

        private System.Windows.Forms.Label LastNameLabel;
        private System.Windows.Forms.Label FirstNameLabel;
        private System.Windows.Forms.Label FatherNameLabel;
        private System.Windows.Forms.Label SexLabel;
        private System.Windows.Forms.Label BirthDateLabel;
        private System.Windows.Forms.Label DeathDateLabel;
        private System.Windows.Forms.Label EhrRusPrk438Label;
        private System.Windows.Forms.Label EhrRusJjd6fhfvqcLabel;
        private System.Windows.Forms.Label EhrRus6cm4779hldLabel;
        private System.Windows.Forms.Label EhrRusSrml41u2geLabel;
        private System.Windows.Forms.Label EhrRus71DRHAEA4KLabel;
        private System.Windows.Forms.Label EhrRusL0T0ENKF8HLabel;
        private System.Windows.Forms.Label EhrRusPrk438_1Label;
        private System.Windows.Forms.Label LocationLabel;
        private System.Windows.Forms.Label StateLabel;
        private System.Windows.Forms.Label DeathLocationLabel;
        private System.Windows.Forms.Label ChildMassLabel;
        private System.Windows.Forms.Label ChildCountLabel;

        /// <summary>
        /// Casts the base form's current data object on each read, so a DataObjectAtPath of another
        /// type throws InvalidCastException.
        /// </summary>
        private CDA_SECTION_DEADPATINFO CdaSectionDeadpatinfo
        {
            get { return (CDA_SECTION_DEADPATINFO)this.DataObjectAtPath; }
        }

        public CdaSectionDeadpatinfoForm()
        {
            // Creates and lays out the controls only; their data bindings are made later in
            // CustomInitControls.
            InitializeComponent();
        }

        /// <summary>
        /// Each bound control gets a data path taken from a static member of
        /// CDA_SECTION_DEADPATINFO and is then passed to Connect; a new input control needs both
        /// calls, in that order, to follow the entity.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.LastNameDbcTextBox.SetDataPath(CDA_SECTION_DEADPATINFO.siaLastName);
            this.Connect(this.LastNameDbcTextBox);

            this.FirstNameDbcTextBox.SetDataPath(CDA_SECTION_DEADPATINFO.siaFirstName);
            this.Connect(this.FirstNameDbcTextBox);

            this.FatherNameDbcTextBox.SetDataPath(CDA_SECTION_DEADPATINFO.siaFatherName);
            this.Connect(this.FatherNameDbcTextBox);

            this.SexDbcComboBoxTbl.SetDataPath(CDA_SECTION_DEADPATINFO.sichSex);
            this.Connect(this.SexDbcComboBoxTbl);

            this.BirthDateVCLibDateBox.SetDataPath(CDA_SECTION_DEADPATINFO.siaBirthDate);
            this.Connect(this.BirthDateVCLibDateBox);

            // The death date and death time boxes have EditTextInShortDateFromat set to false
            // here, replacing the true that InitializeComponent gives them.
            this.DeathDateVCLibDateBox.SetDataPath(CDA_SECTION_DEADPATINFO.siaDeathDate);
            this.DeathDateVCLibDateBox.EditTextInShortDateFromat = false;
            this.Connect(this.DeathDateVCLibDateBox);

            // Death time has its own entity member and box (HH:mm, time input, no button), and it
            // is kept in step with the date by the two OnEdited handlers below.
            this.DeathTimeVCLibDateBox.SetDataPath(CDA_SECTION_DEADPATINFO.siaDeathTime);
            this.DeathTimeVCLibDateBox.EditTextInShortDateFromat = false;
            this.Connect(this.DeathTimeVCLibDateBox);

            this.EhrRusPrk438VCLibLinkBox.SetDataPath(CDA_SECTION_DEADPATINFO.sipEhrRusPrk438);
            this.Connect(this.EhrRusPrk438VCLibLinkBox);

            this.EhrRusJjd6fhfvqcVCLibLinkBox.SetDataPath(CDA_SECTION_DEADPATINFO.sipEhrRusJjd6fhfvqc);
            this.Connect(this.EhrRusJjd6fhfvqcVCLibLinkBox);

            this.EhrRus6cm4779hldVCLibLinkBox.SetDataPath(CDA_SECTION_DEADPATINFO.sipEhrRus6cm4779hld);
            this.Connect(this.EhrRus6cm4779hldVCLibLinkBox);

            this.EhrRusSrml41u2geVCLibLinkBox.SetDataPath(CDA_SECTION_DEADPATINFO.sipEhrRusSrml41u2ge);
            this.Connect(this.EhrRusSrml41u2geVCLibLinkBox);

            this.EhrRus71DRHAEA4KVCLibLinkBox.SetDataPath(CDA_SECTION_DEADPATINFO.sipEhrRus71DRHAEA4K);
            this.Connect(this.EhrRus71DRHAEA4KVCLibLinkBox);

            this.EhrRusL0T0ENKF8HVCLibLinkBox.SetDataPath(CDA_SECTION_DEADPATINFO.sipEhrRusL0T0ENKF8H);
            this.Connect(this.EhrRusL0T0ENKF8HVCLibLinkBox);

            this.EhrRusPrk438_1VCLibLinkBox.SetDataPath(CDA_SECTION_DEADPATINFO.sipEhrRusPrk438_1);
            this.Connect(this.EhrRusPrk438_1VCLibLinkBox);

            this.LocationDbcTextBox.SetDataPath(CDA_SECTION_DEADPATINFO.siaLocation);
            this.Connect(this.LocationDbcTextBox);

            this.StateAKUZNumBox.SetDataPath(CDA_SECTION_DEADPATINFO.siaState);
            this.Connect(this.StateAKUZNumBox);

            this.DeathLocationDbcTextBox.SetDataPath(CDA_SECTION_DEADPATINFO.siaDeathLocation);
            this.Connect(this.DeathLocationDbcTextBox);

            this.ChildMassAKUZNumBox.SetDataPath(CDA_SECTION_DEADPATINFO.siaChildMass);
            this.Connect(this.ChildMassAKUZNumBox);

            this.ChildCountAKUZNumBox.SetDataPath(CDA_SECTION_DEADPATINFO.siaChildCount);
            this.Connect(this.ChildCountAKUZNumBox);

            // omsPolicyTextBox has the caption "ОМС:" from snilsLabel in the first group box.
            this.omsPolicyTextBox.SetDataPath(CDA_SECTION_DEADPATINFO.siaOMS);
            this.Connect(this.omsPolicyTextBox);
        }

        /// <summary>
        /// In OpenFormIEMK the form is made read-only, and each listed field that has no value gets
        /// ForceEditable so it can still be filled in. Value members are tested with IsNull and
        /// link members with a null reference. For example, if LastName has a value and FirstName
        /// is null, only FirstNameDbcTextBox becomes editable.
        /// </summary>
        public override void RefreshData()
        {
            // The context is compared as an exact, case-sensitive string.
            if (this.Context == "OpenFormIEMK")
            {
                this.ForceReadOnly = true;
                if (this.CdaSectionDeadpatinfo.LastName.IsNull)
                {
                    this.LastNameDbcTextBox.ForceEditable = true;
                }
                if (this.CdaSectionDeadpatinfo.FirstName.IsNull)
                {
                    this.FirstNameDbcTextBox.ForceEditable = true;
                }
                if (this.CdaSectionDeadpatinfo.Sex.IsNull)
                {
                    this.SexDbcComboBoxTbl.ForceEditable = true;
                }
                if (this.CdaSectionDeadpatinfo.BirthDate.IsNull)
                {
                    this.BirthDateVCLibDateBox.ForceEditable = true;
                }
                if (this.CdaSectionDeadpatinfo.DeathDate.IsNull)
                {
                    this.DeathDateVCLibDateBox.ForceEditable = true;
                }
                // Link fields are tested by reference, so an object that is present but empty
                // still counts as filled and its box stays locked.
                if(this.CdaSectionDeadpatinfo.EhrRusPrk438 == null)
                {
                    this.EhrRusPrk438VCLibLinkBox.ForceEditable = true;
                }
                if (this.CdaSectionDeadpatinfo.EhrRusJjd6fhfvqc == null)
                {
                    this.EhrRusJjd6fhfvqcVCLibLinkBox.ForceEditable = true;
                }
                if (this.CdaSectionDeadpatinfo.EhrRus6cm4779hld == null)
                {
                    this.EhrRus6cm4779hldVCLibLinkBox.ForceEditable = true;
                }
                if (this.CdaSectionDeadpatinfo.EhrRusSrml41u2ge == null)
                {
                    this.EhrRusSrml41u2geVCLibLinkBox.ForceEditable = true;
                }
                if (this.CdaSectionDeadpatinfo.EhrRusL0T0ENKF8H == null)
                {
                    this.EhrRusL0T0ENKF8HVCLibLinkBox.ForceEditable = true;
                }
                if (this.CdaSectionDeadpatinfo.EhrRusPrk438_1 == null)
                {
                    this.EhrRusPrk438_1VCLibLinkBox.ForceEditable = true;
                }
                if (this.CdaSectionDeadpatinfo.State.IsNull)
                {
                    this.StateAKUZNumBox.ForceEditable = true;
                }
                // DeathLocation is reopened both when it is null and when it holds an empty
                // string, so a blank saved value can be corrected.
                if (this.CdaSectionDeadpatinfo.DeathLocation.IsNull)
                {
                    this.DeathLocationDbcTextBox.ForceEditable = true;
                }
                else if (this.CdaSectionDeadpatinfo.DeathLocation.Value == string.Empty)
                {
                    this.DeathLocationDbcTextBox.ForceEditable = true;
                }
            }
            else if (this.Context == "OpenFormIEMKFR")
            {
                this.ForceReadOnly = true;
            }

            // Runs in every context, after the read-only and editable flags are set.
            base.RefreshData();
        }

        /// <summary>
        /// The base initialization runs first so that the entity is available before
        /// SetForceReadOnly reads EhrRus71DRHAEA4K.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();

            this.SetForceReadOnly();
        }

        /// <summary>
        /// Wired to OnEdited in InitializeComponent, so a change to this link value at once locks
        /// or unlocks the child count and mass boxes.
        /// </summary>
        private void EhrRus71DRHAEA4KVCLibLinkBox_OnEdited(object sender, System.EventArgs e)
        {
            this.SetForceReadOnly();
        }

        /// <summary>
        /// While EhrRus71DRHAEA4K is null, the child count and child mass boxes are read-only; once
        /// it is set, both become writable. Because it ends with RefreshData, it also reapplies the
        /// context rules above.
        /// </summary>
        private void SetForceReadOnly()
        {
            if (this.CdaSectionDeadpatinfo.EhrRus71DRHAEA4K == null)
            {
                this.ChildCountAKUZNumBox.ForceReadOnly = true;
                this.ChildMassAKUZNumBox.ForceReadOnly = true;
            }
            else
            {
                this.ChildCountAKUZNumBox.ForceReadOnly = false;
                this.ChildMassAKUZNumBox.ForceReadOnly = false;
            }

            // Called from both Initialize and the edit handler, so the form refreshes every time
            // the lock state is worked out.
            this.RefreshData();
        }

        private void DeathTimeVCLibDateBox_OnEdited(object sender, System.EventArgs e)
        {
            // Passes both entity values to the shared CDAGreenBaseForm helper after the time is
            // edited.
            CDAGreenBaseForm.UpdateTimeOnControlWithoutCurrentDate(this.CdaSectionDeadpatinfo.DeathDate, this.CdaSectionDeadpatinfo.DeathTime);
        }

        /// <summary>
        /// Clearing the date also clears the time, and the time box is refreshed so it shows the
        /// cleared value; when the date still has a value, nothing changes.
        /// </summary>
        private void DeathDateVCLibDateBox_OnEdited(object sender, System.EventArgs e)
        {
            if (this.CdaSectionDeadpatinfo.DeathDate.IsNull)
            {
                this.CdaSectionDeadpatinfo.DeathTime.IsNull = true;
                this.DeathTimeVCLibDateBox.RefreshData();
            }
        }

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose and not from a
            // finalizer, and the base form is disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не модифицируйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.LastNameLabel = new System.Windows.Forms.Label();
            this.FirstNameLabel = new System.Windows.Forms.Label();
            this.FatherNameLabel = new System.Windows.Forms.Label();
            this.SexLabel = new System.Windows.Forms.Label();
            this.BirthDateLabel = new System.Windows.Forms.Label();
            this.DeathDateLabel = new System.Windows.Forms.Label();
            this.EhrRusPrk438Label = new System.Windows.Forms.Label();
            this.EhrRusJjd6fhfvqcLabel = new System.Windows.Forms.Label();
            this.EhrRus6cm4779hldLabel = new System.Windows.Forms.Label();
            this.EhrRusSrml41u2geLabel = new System.Windows.Forms.Label();
            this.EhrRus71DRHAEA4KLabel = new System.Windows.Forms.Label();
            this.EhrRusL0T0ENKF8HLabel = new System.Windows.Forms.Label();
            this.EhrRusPrk438_1Label = new System.Windows.Forms.Label();
            this.LocationLabel = new System.Windows.Forms.Label();
            this.StateLabel = new System.Windows.Forms.Label();
            this.DeathLocationLabel = new System.Windows.Forms.Label();
            this.ChildMassLabel = new System.Windows.Forms.Label();
            this.ChildCountLabel = new System.Windows.Forms.Label();
            this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SexDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.BirthDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusPrk438VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusJjd6fhfvqcVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRus6cm4779hldVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusSrml41u2geVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRus71DRHAEA4KVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusL0T0ENKF8HVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusPrk438_1VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.LocationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.StateAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DeathLocationDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.ChildMassAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.ChildCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.snilsLabel = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.omsPolicyTextBox = new PriteTra.UI.DbcTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.DeathTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DeathDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // LastNameLabel
            // 
            this.LastNameLabel.AutoSize = true;
            this.LastNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.LastNameLabel.Location = new System.Drawing.Point(6, 18);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(59, 13);
            this.LastNameLabel.TabIndex = 0;
            this.LastNameLabel.Text = "Фамилия:";
            // 
            // FirstNameLabel
            // 
            this.FirstNameLabel.AutoSize = true;
            this.FirstNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.FirstNameLabel.Location = new System.Drawing.Point(6, 44);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new System.Drawing.Size(32, 13);
            this.FirstNameLabel.TabIndex = 4;
            this.FirstNameLabel.Text = "Имя:";
            // 
            // FatherNameLabel
            // 
            this.FatherNameLabel.AutoSize = true;
            this.FatherNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.FatherNameLabel.Location = new System.Drawing.Point(6, 70);
            this.FatherNameLabel.Name = "FatherNameLabel";
            this.FatherNameLabel.Size = new System.Drawing.Size(57, 13);
            this.FatherNameLabel.TabIndex = 8;
            this.FatherNameLabel.Text = "Отчество:";
            // 
            // SexLabel
            // 
            this.SexLabel.AutoSize = true;
            this.SexLabel.BackColor = System.Drawing.Color.Transparent;
            this.SexLabel.Location = new System.Drawing.Point(324, 18);
            this.SexLabel.Name = "SexLabel";
            this.SexLabel.Size = new System.Drawing.Size(30, 13);
            this.SexLabel.TabIndex = 2;
            this.SexLabel.Text = "Пол:";
            // 
            // BirthDateLabel
            // 
            this.BirthDateLabel.AutoSize = true;
            this.BirthDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.BirthDateLabel.Location = new System.Drawing.Point(324, 70);
            this.BirthDateLabel.Name = "BirthDateLabel";
            this.BirthDateLabel.Size = new System.Drawing.Size(89, 13);
            this.BirthDateLabel.TabIndex = 10;
            this.BirthDateLabel.Text = "Дата рождения:";
            // 
            // DeathDateLabel
            // 
            this.DeathDateLabel.AutoSize = true;
            this.DeathDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.DeathDateLabel.Location = new System.Drawing.Point(6, 19);
            this.DeathDateLabel.Name = "DeathDateLabel";
            this.DeathDateLabel.Size = new System.Drawing.Size(120, 13);
            this.DeathDateLabel.TabIndex = 0;
            this.DeathDateLabel.Text = "Дата и время смерти:";
            // 
            // EhrRusPrk438Label
            // 
            this.EhrRusPrk438Label.AutoSize = true;
            this.EhrRusPrk438Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusPrk438Label.Location = new System.Drawing.Point(6, 69);
            this.EhrRusPrk438Label.Name = "EhrRusPrk438Label";
            this.EhrRusPrk438Label.Size = new System.Drawing.Size(157, 13);
            this.EhrRusPrk438Label.TabIndex = 4;
            this.EhrRusPrk438Label.Text = "Местность пост. жительства:";
            // 
            // EhrRusJjd6fhfvqcLabel
            // 
            this.EhrRusJjd6fhfvqcLabel.AutoSize = true;
            this.EhrRusJjd6fhfvqcLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusJjd6fhfvqcLabel.Location = new System.Drawing.Point(6, 94);
            this.EhrRusJjd6fhfvqcLabel.Name = "EhrRusJjd6fhfvqcLabel";
            this.EhrRusJjd6fhfvqcLabel.Size = new System.Drawing.Size(120, 13);
            this.EhrRusJjd6fhfvqcLabel.TabIndex = 6;
            this.EhrRusJjd6fhfvqcLabel.Text = "Семейное положение:";
            // 
            // EhrRus6cm4779hldLabel
            // 
            this.EhrRus6cm4779hldLabel.AutoSize = true;
            this.EhrRus6cm4779hldLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus6cm4779hldLabel.Location = new System.Drawing.Point(6, 18);
            this.EhrRus6cm4779hldLabel.Name = "EhrRus6cm4779hldLabel";
            this.EhrRus6cm4779hldLabel.Size = new System.Drawing.Size(63, 13);
            this.EhrRus6cm4779hldLabel.TabIndex = 0;
            this.EhrRus6cm4779hldLabel.Text = "Занятость:";
            // 
            // EhrRusSrml41u2geLabel
            // 
            this.EhrRusSrml41u2geLabel.AutoSize = true;
            this.EhrRusSrml41u2geLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusSrml41u2geLabel.Location = new System.Drawing.Point(6, 44);
            this.EhrRusSrml41u2geLabel.Name = "EhrRusSrml41u2geLabel";
            this.EhrRusSrml41u2geLabel.Size = new System.Drawing.Size(78, 13);
            this.EhrRusSrml41u2geLabel.TabIndex = 2;
            this.EhrRusSrml41u2geLabel.Text = "Образование:";
            // 
            // EhrRus71DRHAEA4KLabel
            // 
            this.EhrRus71DRHAEA4KLabel.AutoSize = true;
            this.EhrRus71DRHAEA4KLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus71DRHAEA4KLabel.Location = new System.Drawing.Point(6, 22);
            this.EhrRus71DRHAEA4KLabel.Name = "EhrRus71DRHAEA4KLabel";
            this.EhrRus71DRHAEA4KLabel.Size = new System.Drawing.Size(174, 13);
            this.EhrRus71DRHAEA4KLabel.TabIndex = 0;
            this.EhrRus71DRHAEA4KLabel.Text = "Доношенность новорожденного:";
            // 
            // EhrRusL0T0ENKF8HLabel
            // 
            this.EhrRusL0T0ENKF8HLabel.AutoSize = true;
            this.EhrRusL0T0ENKF8HLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusL0T0ENKF8HLabel.Location = new System.Drawing.Point(6, 44);
            this.EhrRusL0T0ENKF8HLabel.Name = "EhrRusL0T0ENKF8HLabel";
            this.EhrRusL0T0ENKF8HLabel.Size = new System.Drawing.Size(172, 13);
            this.EhrRusL0T0ENKF8HLabel.TabIndex = 4;
            this.EhrRusL0T0ENKF8HLabel.Text = "Типы мест наступления смерти:";
            // 
            // EhrRusPrk438_1Label
            // 
            this.EhrRusPrk438_1Label.AutoSize = true;
            this.EhrRusPrk438_1Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusPrk438_1Label.Location = new System.Drawing.Point(324, 19);
            this.EhrRusPrk438_1Label.Name = "EhrRusPrk438_1Label";
            this.EhrRusPrk438_1Label.Size = new System.Drawing.Size(85, 13);
            this.EhrRusPrk438_1Label.TabIndex = 2;
            this.EhrRusPrk438_1Label.Text = "Местн. смерти:";
            // 
            // LocationLabel
            // 
            this.LocationLabel.AutoSize = true;
            this.LocationLabel.BackColor = System.Drawing.Color.Transparent;
            this.LocationLabel.Location = new System.Drawing.Point(6, 136);
            this.LocationLabel.Name = "LocationLabel";
            this.LocationLabel.Size = new System.Drawing.Size(105, 13);
            this.LocationLabel.TabIndex = 8;
            this.LocationLabel.Text = "Место жительства:";
            // 
            // StateLabel
            // 
            this.StateLabel.AutoSize = true;
            this.StateLabel.BackColor = System.Drawing.Color.Transparent;
            this.StateLabel.Location = new System.Drawing.Point(6, 175);
            this.StateLabel.Name = "StateLabel";
            this.StateLabel.Size = new System.Drawing.Size(109, 13);
            this.StateLabel.TabIndex = 10;
            this.StateLabel.Text = "Номер региона РФ:";
            // 
            // DeathLocationLabel
            // 
            this.DeathLocationLabel.AutoSize = true;
            this.DeathLocationLabel.BackColor = System.Drawing.Color.Transparent;
            this.DeathLocationLabel.Location = new System.Drawing.Point(9, 84);
            this.DeathLocationLabel.Name = "DeathLocationLabel";
            this.DeathLocationLabel.Size = new System.Drawing.Size(82, 13);
            this.DeathLocationLabel.TabIndex = 6;
            this.DeathLocationLabel.Text = "Место смерти:";
            // 
            // ChildMassLabel
            // 
            this.ChildMassLabel.AutoSize = true;
            this.ChildMassLabel.BackColor = System.Drawing.Color.Transparent;
            this.ChildMassLabel.Location = new System.Drawing.Point(270, 48);
            this.ChildMassLabel.Name = "ChildMassLabel";
            this.ChildMassLabel.Size = new System.Drawing.Size(204, 13);
            this.ChildMassLabel.TabIndex = 4;
            this.ChildMassLabel.Text = "Масса ребенка при рождении (грамм):";
            // 
            // ChildCountLabel
            // 
            this.ChildCountLabel.AutoSize = true;
            this.ChildCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.ChildCountLabel.Location = new System.Drawing.Point(6, 48);
            this.ChildCountLabel.Name = "ChildCountLabel";
            this.ChildCountLabel.Size = new System.Drawing.Size(213, 13);
            this.ChildCountLabel.TabIndex = 2;
            this.ChildCountLabel.Text = "Которым по счету был рожден у матери:";
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(71, 16);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(247, 20);
            this.LastNameDbcTextBox.TabIndex = 1;
            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(71, 42);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(247, 20);
            this.FirstNameDbcTextBox.TabIndex = 5;
            // 
            // FatherNameDbcTextBox
            // 
            this.FatherNameDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FatherNameDbcTextBox.Location = new System.Drawing.Point(71, 68);
            this.FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
            this.FatherNameDbcTextBox.Size = new System.Drawing.Size(247, 20);
            this.FatherNameDbcTextBox.TabIndex = 9;
            // 
            // SexDbcComboBoxTbl
            // 
            this.SexDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.SexDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SexDbcComboBoxTbl.FormattingEnabled = true;
            this.SexDbcComboBoxTbl.Location = new System.Drawing.Point(364, 15);
            this.SexDbcComboBoxTbl.Name = "SexDbcComboBoxTbl";
            this.SexDbcComboBoxTbl.Size = new System.Drawing.Size(143, 21);
            this.SexDbcComboBoxTbl.TabIndex = 3;
            // 
            // BirthDateVCLibDateBox
            // 
            this.BirthDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BirthDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BirthDateVCLibDateBox.Location = new System.Drawing.Point(415, 68);
            this.BirthDateVCLibDateBox.Name = "BirthDateVCLibDateBox";
            this.BirthDateVCLibDateBox.Size = new System.Drawing.Size(92, 20);
            this.BirthDateVCLibDateBox.TabIndex = 11;
            // 
            // EhrRusPrk438VCLibLinkBox
            // 
            this.EhrRusPrk438VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusPrk438VCLibLinkBox.EnteredText = "";
            this.EhrRusPrk438VCLibLinkBox.Location = new System.Drawing.Point(184, 66);
            this.EhrRusPrk438VCLibLinkBox.Name = "EhrRusPrk438VCLibLinkBox";
            this.EhrRusPrk438VCLibLinkBox.Size = new System.Drawing.Size(323, 20);
            this.EhrRusPrk438VCLibLinkBox.TabIndex = 5;
            // 
            // EhrRusJjd6fhfvqcVCLibLinkBox
            // 
            this.EhrRusJjd6fhfvqcVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusJjd6fhfvqcVCLibLinkBox.EnteredText = "";
            this.EhrRusJjd6fhfvqcVCLibLinkBox.Location = new System.Drawing.Point(184, 92);
            this.EhrRusJjd6fhfvqcVCLibLinkBox.Name = "EhrRusJjd6fhfvqcVCLibLinkBox";
            this.EhrRusJjd6fhfvqcVCLibLinkBox.Size = new System.Drawing.Size(323, 20);
            this.EhrRusJjd6fhfvqcVCLibLinkBox.TabIndex = 7;
            // 
            // EhrRus6cm4779hldVCLibLinkBox
            // 
            this.EhrRus6cm4779hldVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus6cm4779hldVCLibLinkBox.EnteredText = "";
            this.EhrRus6cm4779hldVCLibLinkBox.Location = new System.Drawing.Point(90, 14);
            this.EhrRus6cm4779hldVCLibLinkBox.Name = "EhrRus6cm4779hldVCLibLinkBox";
            this.EhrRus6cm4779hldVCLibLinkBox.Size = new System.Drawing.Size(417, 20);
            this.EhrRus6cm4779hldVCLibLinkBox.TabIndex = 1;
            // 
            // EhrRusSrml41u2geVCLibLinkBox
            // 
            this.EhrRusSrml41u2geVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusSrml41u2geVCLibLinkBox.EnteredText = "";
            this.EhrRusSrml41u2geVCLibLinkBox.Location = new System.Drawing.Point(90, 40);
            this.EhrRusSrml41u2geVCLibLinkBox.Name = "EhrRusSrml41u2geVCLibLinkBox";
            this.EhrRusSrml41u2geVCLibLinkBox.Size = new System.Drawing.Size(417, 20);
            this.EhrRusSrml41u2geVCLibLinkBox.TabIndex = 3;
            // 
            // EhrRus71DRHAEA4KVCLibLinkBox
            // 
            this.EhrRus71DRHAEA4KVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus71DRHAEA4KVCLibLinkBox.EnteredText = "";
            this.EhrRus71DRHAEA4KVCLibLinkBox.Location = new System.Drawing.Point(184, 19);
            this.EhrRus71DRHAEA4KVCLibLinkBox.Name = "EhrRus71DRHAEA4KVCLibLinkBox";
            this.EhrRus71DRHAEA4KVCLibLinkBox.Size = new System.Drawing.Size(323, 20);
            this.EhrRus71DRHAEA4KVCLibLinkBox.TabIndex = 1;
            this.EhrRus71DRHAEA4KVCLibLinkBox.OnEdited += new System.EventHandler(this.EhrRus71DRHAEA4KVCLibLinkBox_OnEdited);
            // 
            // EhrRusL0T0ENKF8HVCLibLinkBox
            // 
            this.EhrRusL0T0ENKF8HVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusL0T0ENKF8HVCLibLinkBox.EnteredText = "";
            this.EhrRusL0T0ENKF8HVCLibLinkBox.Location = new System.Drawing.Point(184, 41);
            this.EhrRusL0T0ENKF8HVCLibLinkBox.Name = "EhrRusL0T0ENKF8HVCLibLinkBox";
            this.EhrRusL0T0ENKF8HVCLibLinkBox.Size = new System.Drawing.Size(323, 20);
            this.EhrRusL0T0ENKF8HVCLibLinkBox.TabIndex = 5;
            // 
            // EhrRusPrk438_1VCLibLinkBox
            // 
            this.EhrRusPrk438_1VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusPrk438_1VCLibLinkBox.EnteredText = "";
            this.EhrRusPrk438_1VCLibLinkBox.Location = new System.Drawing.Point(415, 15);
            this.EhrRusPrk438_1VCLibLinkBox.Name = "EhrRusPrk438_1VCLibLinkBox";
            this.EhrRusPrk438_1VCLibLinkBox.Size = new System.Drawing.Size(92, 20);
            this.EhrRusPrk438_1VCLibLinkBox.TabIndex = 3;
            // 
            // LocationDbcTextBox
            // 
            this.LocationDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LocationDbcTextBox.Location = new System.Drawing.Point(184, 118);
            this.LocationDbcTextBox.Multiline = true;
            this.LocationDbcTextBox.Name = "LocationDbcTextBox";
            this.LocationDbcTextBox.Size = new System.Drawing.Size(323, 48);
            this.LocationDbcTextBox.TabIndex = 9;
            // 
            // StateAKUZNumBox
            // 
            this.StateAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StateAKUZNumBox.Editing = false;
            this.StateAKUZNumBox.Location = new System.Drawing.Point(184, 172);
            this.StateAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.StateAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.StateAKUZNumBox.Name = "StateAKUZNumBox";
            this.StateAKUZNumBox.Size = new System.Drawing.Size(58, 20);
            this.StateAKUZNumBox.TabIndex = 11;
            // 
            // DeathLocationDbcTextBox
            // 
            this.DeathLocationDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DeathLocationDbcTextBox.Location = new System.Drawing.Point(184, 67);
            this.DeathLocationDbcTextBox.Multiline = true;
            this.DeathLocationDbcTextBox.Name = "DeathLocationDbcTextBox";
            this.DeathLocationDbcTextBox.Size = new System.Drawing.Size(323, 48);
            this.DeathLocationDbcTextBox.TabIndex = 7;
            // 
            // ChildMassAKUZNumBox
            // 
            this.ChildMassAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ChildMassAKUZNumBox.Editing = false;
            this.ChildMassAKUZNumBox.Location = new System.Drawing.Point(480, 45);
            this.ChildMassAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ChildMassAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ChildMassAKUZNumBox.Name = "ChildMassAKUZNumBox";
            this.ChildMassAKUZNumBox.Size = new System.Drawing.Size(27, 20);
            this.ChildMassAKUZNumBox.TabIndex = 5;
            // 
            // ChildCountAKUZNumBox
            // 
            this.ChildCountAKUZNumBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ChildCountAKUZNumBox.Editing = false;
            this.ChildCountAKUZNumBox.Location = new System.Drawing.Point(230, 45);
            this.ChildCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ChildCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ChildCountAKUZNumBox.Name = "ChildCountAKUZNumBox";
            this.ChildCountAKUZNumBox.Size = new System.Drawing.Size(29, 20);
            this.ChildCountAKUZNumBox.TabIndex = 3;
            // 
            // snilsLabel
            // 
            this.snilsLabel.AutoSize = true;
            this.snilsLabel.BackColor = System.Drawing.Color.Transparent;
            this.snilsLabel.Location = new System.Drawing.Point(324, 44);
            this.snilsLabel.Name = "snilsLabel";
            this.snilsLabel.Size = new System.Drawing.Size(34, 13);
            this.snilsLabel.TabIndex = 6;
            this.snilsLabel.Text = "ОМС:";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.omsPolicyTextBox);
            this.groupBox1.Controls.Add(this.LastNameLabel);
            this.groupBox1.Controls.Add(this.BirthDateVCLibDateBox);
            this.groupBox1.Controls.Add(this.BirthDateLabel);
            this.groupBox1.Controls.Add(this.LastNameDbcTextBox);
            this.groupBox1.Controls.Add(this.snilsLabel);
            this.groupBox1.Controls.Add(this.FirstNameLabel);
            this.groupBox1.Controls.Add(this.SexLabel);
            this.groupBox1.Controls.Add(this.FatherNameLabel);
            this.groupBox1.Controls.Add(this.SexDbcComboBoxTbl);
            this.groupBox1.Controls.Add(this.FirstNameDbcTextBox);
            this.groupBox1.Controls.Add(this.FatherNameDbcTextBox);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(514, 96);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Информация о умершем";
            // 
            // omsPolicyTextBox
            // 
            this.omsPolicyTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.omsPolicyTextBox.Location = new System.Drawing.Point(364, 42);
            this.omsPolicyTextBox.Name = "omsPolicyTextBox";
            this.omsPolicyTextBox.Size = new System.Drawing.Size(143, 20);
            this.omsPolicyTextBox.TabIndex = 8;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.DeathTimeVCLibDateBox);
            this.groupBox2.Controls.Add(this.DeathDateVCLibDateBox);
            this.groupBox2.Controls.Add(this.DeathDateLabel);
            this.groupBox2.Controls.Add(this.EhrRusPrk438_1Label);
            this.groupBox2.Controls.Add(this.EhrRusPrk438_1VCLibLinkBox);
            this.groupBox2.Controls.Add(this.EhrRusL0T0ENKF8HVCLibLinkBox);
            this.groupBox2.Controls.Add(this.EhrRusL0T0ENKF8HLabel);
            this.groupBox2.Controls.Add(this.DeathLocationLabel);
            this.groupBox2.Controls.Add(this.DeathLocationDbcTextBox);
            this.groupBox2.Location = new System.Drawing.Point(3, 105);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(514, 121);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Информация о смерти";
            // 
            // DeathTimeVCLibDateBox
            // 
            this.DeathTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DeathTimeVCLibDateBox.ButtonVisible = false;
            this.DeathTimeVCLibDateBox.DateTimeFormat = "HH:mm";
            this.DeathTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.DeathTimeVCLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.DeathTimeVCLibDateBox.Location = new System.Drawing.Point(251, 15);
            this.DeathTimeVCLibDateBox.Name = "DeathTimeVCLibDateBox";
            this.DeathTimeVCLibDateBox.Size = new System.Drawing.Size(67, 20);
            this.DeathTimeVCLibDateBox.TabIndex = 14;
            this.DeathTimeVCLibDateBox.OnEdited += new System.EventHandler(this.DeathTimeVCLibDateBox_OnEdited);
            // 
            // DeathDateVCLibDateBox
            // 
            this.DeathDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DeathDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DeathDateVCLibDateBox.Location = new System.Drawing.Point(132, 15);
            this.DeathDateVCLibDateBox.Name = "DeathDateVCLibDateBox";
            this.DeathDateVCLibDateBox.Size = new System.Drawing.Size(113, 20);
            this.DeathDateVCLibDateBox.TabIndex = 13;
            this.DeathDateVCLibDateBox.OnEdited += new System.EventHandler(this.DeathDateVCLibDateBox_OnEdited);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.EhrRus6cm4779hldLabel);
            this.groupBox3.Controls.Add(this.EhrRus6cm4779hldVCLibLinkBox);
            this.groupBox3.Controls.Add(this.EhrRusSrml41u2geLabel);
            this.groupBox3.Controls.Add(this.EhrRusJjd6fhfvqcLabel);
            this.groupBox3.Controls.Add(this.EhrRusPrk438VCLibLinkBox);
            this.groupBox3.Controls.Add(this.StateAKUZNumBox);
            this.groupBox3.Controls.Add(this.StateLabel);
            this.groupBox3.Controls.Add(this.LocationLabel);
            this.groupBox3.Controls.Add(this.EhrRusJjd6fhfvqcVCLibLinkBox);
            this.groupBox3.Controls.Add(this.LocationDbcTextBox);
            this.groupBox3.Controls.Add(this.EhrRusSrml41u2geVCLibLinkBox);
            this.groupBox3.Controls.Add(this.EhrRusPrk438Label);
            this.groupBox3.Location = new System.Drawing.Point(3, 232);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(514, 201);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Уточнение информации об умершем";
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.EhrRus71DRHAEA4KVCLibLinkBox);
            this.groupBox5.Controls.Add(this.EhrRus71DRHAEA4KLabel);
            this.groupBox5.Controls.Add(this.ChildCountLabel);
            this.groupBox5.Controls.Add(this.ChildCountAKUZNumBox);
            this.groupBox5.Controls.Add(this.ChildMassAKUZNumBox);
            this.groupBox5.Controls.Add(this.ChildMassLabel);
            this.groupBox5.Location = new System.Drawing.Point(3, 439);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(514, 74);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Информация о смерти новорожденного";
            // 
            // CdaSectionDeadpatinfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(524, 517);
            this.MinimumSize = new System.Drawing.Size(524, 517);
            this.Name = "CdaSectionDeadpatinfoForm";
            this.Size = new System.Drawing.Size(524, 517);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// These fields are declared after the designer region but are created and placed in
        /// InitializeComponent like the others.
        /// </summary>
        private System.Windows.Forms.Label snilsLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox5;
        /// <summary>
        /// Bound to the OMS member in CustomInitControls; it has no IsNull check in RefreshData, so
        /// it stays read-only in both IEMK contexts.
        /// </summary>
        private DbcTextBox omsPolicyTextBox;
        private VCLibDateBox DeathTimeVCLibDateBox;
        private VCLibDateBox DeathDateVCLibDateBox;
    }
}
