/*
 * Lays out a fixed-size WinForms data form and binds each of its editing controls to one attribute
 * or link of a CDA_COMMERCIAL_RECIPE object. The constructor creates and positions the controls
 * through InitializeComponent. The overridden CustomInitControls then gives every control a data
 * path on the recipe and registers it with Connect. It must run after InitializeComponent, because
 * it uses the controls created there. Link boxes also get the list of linked-record attributes to
 * fetch, and three of them get a filter that narrows the records they offer.
 */
using AKUZ.Entities;
using EHR.Entities;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client
{
    public class CdaCommercialRecipeInformationForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusD4U765T5THVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRus9a9g09e8klVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJ_1VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRus6kiqts8t99VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusS0JLHGTLBJ_2VCLibLinkBox;
        private PriteTra.UI.DbcTextBox ConsumeInstructionDbcTextBox;
        private PriteTra.UI.AKUZNumBox ConsumingDurationAKUZNumBox;
        private PriteTra.UI.AKUZNumBox NumberOfDosesAKUZNumBox;
        private PriteTra.UI.AKUZNumBox FrequencyOfReceptionAKUZNumBox;
        private PriteTra.UI.AKUZNumBox DosePerConsumeAKUZNumBox;
        private PriteTra.UI.DbcCheckBox InstitutionSpecifiedDbcCheckBox;
        private System.Windows.Forms.Label EhrRusD4U765T5THLabel;
        private System.Windows.Forms.Label EhrRus9a9g09e8klLabel;
        private System.Windows.Forms.Label ConsumeInstructionLabel;
        private System.Windows.Forms.Label ConsumingDurationLabel;
        private System.Windows.Forms.Label NumberOfDosesLabel;
        private System.Windows.Forms.Label FrequencyOfReceptionLabel;
        private System.Windows.Forms.Label DosePerConsumeLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        
        /// <summary>
        /// Casts the base form's DataObjectAtPath to the recipe type. A null passes through as
        /// null, and an object of any other type makes the cast throw InvalidCastException.
        /// </summary>
        private CDA_COMMERCIAL_RECIPE CdaCommercialRecipe
        {
            get { return (CDA_COMMERCIAL_RECIPE)this.DataObjectAtPath; }
        }

        public CdaCommercialRecipeInformationForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            //Инициализации DataPath для контрола EhrRusS0JLHGTLBJVCLibLinkBox
            EhrRusS0JLHGTLBJVCLibLinkBox.SetDataPath(CDA_COMMERCIAL_RECIPE.sipEhrRusS0JLHGTLBJ);
            // The fetch list names which attributes of the linked record are loaded. This box and
            // the _1 and _2 boxes load the same id, code and name triple from EHR_RUS_S0JLHGTLBJ.
            EhrRusS0JLHGTLBJVCLibLinkBox.FetchAttributes = new PathsCollection(new Step[] {
                EHR_RUS_S0JLHGTLBJ.siaIdEHR,
                EHR_RUS_S0JLHGTLBJ.siaCodeEHR,
                EHR_RUS_S0JLHGTLBJ.siaNameEHR});
			// Only records whose siaMEASUREMENT equals the constant "Время" are offered, so
			// records with any other value cannot be picked in this box.
			EhrRusS0JLHGTLBJVCLibLinkBox.HiddenFilter = new Criterion(EHR_RUS_S0JLHGTLBJ.siaMEASUREMENT, new ConstOperand("Время"), CriterionOperator.Equal);
			// Each control is connected only after its data path, fetch list and filter are
			// assigned, and every control below keeps that same order.
			Connect(EhrRusS0JLHGTLBJVCLibLinkBox);
            
            //Инициализации DataPath для контрола EhrRusD4U765T5THVCLibLinkBox
            EhrRusD4U765T5THVCLibLinkBox.SetDataPath(CDA_COMMERCIAL_RECIPE.sipEhrRusD4U765T5TH);
            // This box loads only the id and name and has no filter, so every record of the linked
            // type can be chosen.
            EhrRusD4U765T5THVCLibLinkBox.FetchAttributes = new PathsCollection(new Step[] {
                EHR_RUS_D4U765T5TH.siaIdEHR,
                EHR_RUS_D4U765T5TH.siaNameEHR});
            Connect(EhrRusD4U765T5THVCLibLinkBox);
            
            //Инициализации DataPath для контрола EhrRus9a9g09e8klVCLibLinkBox
            EhrRus9a9g09e8klVCLibLinkBox.SetDataPath(CDA_COMMERCIAL_RECIPE.sipEhrRus9a9g09e8kl);
            // Here the code and name are fetched but not the id, unlike the other link boxes.
            EhrRus9a9g09e8klVCLibLinkBox.FetchAttributes = new PathsCollection(new Step[] {
                EHR_RUS_9A9G09E8KL.siaCodeEHR,
                EHR_RUS_9A9G09E8KL.siaNameEHR});
            Connect(EhrRus9a9g09e8klVCLibLinkBox);
            
            //Инициализации DataPath для контрола EhrRusS0JLHGTLBJ_1VCLibLinkBox
            EhrRusS0JLHGTLBJ_1VCLibLinkBox.SetDataPath(CDA_COMMERCIAL_RECIPE.sipEhrRusS0JLHGTLBJ_1);
            EhrRusS0JLHGTLBJ_1VCLibLinkBox.FetchAttributes = new PathsCollection(new Step[] {
                EHR_RUS_S0JLHGTLBJ.siaIdEHR,
                EHR_RUS_S0JLHGTLBJ.siaCodeEHR,
                EHR_RUS_S0JLHGTLBJ.siaNameEHR});
            // This box uses the same filter as the first box, so both offer the same subset of
            // records while writing to separate links (sipEhrRusS0JLHGTLBJ and
            // sipEhrRusS0JLHGTLBJ_1).
            EhrRusS0JLHGTLBJ_1VCLibLinkBox.HiddenFilter = new Criterion(EHR_RUS_S0JLHGTLBJ.siaMEASUREMENT, new ConstOperand("Время"), CriterionOperator.Equal);
            Connect(EhrRusS0JLHGTLBJ_1VCLibLinkBox);
            
            //Инициализации DataPath для контрола EhrRus6kiqts8t99VCLibLinkBox
            EhrRus6kiqts8t99VCLibLinkBox.SetDataPath(CDA_COMMERCIAL_RECIPE.sipEhrRus6kiqts8t99);
            EhrRus6kiqts8t99VCLibLinkBox.FetchAttributes = new PathsCollection(new Step[] {
                EHR_RUS_6KIQTS8T99.siaIdEHR,
                EHR_RUS_6KIQTS8T99.siaNameEHR});
            Connect(EhrRus6kiqts8t99VCLibLinkBox);
            
            //Инициализации DataPath для контрола EhrRusS0JLHGTLBJ_2VCLibLinkBox
            EhrRusS0JLHGTLBJ_2VCLibLinkBox.SetDataPath(CDA_COMMERCIAL_RECIPE.sipEhrRusS0JLHGTLBJ_2);
            EhrRusS0JLHGTLBJ_2VCLibLinkBox.FetchAttributes = new PathsCollection(new Step[] {
                EHR_RUS_S0JLHGTLBJ.siaIdEHR,
                EHR_RUS_S0JLHGTLBJ.siaCodeEHR,
                EHR_RUS_S0JLHGTLBJ.siaNameEHR});
            // This box uses the same record type but filters on siaFULLNAME equal to "Единица"
            // instead of siaMEASUREMENT. It therefore offers a different subset from the other two
            // boxes of that type.
            EhrRusS0JLHGTLBJ_2VCLibLinkBox.HiddenFilter =
                new Criterion(
                    EHR_RUS_S0JLHGTLBJ.siaFULLNAME, new ConstOperand("Единица"),
                    CriterionOperator.Equal);
            Connect(EhrRusS0JLHGTLBJ_2VCLibLinkBox);
            
            //Инициализации DataPath для контрола ConsumeInstructionDbcTextBox
            ConsumeInstructionDbcTextBox.SetDataPath(CDA_COMMERCIAL_RECIPE.siaConsumeInstruction);
            // Plain attributes are bound directly, with no fetch list or filter. The numeric boxes
            // below are limited to the range 0 to 100 by the MinValue and MaxValue set in
            // InitializeComponent.
            Connect(ConsumeInstructionDbcTextBox);
            
            //Инициализации DataPath для контрола ConsumingDurationAKUZNumBox
            ConsumingDurationAKUZNumBox.SetDataPath(CDA_COMMERCIAL_RECIPE.siaConsumingDuration);
            Connect(ConsumingDurationAKUZNumBox);
            
            //Инициализации DataPath для контрола NumberOfDosesAKUZNumBox
            NumberOfDosesAKUZNumBox.SetDataPath(CDA_COMMERCIAL_RECIPE.siaNumberOfDoses);
            Connect(NumberOfDosesAKUZNumBox);
            
            //Инициализации DataPath для контрола FrequencyOfReceptionAKUZNumBox
            FrequencyOfReceptionAKUZNumBox.SetDataPath(CDA_COMMERCIAL_RECIPE.siaFrequencyOfReception);
            Connect(FrequencyOfReceptionAKUZNumBox);
            
            //Инициализации DataPath для контрола DosePerConsumeAKUZNumBox
            DosePerConsumeAKUZNumBox.SetDataPath(CDA_COMMERCIAL_RECIPE.siaDosePerConsume);
            Connect(DosePerConsumeAKUZNumBox);
            
            //Инициализации DataPath для контрола InstitutionSpecifiedDbcCheckBox
            InstitutionSpecifiedDbcCheckBox.SetDataPath(CDA_COMMERCIAL_RECIPE.siaInstitutionSpecified);
            Connect(InstitutionSpecifiedDbcCheckBox);
        }
        
        /// <summary>
        /// Releases the designer container only on explicit disposal, not from a finalizer. The
        /// base form then always releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Every control gets an absolute position, size and tab index. Controls placed in
        /// groupBox1 use coordinates relative to that box, so EhrRusS0JLHGTLBJ_1VCLibLinkBox at
        /// (213, 18) sits at (228, 108) on the form. The form and the group box have equal minimum
        /// and maximum sizes, so neither can be resized. Layout is suspended while the properties
        /// are set and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaSectionRecipeForm));
			this.EhrRusS0JLHGTLBJVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusD4U765T5THLabel = new System.Windows.Forms.Label();
			this.EhrRusD4U765T5THVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRus9a9g09e8klLabel = new System.Windows.Forms.Label();
			this.EhrRus9a9g09e8klVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusS0JLHGTLBJ_1VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRus6kiqts8t99VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.EhrRusS0JLHGTLBJ_2VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.ConsumeInstructionLabel = new System.Windows.Forms.Label();
			this.ConsumeInstructionDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ConsumingDurationLabel = new System.Windows.Forms.Label();
			this.ConsumingDurationAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.NumberOfDosesLabel = new System.Windows.Forms.Label();
			this.NumberOfDosesAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.FrequencyOfReceptionLabel = new System.Windows.Forms.Label();
			this.FrequencyOfReceptionAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.DosePerConsumeLabel = new System.Windows.Forms.Label();
			this.DosePerConsumeAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.InstitutionSpecifiedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// EhrRusD4U765T5THLabel
			// 
			this.EhrRusD4U765T5THLabel.AutoSize = true;
			this.EhrRusD4U765T5THLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRusD4U765T5THLabel.Location = new System.Drawing.Point(12, 41);
			this.EhrRusD4U765T5THLabel.Name = "EhrRusD4U765T5THLabel";
			this.EhrRusD4U765T5THLabel.Size = new System.Drawing.Size(165, 13);
			this.EhrRusD4U765T5THLabel.TabIndex = 8;
			this.EhrRusD4U765T5THLabel.Text = "Пути введения лек. препарата:";
			// 
			// EhrRus9a9g09e8klLabel
			// 
			this.EhrRus9a9g09e8klLabel.AutoSize = true;
			this.EhrRus9a9g09e8klLabel.BackColor = System.Drawing.Color.Transparent;
			this.EhrRus9a9g09e8klLabel.Location = new System.Drawing.Point(12, 68);
			this.EhrRus9a9g09e8klLabel.Name = "EhrRus9a9g09e8klLabel";
			this.EhrRus9a9g09e8klLabel.Size = new System.Drawing.Size(179, 13);
			this.EhrRus9a9g09e8klLabel.TabIndex = 10;
			this.EhrRus9a9g09e8klLabel.Text = "Назнач. препарат \\ спец.питание:";
			// 
			// EhrRusS0JLHGTLBJVCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusS0JLHGTLBJVCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Location = new System.Drawing.Point(284, 12);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Name = "EhrRusS0JLHGTLBJVCLibLinkBox";
			this.EhrRusS0JLHGTLBJVCLibLinkBox.Size = new System.Drawing.Size(284, 20);
			this.EhrRusS0JLHGTLBJVCLibLinkBox.TabIndex = 7;
			// 
			// EhrRusD4U765T5THVCLibLinkBox
			// 
			this.EhrRusD4U765T5THVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusD4U765T5THVCLibLinkBox.EnteredText = "";
			this.EhrRusD4U765T5THVCLibLinkBox.Location = new System.Drawing.Point(207, 38);
			this.EhrRusD4U765T5THVCLibLinkBox.Name = "EhrRusD4U765T5THVCLibLinkBox";
			this.EhrRusD4U765T5THVCLibLinkBox.Size = new System.Drawing.Size(361, 20);
			this.EhrRusD4U765T5THVCLibLinkBox.TabIndex = 9;
			// 
			// EhrRus9a9g09e8klVCLibLinkBox
			// 
			this.EhrRus9a9g09e8klVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus9a9g09e8klVCLibLinkBox.EnteredText = "";
			this.EhrRus9a9g09e8klVCLibLinkBox.Location = new System.Drawing.Point(207, 64);
			this.EhrRus9a9g09e8klVCLibLinkBox.Name = "EhrRus9a9g09e8klVCLibLinkBox";
			this.EhrRus9a9g09e8klVCLibLinkBox.Size = new System.Drawing.Size(361, 20);
			this.EhrRus9a9g09e8klVCLibLinkBox.TabIndex = 11;
			// 
			// EhrRusS0JLHGTLBJ_1VCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJ_1VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusS0JLHGTLBJ_1VCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJ_1VCLibLinkBox.Location = new System.Drawing.Point(213, 18);
			this.EhrRusS0JLHGTLBJ_1VCLibLinkBox.Name = "EhrRusS0JLHGTLBJ_1VCLibLinkBox";
			this.EhrRusS0JLHGTLBJ_1VCLibLinkBox.Size = new System.Drawing.Size(226, 20);
			this.EhrRusS0JLHGTLBJ_1VCLibLinkBox.TabIndex = 13;
			// 
			// EhrRus6kiqts8t99VCLibLinkBox
			// 
			this.EhrRus6kiqts8t99VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRus6kiqts8t99VCLibLinkBox.EnteredText = "";
			this.EhrRus6kiqts8t99VCLibLinkBox.Location = new System.Drawing.Point(213, 44);
			this.EhrRus6kiqts8t99VCLibLinkBox.Name = "EhrRus6kiqts8t99VCLibLinkBox";
			this.EhrRus6kiqts8t99VCLibLinkBox.Size = new System.Drawing.Size(334, 20);
			this.EhrRus6kiqts8t99VCLibLinkBox.TabIndex = 15;
			// 
			// EhrRusS0JLHGTLBJ_2VCLibLinkBox
			// 
			this.EhrRusS0JLHGTLBJ_2VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.EhrRusS0JLHGTLBJ_2VCLibLinkBox.EnteredText = "";
			this.EhrRusS0JLHGTLBJ_2VCLibLinkBox.Location = new System.Drawing.Point(284, 168);
			this.EhrRusS0JLHGTLBJ_2VCLibLinkBox.Name = "EhrRusS0JLHGTLBJ_2VCLibLinkBox";
			this.EhrRusS0JLHGTLBJ_2VCLibLinkBox.Size = new System.Drawing.Size(284, 20);
			this.EhrRusS0JLHGTLBJ_2VCLibLinkBox.TabIndex = 17;
			// 
			// ConsumeInstructionLabel
			// 
			this.ConsumeInstructionLabel.AutoSize = true;
			this.ConsumeInstructionLabel.BackColor = System.Drawing.Color.Transparent;
			this.ConsumeInstructionLabel.Location = new System.Drawing.Point(12, 214);
			this.ConsumeInstructionLabel.Name = "ConsumeInstructionLabel";
			this.ConsumeInstructionLabel.Size = new System.Drawing.Size(184, 13);
			this.ConsumeInstructionLabel.TabIndex = 18;
			this.ConsumeInstructionLabel.Text = "Особые указания к употреблению:";
			// 
			// ConsumeInstructionDbcTextBox
			// 
			this.ConsumeInstructionDbcTextBox.Location = new System.Drawing.Point(207, 194);
			this.ConsumeInstructionDbcTextBox.Multiline = true;
			this.ConsumeInstructionDbcTextBox.Name = "ConsumeInstructionDbcTextBox";
			this.ConsumeInstructionDbcTextBox.Size = new System.Drawing.Size(361, 55);
			this.ConsumeInstructionDbcTextBox.TabIndex = 19;
			// 
			// ConsumingDurationLabel
			// 
			this.ConsumingDurationLabel.AutoSize = true;
			this.ConsumingDurationLabel.BackColor = System.Drawing.Color.Transparent;
			this.ConsumingDurationLabel.Location = new System.Drawing.Point(12, 15);
			this.ConsumingDurationLabel.Name = "ConsumingDurationLabel";
			this.ConsumingDurationLabel.Size = new System.Drawing.Size(124, 13);
			this.ConsumingDurationLabel.TabIndex = 20;
			this.ConsumingDurationLabel.Text = "Длительность приема:";
			// 
			// ConsumingDurationAKUZNumBox
			// 
			this.ConsumingDurationAKUZNumBox.Editing = false;
			this.ConsumingDurationAKUZNumBox.Location = new System.Drawing.Point(207, 12);
			this.ConsumingDurationAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.ConsumingDurationAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ConsumingDurationAKUZNumBox.Name = "ConsumingDurationAKUZNumBox";
			this.ConsumingDurationAKUZNumBox.Size = new System.Drawing.Size(71, 20);
			this.ConsumingDurationAKUZNumBox.TabIndex = 21;
			// 
			// NumberOfDosesLabel
			// 
			this.NumberOfDosesLabel.AutoSize = true;
			this.NumberOfDosesLabel.BackColor = System.Drawing.Color.Transparent;
			this.NumberOfDosesLabel.Location = new System.Drawing.Point(12, 171);
			this.NumberOfDosesLabel.Name = "NumberOfDosesLabel";
			this.NumberOfDosesLabel.Size = new System.Drawing.Size(159, 13);
			this.NumberOfDosesLabel.TabIndex = 22;
			this.NumberOfDosesLabel.Text = "Количество назначенных доз:";
			// 
			// NumberOfDosesAKUZNumBox
			// 
			this.NumberOfDosesAKUZNumBox.Editing = false;
			this.NumberOfDosesAKUZNumBox.Location = new System.Drawing.Point(207, 168);
			this.NumberOfDosesAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.NumberOfDosesAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.NumberOfDosesAKUZNumBox.Name = "NumberOfDosesAKUZNumBox";
			this.NumberOfDosesAKUZNumBox.Size = new System.Drawing.Size(71, 20);
			this.NumberOfDosesAKUZNumBox.TabIndex = 23;
			// 
			// FrequencyOfReceptionLabel
			// 
			this.FrequencyOfReceptionLabel.AutoSize = true;
			this.FrequencyOfReceptionLabel.BackColor = System.Drawing.Color.Transparent;
			this.FrequencyOfReceptionLabel.Location = new System.Drawing.Point(10, 21);
			this.FrequencyOfReceptionLabel.Name = "FrequencyOfReceptionLabel";
			this.FrequencyOfReceptionLabel.Size = new System.Drawing.Size(160, 13);
			this.FrequencyOfReceptionLabel.TabIndex = 24;
			this.FrequencyOfReceptionLabel.Text = "Кратность приема препарата:";
			// 
			// FrequencyOfReceptionAKUZNumBox
			// 
			this.FrequencyOfReceptionAKUZNumBox.Editing = false;
			this.FrequencyOfReceptionAKUZNumBox.Location = new System.Drawing.Point(176, 18);
			this.FrequencyOfReceptionAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.FrequencyOfReceptionAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.FrequencyOfReceptionAKUZNumBox.Name = "FrequencyOfReceptionAKUZNumBox";
			this.FrequencyOfReceptionAKUZNumBox.Size = new System.Drawing.Size(31, 20);
			this.FrequencyOfReceptionAKUZNumBox.TabIndex = 25;
			// 
			// DosePerConsumeLabel
			// 
			this.DosePerConsumeLabel.AutoSize = true;
			this.DosePerConsumeLabel.BackColor = System.Drawing.Color.Transparent;
			this.DosePerConsumeLabel.Location = new System.Drawing.Point(10, 47);
			this.DosePerConsumeLabel.Name = "DosePerConsumeLabel";
			this.DosePerConsumeLabel.Size = new System.Drawing.Size(80, 13);
			this.DosePerConsumeLabel.TabIndex = 26;
			this.DosePerConsumeLabel.Text = "Разовая доза:";
			// 
			// DosePerConsumeAKUZNumBox
			// 
			this.DosePerConsumeAKUZNumBox.Editing = false;
			this.DosePerConsumeAKUZNumBox.Location = new System.Drawing.Point(96, 44);
			this.DosePerConsumeAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.DosePerConsumeAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.DosePerConsumeAKUZNumBox.Name = "DosePerConsumeAKUZNumBox";
			this.DosePerConsumeAKUZNumBox.Size = new System.Drawing.Size(111, 20);
			this.DosePerConsumeAKUZNumBox.TabIndex = 27;
			// 
			// InstitutionSpecifiedDbcCheckBox
			// 
			this.InstitutionSpecifiedDbcCheckBox.AutoSize = true;
			this.InstitutionSpecifiedDbcCheckBox.BackColor = System.Drawing.Color.Transparent;
			this.InstitutionSpecifiedDbcCheckBox.Location = new System.Drawing.Point(445, 20);
			this.InstitutionSpecifiedDbcCheckBox.Name = "InstitutionSpecifiedDbcCheckBox";
			this.InstitutionSpecifiedDbcCheckBox.Size = new System.Drawing.Size(102, 17);
			this.InstitutionSpecifiedDbcCheckBox.TabIndex = 29;
			this.InstitutionSpecifiedDbcCheckBox.Text = "Строгий прием";
			this.InstitutionSpecifiedDbcCheckBox.UseVisualStyleBackColor = false;
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.FrequencyOfReceptionAKUZNumBox);
			this.groupBox1.Controls.Add(this.FrequencyOfReceptionLabel);
			this.groupBox1.Controls.Add(this.InstitutionSpecifiedDbcCheckBox);
			this.groupBox1.Controls.Add(this.EhrRusS0JLHGTLBJ_1VCLibLinkBox);
			this.groupBox1.Controls.Add(this.DosePerConsumeLabel);
			this.groupBox1.Controls.Add(this.DosePerConsumeAKUZNumBox);
			this.groupBox1.Controls.Add(this.EhrRus6kiqts8t99VCLibLinkBox);
			this.groupBox1.Location = new System.Drawing.Point(15, 90);
			this.groupBox1.MaximumSize = new System.Drawing.Size(553, 72);
			this.groupBox1.MinimumSize = new System.Drawing.Size(553, 72);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(553, 72);
			this.groupBox1.TabIndex = 30;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Инструкция по применению препарата";
			// 
			// CdaCommercialRecipeInformationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.EhrRusS0JLHGTLBJVCLibLinkBox);
			this.Controls.Add(this.EhrRusD4U765T5THLabel);
			this.Controls.Add(this.EhrRusD4U765T5THVCLibLinkBox);
			this.Controls.Add(this.EhrRus9a9g09e8klLabel);
			this.Controls.Add(this.EhrRus9a9g09e8klVCLibLinkBox);
			this.Controls.Add(this.EhrRusS0JLHGTLBJ_2VCLibLinkBox);
			this.Controls.Add(this.ConsumeInstructionLabel);
			this.Controls.Add(this.ConsumeInstructionDbcTextBox);
			this.Controls.Add(this.ConsumingDurationLabel);
			this.Controls.Add(this.ConsumingDurationAKUZNumBox);
			this.Controls.Add(this.NumberOfDosesLabel);
			this.Controls.Add(this.NumberOfDosesAKUZNumBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(580, 261);
			this.MinimumSize = new System.Drawing.Size(580, 261);
			this.Name = "CdaSectionRecipeForm";
			this.Size = new System.Drawing.Size(580, 261);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
    }
}
