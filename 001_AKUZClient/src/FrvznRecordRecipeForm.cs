/*
 * Edits one FRVZN_RECORD_RECIPE data object in a form with two tabs: one for how the recipe was
 * issued and one for how it was dispensed. The constructor builds and lays out every label and
 * control through InitializeComponent. CustomInitControls then binds each editor to an attribute
 * or path of the object and connects it. Several fields appear twice: once as a raw value in a
 * text box (an sia attribute) and once as a linked object in a link box (an sip attribute).
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class FrvznRecordRecipeForm : AKUZDataForm
    {
        /// <summary>
        /// Holds designer components owned by this form; Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DbcTextBox RecipeSerialDbcTextBox;
        private DbcTextBox RecipeNumberDbcTextBox;
        private VCLibDateBox IssueDateVCLibDateBox;
        private VCLibDateBox DeliveryDateVCLibDateBox;
        private VCLibLinkBox RegionIdVCLibLinkBox;
        private VCLibLinkBox IssueDosageIdVCLibLinkBox;
        private AKUZNumBox DoseCountAKUZNumBox;
        private DbcTextBox PersonIdDbcTextBox;
        private VCLibLinkBox PersonIdAsWorkerVCLibLinkBox;
        private DbcTextBox DeseaseDbcTextBox;
        private VCLibLinkBox DeseaseAsMkb308VCLibLinkBox;
        private VCLibLinkBox MnnIdVCLibLinkBox;
        private DbcTextBox MoIdDbcTextBox;
        private VCLibLinkBox MoIdAsMdr308VCLibLinkBox;
        private DbcTextBox PharmacyIdDbcTextBox;
        private VCLibLinkBox PharmacyIdAsMdr308VCLibLinkBox;
        private DbcListView2 FrvznReleasedRecipesDbcListView2;
        private Label RecipeNumberLabel;
        private Label IssueDateLabel;
        private Label DeliveryDateLabel;
        private Label RegionIdLabel;
        private Label IssueDosageIdLabel;
        private Label DoseCountLabel;
        private Label PersonIdAsWorkerLabel;
        private Label DeseaseLabel;
        private Label MnnIdLabel;
        private Label MoIdLabel;
        private Label PharmacyIdAsMdr308Label;
        private Label FrvznReleasedRecipesLabel;
        /// <summary>
        /// tabPage1 holds the issue fields and tabPage2 holds the dispensing date, the pharmacy and
        /// the list of released items.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Label label1;
        /// <summary>
        /// dbcTextBox1 and dbcTextBox2 show values of the parent register record, reached through
        /// paths, rather than attributes of the recipe itself.
        /// </summary>
        private DbcTextBox dbcTextBox1;
        private Label label2;
        private DbcTextBox dbcTextBox2;
        private TabPage tabPage2;
        private Label RecipeSerialLabel;

        /// <summary>
        /// Casts the form's current data object; a bound object of another type throws
        /// InvalidCastException, and a null object yields null.
        /// </summary>
        private FRVZN_RECORD_RECIPE FrvznRecordRecipe
        {
            get
            {
                return (FRVZN_RECORD_RECIPE) DataObjectAtPath;
            }
        }

        public FrvznRecordRecipeForm()
        {
            // Every control field is created here, so the bindings in CustomInitControls depend on
            // this call having run first.
            InitializeComponent();
        }

        /// <summary>
        /// Each control gets its data path before Connect, so that Connect sees the path it must
        /// bind.
        /// </summary>
        protected override void CustomInitControls()
        {
            // ФИО and УНРЗ of the register record the recipe belongs to.
            dbcTextBox1.SetDataPath(new Path(FRVZN_RECORD_RECIPE.sipFrvznRecord, FRVZN_RECORD.sipFrvznPatient, FRVZN_PATIENT.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siacFIO));
            // The path walks four links (recipe, register record, register patient, ambulance
            // card, patient) before reading the name attribute, so any missing link in that chain
            // leaves the box without a source.
            Connect(dbcTextBox1);

            dbcTextBox2.SetDataPath(new Path(FRVZN_RECORD_RECIPE.sipFrvznRecord, FRVZN_RECORD.siaRegistryNumber));
            Connect(dbcTextBox2);

            RecipeSerialDbcTextBox.SetDataPath(FRVZN_RECORD_RECIPE.siaRecipeSerial);
            Connect(RecipeSerialDbcTextBox);

            RecipeNumberDbcTextBox.SetDataPath(FRVZN_RECORD_RECIPE.siaRecipeNumber);
            Connect(RecipeNumberDbcTextBox);

            IssueDateVCLibDateBox.SetDataPath(FRVZN_RECORD_RECIPE.siaIssueDate);
            Connect(IssueDateVCLibDateBox);

            DeliveryDateVCLibDateBox.SetDataPath(FRVZN_RECORD_RECIPE.siaDeliveryDate);
            Connect(DeliveryDateVCLibDateBox);

            RegionIdVCLibLinkBox.SetDataPath(FRVZN_RECORD_RECIPE.sipRegionId);
            Connect(RegionIdVCLibLinkBox);

            IssueDosageIdVCLibLinkBox.SetDataPath(FRVZN_RECORD_RECIPE.sipIssueDosageId);
            Connect(IssueDosageIdVCLibLinkBox);

            // The designer limits this box to values from 0 through 100 and sets Editing to false.
            DoseCountAKUZNumBox.SetDataPath(FRVZN_RECORD_RECIPE.siaDoseCount);
            Connect(DoseCountAKUZNumBox);

            PersonIdDbcTextBox.SetDataPath(FRVZN_RECORD_RECIPE.siaPersonId);
            Connect(PersonIdDbcTextBox);

            // Paired with PersonIdDbcTextBox, which shows the raw siaPersonId value, while this
            // box binds the linked sipPersonIdAsWorker object.
            PersonIdAsWorkerVCLibLinkBox.SetDataPath(FRVZN_RECORD_RECIPE.sipPersonIdAsWorker);
            Connect(PersonIdAsWorkerVCLibLinkBox);

            DeseaseDbcTextBox.SetDataPath(FRVZN_RECORD_RECIPE.siaDesease);
            Connect(DeseaseDbcTextBox);

            DeseaseAsMkb308VCLibLinkBox.SetDataPath(FRVZN_RECORD_RECIPE.sipDeseaseAsMkb308);
            Connect(DeseaseAsMkb308VCLibLinkBox);

            MnnIdVCLibLinkBox.SetDataPath(FRVZN_RECORD_RECIPE.sipMnnId);
            Connect(MnnIdVCLibLinkBox);

            MoIdDbcTextBox.SetDataPath(FRVZN_RECORD_RECIPE.siaMoId);
            Connect(MoIdDbcTextBox);

            MoIdAsMdr308VCLibLinkBox.SetDataPath(FRVZN_RECORD_RECIPE.sipMoIdAsMdr308);
            Connect(MoIdAsMdr308VCLibLinkBox);

            PharmacyIdDbcTextBox.SetDataPath(FRVZN_RECORD_RECIPE.siaPharmacyId);
            Connect(PharmacyIdDbcTextBox);

            PharmacyIdAsMdr308VCLibLinkBox.SetDataPath(FRVZN_RECORD_RECIPE.sipPharmacyIdAsMdr308);
            Connect(PharmacyIdAsMdr308VCLibLinkBox);

            // Unlike the single-value fields, the collection attribute is wrapped in a Path, and
            // the list view shows the released items as rows.
            FrvznReleasedRecipesDbcListView2.SetDataPath(new PriteTra.Expression.Path(FRVZN_RECORD_RECIPE.sicFrvznReleasedRecipes));
            Connect(FrvznReleasedRecipesDbcListView2);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base cleanup runs in every case, even when no components container exists.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrvznRecordRecipeForm));
			this.RecipeNumberLabel = new System.Windows.Forms.Label();
			this.IssueDateLabel = new System.Windows.Forms.Label();
			this.DeliveryDateLabel = new System.Windows.Forms.Label();
			this.RegionIdLabel = new System.Windows.Forms.Label();
			this.IssueDosageIdLabel = new System.Windows.Forms.Label();
			this.DoseCountLabel = new System.Windows.Forms.Label();
			this.PersonIdAsWorkerLabel = new System.Windows.Forms.Label();
			this.DeseaseLabel = new System.Windows.Forms.Label();
			this.MnnIdLabel = new System.Windows.Forms.Label();
			this.MoIdLabel = new System.Windows.Forms.Label();
			this.PharmacyIdAsMdr308Label = new System.Windows.Forms.Label();
			this.FrvznReleasedRecipesLabel = new System.Windows.Forms.Label();
			this.RecipeSerialDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.RecipeNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.IssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.DeliveryDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.RegionIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.IssueDosageIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DoseCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
			this.PersonIdDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.PersonIdAsWorkerVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.DeseaseDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.DeseaseAsMkb308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.MnnIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.MoIdDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.MoIdAsMdr308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.PharmacyIdDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.PharmacyIdAsMdr308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.FrvznReleasedRecipesDbcListView2 = new PriteTra.UI.DbcListView2();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.label1 = new System.Windows.Forms.Label();
			this.RecipeSerialLabel = new System.Windows.Forms.Label();
			this.dbcTextBox1 = new PriteTra.UI.DbcTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.dbcTextBox2 = new PriteTra.UI.DbcTextBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// RecipeNumberLabel
			// 
			this.RecipeNumberLabel.AutoSize = true;
			this.RecipeNumberLabel.Location = new System.Drawing.Point(305, 169);
			this.RecipeNumberLabel.Name = "RecipeNumberLabel";
			this.RecipeNumberLabel.Size = new System.Drawing.Size(88, 13);
			this.RecipeNumberLabel.TabIndex = 4;
			this.RecipeNumberLabel.Text = "Номер рецепта:";
			// 
			// IssueDateLabel
			// 
			this.IssueDateLabel.AutoSize = true;
			this.IssueDateLabel.Location = new System.Drawing.Point(9, 91);
			this.IssueDateLabel.Name = "IssueDateLabel";
			this.IssueDateLabel.Size = new System.Drawing.Size(127, 13);
			this.IssueDateLabel.TabIndex = 6;
			this.IssueDateLabel.Text = "Дата выписки рецепта:";
			// 
			// DeliveryDateLabel
			// 
			this.DeliveryDateLabel.AutoSize = true;
			this.DeliveryDateLabel.Location = new System.Drawing.Point(5, 8);
			this.DeliveryDateLabel.Name = "DeliveryDateLabel";
			this.DeliveryDateLabel.Size = new System.Drawing.Size(123, 13);
			this.DeliveryDateLabel.TabIndex = 8;
			this.DeliveryDateLabel.Text = "Дата отпуска рецепта:";
			// 
			// RegionIdLabel
			// 
			this.RegionIdLabel.AutoSize = true;
			this.RegionIdLabel.Location = new System.Drawing.Point(9, 242);
			this.RegionIdLabel.Name = "RegionIdLabel";
			this.RegionIdLabel.Size = new System.Drawing.Size(131, 13);
			this.RegionIdLabel.TabIndex = 10;
			this.RegionIdLabel.Text = "Регион МО, выпис. рец.:";
			// 
			// IssueDosageIdLabel
			// 
			this.IssueDosageIdLabel.AutoSize = true;
			this.IssueDosageIdLabel.Location = new System.Drawing.Point(9, 217);
			this.IssueDosageIdLabel.Name = "IssueDosageIdLabel";
			this.IssueDosageIdLabel.Size = new System.Drawing.Size(130, 13);
			this.IssueDosageIdLabel.TabIndex = 12;
			this.IssueDosageIdLabel.Text = "Выписанная дозировка:";
			// 
			// DoseCountLabel
			// 
			this.DoseCountLabel.AutoSize = true;
			this.DoseCountLabel.Location = new System.Drawing.Point(374, 217);
			this.DoseCountLabel.Name = "DoseCountLabel";
			this.DoseCountLabel.Size = new System.Drawing.Size(90, 13);
			this.DoseCountLabel.TabIndex = 14;
			this.DoseCountLabel.Text = "Количество доз:";
			// 
			// PersonIdAsWorkerLabel
			// 
			this.PersonIdAsWorkerLabel.AutoSize = true;
			this.PersonIdAsWorkerLabel.Location = new System.Drawing.Point(9, 143);
			this.PersonIdAsWorkerLabel.Name = "PersonIdAsWorkerLabel";
			this.PersonIdAsWorkerLabel.Size = new System.Drawing.Size(142, 13);
			this.PersonIdAsWorkerLabel.TabIndex = 24;
			this.PersonIdAsWorkerLabel.Text = "Врач, выписавший рецепт:";
			// 
			// DeseaseLabel
			// 
			this.DeseaseLabel.AutoSize = true;
			this.DeseaseLabel.Location = new System.Drawing.Point(9, 65);
			this.DeseaseLabel.Name = "DeseaseLabel";
			this.DeseaseLabel.Size = new System.Drawing.Size(133, 13);
			this.DeseaseLabel.TabIndex = 26;
			this.DeseaseLabel.Text = "Заболевание по МКБ-10:";
			// 
			// MnnIdLabel
			// 
			this.MnnIdLabel.AutoSize = true;
			this.MnnIdLabel.Location = new System.Drawing.Point(9, 193);
			this.MnnIdLabel.Name = "MnnIdLabel";
			this.MnnIdLabel.Size = new System.Drawing.Size(35, 13);
			this.MnnIdLabel.TabIndex = 30;
			this.MnnIdLabel.Text = "МНН:";
			// 
			// MoIdLabel
			// 
			this.MoIdLabel.AutoSize = true;
			this.MoIdLabel.Location = new System.Drawing.Point(9, 117);
			this.MoIdLabel.Name = "MoIdLabel";
			this.MoIdLabel.Size = new System.Drawing.Size(135, 13);
			this.MoIdLabel.TabIndex = 32;
			this.MoIdLabel.Text = "МО, выписавшая рецепт:";
			// 
			// PharmacyIdAsMdr308Label
			// 
			this.PharmacyIdAsMdr308Label.AutoSize = true;
			this.PharmacyIdAsMdr308Label.Location = new System.Drawing.Point(5, 35);
			this.PharmacyIdAsMdr308Label.Name = "PharmacyIdAsMdr308Label";
			this.PharmacyIdAsMdr308Label.Size = new System.Drawing.Size(125, 13);
			this.PharmacyIdAsMdr308Label.TabIndex = 38;
			this.PharmacyIdAsMdr308Label.Text = "Аптечная организация:";
			// 
			// FrvznReleasedRecipesLabel
			// 
			this.FrvznReleasedRecipesLabel.AutoSize = true;
			this.FrvznReleasedRecipesLabel.Location = new System.Drawing.Point(5, 76);
			this.FrvznReleasedRecipesLabel.Name = "FrvznReleasedRecipesLabel";
			this.FrvznReleasedRecipesLabel.Size = new System.Drawing.Size(215, 13);
			this.FrvznReleasedRecipesLabel.TabIndex = 40;
			this.FrvznReleasedRecipesLabel.Text = "Отпущенные лекарственные препараты:";
			// 
			// RecipeSerialDbcTextBox
			// 
			this.RecipeSerialDbcTextBox.Location = new System.Drawing.Point(159, 164);
			this.RecipeSerialDbcTextBox.Name = "RecipeSerialDbcTextBox";
			this.RecipeSerialDbcTextBox.Size = new System.Drawing.Size(120, 20);
			this.RecipeSerialDbcTextBox.TabIndex = 3;
			// 
			// RecipeNumberDbcTextBox
			// 
			this.RecipeNumberDbcTextBox.Location = new System.Drawing.Point(399, 164);
			this.RecipeNumberDbcTextBox.Name = "RecipeNumberDbcTextBox";
			this.RecipeNumberDbcTextBox.Size = new System.Drawing.Size(178, 20);
			this.RecipeNumberDbcTextBox.TabIndex = 5;
			// 
			// IssueDateVCLibDateBox
			// 
			this.IssueDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IssueDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.IssueDateVCLibDateBox.Location = new System.Drawing.Point(159, 88);
			this.IssueDateVCLibDateBox.Name = "IssueDateVCLibDateBox";
			this.IssueDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.IssueDateVCLibDateBox.TabIndex = 7;
			// 
			// DeliveryDateVCLibDateBox
			// 
			this.DeliveryDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DeliveryDateVCLibDateBox.EditTextInShortDateFromat = true;
			this.DeliveryDateVCLibDateBox.Location = new System.Drawing.Point(135, 6);
			this.DeliveryDateVCLibDateBox.Name = "DeliveryDateVCLibDateBox";
			this.DeliveryDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DeliveryDateVCLibDateBox.TabIndex = 9;
			// 
			// RegionIdVCLibLinkBox
			// 
			this.RegionIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RegionIdVCLibLinkBox.EnteredText = "";
			this.RegionIdVCLibLinkBox.Location = new System.Drawing.Point(159, 240);
			this.RegionIdVCLibLinkBox.Name = "RegionIdVCLibLinkBox";
			this.RegionIdVCLibLinkBox.Size = new System.Drawing.Size(418, 20);
			this.RegionIdVCLibLinkBox.TabIndex = 11;
			// 
			// IssueDosageIdVCLibLinkBox
			// 
			this.IssueDosageIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.IssueDosageIdVCLibLinkBox.EnteredText = "";
			this.IssueDosageIdVCLibLinkBox.Location = new System.Drawing.Point(159, 214);
			this.IssueDosageIdVCLibLinkBox.Name = "IssueDosageIdVCLibLinkBox";
			this.IssueDosageIdVCLibLinkBox.Size = new System.Drawing.Size(209, 20);
			this.IssueDosageIdVCLibLinkBox.TabIndex = 13;
			// 
			// DoseCountAKUZNumBox
			// 
			this.DoseCountAKUZNumBox.Editing = false;
			this.DoseCountAKUZNumBox.Location = new System.Drawing.Point(470, 214);
			this.DoseCountAKUZNumBox.MaxValue = new System.Decimal(new int[] {
                                                                                 100,
                                                                                 0,
                                                                                 0,
                                                                                 0});
			this.DoseCountAKUZNumBox.MinValue = new System.Decimal(new int[] {
                                                                                 0,
                                                                                 0,
                                                                                 0,
                                                                                 0});
			this.DoseCountAKUZNumBox.Name = "DoseCountAKUZNumBox";
			this.DoseCountAKUZNumBox.Size = new System.Drawing.Size(107, 20);
			this.DoseCountAKUZNumBox.TabIndex = 15;
			// 
			// PersonIdDbcTextBox
			// 
			this.PersonIdDbcTextBox.Location = new System.Drawing.Point(159, 140);
			this.PersonIdDbcTextBox.Name = "PersonIdDbcTextBox";
			this.PersonIdDbcTextBox.Size = new System.Drawing.Size(120, 20);
			this.PersonIdDbcTextBox.TabIndex = 23;
			// 
			// PersonIdAsWorkerVCLibLinkBox
			// 
			this.PersonIdAsWorkerVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PersonIdAsWorkerVCLibLinkBox.EnteredText = "";
			this.PersonIdAsWorkerVCLibLinkBox.Location = new System.Drawing.Point(308, 140);
			this.PersonIdAsWorkerVCLibLinkBox.Name = "PersonIdAsWorkerVCLibLinkBox";
			this.PersonIdAsWorkerVCLibLinkBox.Size = new System.Drawing.Size(269, 20);
			this.PersonIdAsWorkerVCLibLinkBox.TabIndex = 25;
			// 
			// DeseaseDbcTextBox
			// 
			this.DeseaseDbcTextBox.Location = new System.Drawing.Point(159, 62);
			this.DeseaseDbcTextBox.Name = "DeseaseDbcTextBox";
			this.DeseaseDbcTextBox.Size = new System.Drawing.Size(120, 20);
			this.DeseaseDbcTextBox.TabIndex = 27;
			// 
			// DeseaseAsMkb308VCLibLinkBox
			// 
			this.DeseaseAsMkb308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DeseaseAsMkb308VCLibLinkBox.EnteredText = "";
			this.DeseaseAsMkb308VCLibLinkBox.Location = new System.Drawing.Point(308, 62);
			this.DeseaseAsMkb308VCLibLinkBox.Name = "DeseaseAsMkb308VCLibLinkBox";
			this.DeseaseAsMkb308VCLibLinkBox.Size = new System.Drawing.Size(269, 20);
			this.DeseaseAsMkb308VCLibLinkBox.TabIndex = 29;
			// 
			// MnnIdVCLibLinkBox
			// 
			this.MnnIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MnnIdVCLibLinkBox.EnteredText = "";
			this.MnnIdVCLibLinkBox.Location = new System.Drawing.Point(159, 190);
			this.MnnIdVCLibLinkBox.Name = "MnnIdVCLibLinkBox";
			this.MnnIdVCLibLinkBox.Size = new System.Drawing.Size(418, 20);
			this.MnnIdVCLibLinkBox.TabIndex = 31;
			// 
			// MoIdDbcTextBox
			// 
			this.MoIdDbcTextBox.Location = new System.Drawing.Point(159, 114);
			this.MoIdDbcTextBox.Name = "MoIdDbcTextBox";
			this.MoIdDbcTextBox.Size = new System.Drawing.Size(120, 20);
			this.MoIdDbcTextBox.TabIndex = 33;
			// 
			// MoIdAsMdr308VCLibLinkBox
			// 
			this.MoIdAsMdr308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MoIdAsMdr308VCLibLinkBox.EnteredText = "";
			this.MoIdAsMdr308VCLibLinkBox.Location = new System.Drawing.Point(308, 114);
			this.MoIdAsMdr308VCLibLinkBox.Name = "MoIdAsMdr308VCLibLinkBox";
			this.MoIdAsMdr308VCLibLinkBox.Size = new System.Drawing.Size(269, 20);
			this.MoIdAsMdr308VCLibLinkBox.TabIndex = 35;
			// 
			// PharmacyIdDbcTextBox
			// 
			this.PharmacyIdDbcTextBox.Location = new System.Drawing.Point(135, 32);
			this.PharmacyIdDbcTextBox.Name = "PharmacyIdDbcTextBox";
			this.PharmacyIdDbcTextBox.Size = new System.Drawing.Size(117, 20);
			this.PharmacyIdDbcTextBox.TabIndex = 37;
			// 
			// PharmacyIdAsMdr308VCLibLinkBox
			// 
			this.PharmacyIdAsMdr308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PharmacyIdAsMdr308VCLibLinkBox.EnteredText = "";
			this.PharmacyIdAsMdr308VCLibLinkBox.Location = new System.Drawing.Point(281, 33);
			this.PharmacyIdAsMdr308VCLibLinkBox.Name = "PharmacyIdAsMdr308VCLibLinkBox";
			this.PharmacyIdAsMdr308VCLibLinkBox.Size = new System.Drawing.Size(305, 20);
			this.PharmacyIdAsMdr308VCLibLinkBox.TabIndex = 39;
			// 
			// FrvznReleasedRecipesDbcListView2
			// 
			this.FrvznReleasedRecipesDbcListView2.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Left)
			                                                | AnchorStyles.Right);
			this.FrvznReleasedRecipesDbcListView2.ForceReadOnly = false;
			this.FrvznReleasedRecipesDbcListView2.FullRowSelect = true;
			this.FrvznReleasedRecipesDbcListView2.GridLines = true;
			this.FrvznReleasedRecipesDbcListView2.HideSelection = false;
			this.FrvznReleasedRecipesDbcListView2.Location = new System.Drawing.Point(8, 95);
			this.FrvznReleasedRecipesDbcListView2.Name = "FrvznReleasedRecipesDbcListView2";
			this.FrvznReleasedRecipesDbcListView2.SelectedObject = null;
			this.FrvznReleasedRecipesDbcListView2.ShowItemToolTips = true;
			this.FrvznReleasedRecipesDbcListView2.Size = new System.Drawing.Size(578, 171);
			this.FrvznReleasedRecipesDbcListView2.StyleType = null;
			this.FrvznReleasedRecipesDbcListView2.TabIndex = 41;
			this.FrvznReleasedRecipesDbcListView2.UseCompatibleStateImageBehavior = false;
			this.FrvznReleasedRecipesDbcListView2.View = System.Windows.Forms.View.Details;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(600, 298);
			this.tabControl1.TabIndex = 42;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.RegionIdLabel);
			this.tabPage1.Controls.Add(this.RegionIdVCLibLinkBox);
			this.tabPage1.Controls.Add(this.RecipeNumberDbcTextBox);
			this.tabPage1.Controls.Add(this.RecipeNumberLabel);
			this.tabPage1.Controls.Add(this.IssueDosageIdLabel);
			this.tabPage1.Controls.Add(this.RecipeSerialDbcTextBox);
			this.tabPage1.Controls.Add(this.IssueDosageIdVCLibLinkBox);
			this.tabPage1.Controls.Add(this.RecipeSerialLabel);
			this.tabPage1.Controls.Add(this.dbcTextBox1);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.DoseCountAKUZNumBox);
			this.tabPage1.Controls.Add(this.DoseCountLabel);
			this.tabPage1.Controls.Add(this.dbcTextBox2);
			this.tabPage1.Controls.Add(this.DeseaseLabel);
			this.tabPage1.Controls.Add(this.IssueDateVCLibDateBox);
			this.tabPage1.Controls.Add(this.PersonIdAsWorkerVCLibLinkBox);
			this.tabPage1.Controls.Add(this.PersonIdAsWorkerLabel);
			this.tabPage1.Controls.Add(this.PersonIdDbcTextBox);
			this.tabPage1.Controls.Add(this.IssueDateLabel);
			this.tabPage1.Controls.Add(this.DeseaseDbcTextBox);
			this.tabPage1.Controls.Add(this.DeseaseAsMkb308VCLibLinkBox);
			this.tabPage1.Controls.Add(this.MoIdLabel);
			this.tabPage1.Controls.Add(this.MoIdAsMdr308VCLibLinkBox);
			this.tabPage1.Controls.Add(this.MoIdDbcTextBox);
			this.tabPage1.Controls.Add(this.MnnIdLabel);
			this.tabPage1.Controls.Add(this.MnnIdVCLibLinkBox);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(592, 272);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Сведения о выписке рецепта";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(37, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = "ФИО:";
			// 
			// RecipeSerialLabel
			// 
			this.RecipeSerialLabel.AutoSize = true;
			this.RecipeSerialLabel.Location = new System.Drawing.Point(9, 168);
			this.RecipeSerialLabel.Name = "RecipeSerialLabel";
			this.RecipeSerialLabel.Size = new System.Drawing.Size(85, 13);
			this.RecipeSerialLabel.TabIndex = 2;
			this.RecipeSerialLabel.Text = "Серия рецепта:";
			// 
			// dbcTextBox1
			// 
			this.dbcTextBox1.Location = new System.Drawing.Point(159, 10);
			this.dbcTextBox1.Name = "dbcTextBox1";
			this.dbcTextBox1.Size = new System.Drawing.Size(418, 20);
			this.dbcTextBox1.TabIndex = 7;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(9, 39);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 13);
			this.label2.TabIndex = 8;
			this.label2.Text = "УНРЗ:";
			// 
			// dbcTextBox2
			// 
			this.dbcTextBox2.Location = new System.Drawing.Point(159, 36);
			this.dbcTextBox2.Name = "dbcTextBox2";
			this.dbcTextBox2.Size = new System.Drawing.Size(418, 20);
			this.dbcTextBox2.TabIndex = 9;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.DeliveryDateLabel);
			this.tabPage2.Controls.Add(this.DeliveryDateVCLibDateBox);
			this.tabPage2.Controls.Add(this.FrvznReleasedRecipesDbcListView2);
			this.tabPage2.Controls.Add(this.FrvznReleasedRecipesLabel);
			this.tabPage2.Controls.Add(this.PharmacyIdAsMdr308Label);
			this.tabPage2.Controls.Add(this.PharmacyIdAsMdr308VCLibLinkBox);
			this.tabPage2.Controls.Add(this.PharmacyIdDbcTextBox);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(592, 272);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Сведения об отпуске рецепта";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// FrvznRecordRecipeForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl1);
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "FrvznRecordRecipeForm";
			this.Size = new System.Drawing.Size(600, 298);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.ResumeLayout(false);

		}

        #endregion
    }
}
