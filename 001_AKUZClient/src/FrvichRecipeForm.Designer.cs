using PriteTra.UI;
using PriteTra.Controls.ObjectList;

namespace AKUZ.Client
{
    partial class FrvichRecipeForm
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный в конструкторе форм

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrvichRecipeForm));
            this.IssueDateLabel = new System.Windows.Forms.Label();
            this.RecipeSerialLabel = new System.Windows.Forms.Label();
            this.RecipeNumberLabel = new System.Windows.Forms.Label();
            this.DoseCountLabel = new System.Windows.Forms.Label();
            this.DailyCountLabel = new System.Windows.Forms.Label();
            this.DayCountLabel = new System.Windows.Forms.Label();
            this.DeliveryDateLabel = new System.Windows.Forms.Label();
            this.BeginDateLabel = new System.Windows.Forms.Label();
            this.EndDateLabel = new System.Windows.Forms.Label();
            this.FactEndDateLabel = new System.Windows.Forms.Label();
            this.PersonIdLabel = new System.Windows.Forms.Label();
            this.MoIdLabel = new System.Windows.Forms.Label();
            this.PharmacyIdLabel = new System.Windows.Forms.Label();
            this.DosageIdLabel = new System.Windows.Forms.Label();
            this.FrvichHivRecipeReleasedsLabel = new System.Windows.Forms.Label();
            this.DrugFormIdLabel = new System.Windows.Forms.Label();
            this.DeseaseIdLabel = new System.Windows.Forms.Label();
            this.MnnIdLabel = new System.Windows.Forms.Label();
            this.CancelReasonIdLabel = new System.Windows.Forms.Label();
            this.NoteLabel = new System.Windows.Forms.Label();
            this.IsTheraphyResistenceLabel = new System.Windows.Forms.Label();
            this.IssueDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.RecipeSerialDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.RecipeNumberDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DoseCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DailyCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DayCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.DeliveryDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.BeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.FactEndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PersonIdAsWorkerVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MoIdAsMdr308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PharmacyIdAsMdr308VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DosageIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.FrvichHivRecipeReleasedsDbcListView2 = new PriteTra.UI.DbcListView2();
            this.DrugFormIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.DeseaseIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MnnIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CancelReasonIdVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.NoteDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.IsTheraphyResistenceDbcCheckBox = new PriteTra.UI.DbcCheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.FindPersonIdPanel = new System.Windows.Forms.Panel();
            this.FindMoIdPanel = new System.Windows.Forms.Panel();
            this.MoIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.PersonIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.FindPharmacyIdPanel = new System.Windows.Forms.Panel();
            this.PharmacyIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // IssueDateLabel
            // 
            this.IssueDateLabel.AutoSize = true;
            this.IssueDateLabel.Location = new System.Drawing.Point(12, 14);
            this.IssueDateLabel.Name = "IssueDateLabel";
            this.IssueDateLabel.Size = new System.Drawing.Size(127, 13);
            this.IssueDateLabel.TabIndex = 2;
            this.IssueDateLabel.Text = "Дата выписки рецепта:";
            // 
            // RecipeSerialLabel
            // 
            this.RecipeSerialLabel.AutoSize = true;
            this.RecipeSerialLabel.Location = new System.Drawing.Point(12, 121);
            this.RecipeSerialLabel.Name = "RecipeSerialLabel";
            this.RecipeSerialLabel.Size = new System.Drawing.Size(85, 13);
            this.RecipeSerialLabel.TabIndex = 4;
            this.RecipeSerialLabel.Text = "Серия рецепта:";
            // 
            // RecipeNumberLabel
            // 
            this.RecipeNumberLabel.AutoSize = true;
            this.RecipeNumberLabel.Location = new System.Drawing.Point(286, 120);
            this.RecipeNumberLabel.Name = "RecipeNumberLabel";
            this.RecipeNumberLabel.Size = new System.Drawing.Size(88, 13);
            this.RecipeNumberLabel.TabIndex = 6;
            this.RecipeNumberLabel.Text = "Номер рецепта:";
            // 
            // DoseCountLabel
            // 
            this.DoseCountLabel.AutoSize = true;
            this.DoseCountLabel.Location = new System.Drawing.Point(333, 199);
            this.DoseCountLabel.Name = "DoseCountLabel";
            this.DoseCountLabel.Size = new System.Drawing.Size(90, 13);
            this.DoseCountLabel.TabIndex = 8;
            this.DoseCountLabel.Text = "Количество доз:";
            // 
            // DailyCountLabel
            // 
            this.DailyCountLabel.AutoSize = true;
            this.DailyCountLabel.Location = new System.Drawing.Point(12, 224);
            this.DailyCountLabel.Name = "DailyCountLabel";
            this.DailyCountLabel.Size = new System.Drawing.Size(152, 13);
            this.DailyCountLabel.TabIndex = 10;
            this.DailyCountLabel.Text = "Количество приемов в день:";
            // 
            // DayCountLabel
            // 
            this.DayCountLabel.AutoSize = true;
            this.DayCountLabel.Location = new System.Drawing.Point(331, 224);
            this.DayCountLabel.Name = "DayCountLabel";
            this.DayCountLabel.Size = new System.Drawing.Size(144, 13);
            this.DayCountLabel.TabIndex = 12;
            this.DayCountLabel.Text = "Продолжит. приема (дней):";
            // 
            // DeliveryDateLabel
            // 
            this.DeliveryDateLabel.AutoSize = true;
            this.DeliveryDateLabel.Location = new System.Drawing.Point(11, 12);
            this.DeliveryDateLabel.Name = "DeliveryDateLabel";
            this.DeliveryDateLabel.Size = new System.Drawing.Size(79, 13);
            this.DeliveryDateLabel.TabIndex = 14;
            this.DeliveryDateLabel.Text = "Дата отпуска:";
            // 
            // BeginDateLabel
            // 
            this.BeginDateLabel.AutoSize = true;
            this.BeginDateLabel.Location = new System.Drawing.Point(12, 12);
            this.BeginDateLabel.Name = "BeginDateLabel";
            this.BeginDateLabel.Size = new System.Drawing.Size(115, 13);
            this.BeginDateLabel.TabIndex = 16;
            this.BeginDateLabel.Text = "Дата начала приема:";
            // 
            // EndDateLabel
            // 
            this.EndDateLabel.AutoSize = true;
            this.EndDateLabel.Location = new System.Drawing.Point(12, 38);
            this.EndDateLabel.Name = "EndDateLabel";
            this.EndDateLabel.Size = new System.Drawing.Size(183, 13);
            this.EndDateLabel.TabIndex = 18;
            this.EndDateLabel.Text = "Плановая дата окончания приема:";
            // 
            // FactEndDateLabel
            // 
            this.FactEndDateLabel.AutoSize = true;
            this.FactEndDateLabel.Location = new System.Drawing.Point(12, 64);
            this.FactEndDateLabel.Name = "FactEndDateLabel";
            this.FactEndDateLabel.Size = new System.Drawing.Size(202, 13);
            this.FactEndDateLabel.TabIndex = 20;
            this.FactEndDateLabel.Text = "Фактическая дата окончания приема:";
            // 
            // PersonIdLabel
            // 
            this.PersonIdLabel.AutoSize = true;
            this.PersonIdLabel.Location = new System.Drawing.Point(12, 70);
            this.PersonIdLabel.Name = "PersonIdLabel";
            this.PersonIdLabel.Size = new System.Drawing.Size(142, 13);
            this.PersonIdLabel.TabIndex = 22;
            this.PersonIdLabel.Text = "Врач, выписавший рецепт:";
            // 
            // MoIdLabel
            // 
            this.MoIdLabel.Location = new System.Drawing.Point(12, 35);
            this.MoIdLabel.Name = "MoIdLabel";
            this.MoIdLabel.Size = new System.Drawing.Size(152, 32);
            this.MoIdLabel.TabIndex = 24;
            this.MoIdLabel.Text = "Медицинская организация, выписавшая рецепт:";
            // 
            // PharmacyIdLabel
            // 
            this.PharmacyIdLabel.AutoSize = true;
            this.PharmacyIdLabel.Location = new System.Drawing.Point(11, 40);
            this.PharmacyIdLabel.Name = "PharmacyIdLabel";
            this.PharmacyIdLabel.Size = new System.Drawing.Size(125, 13);
            this.PharmacyIdLabel.TabIndex = 26;
            this.PharmacyIdLabel.Text = "Аптечная организация:";
            // 
            // DosageIdLabel
            // 
            this.DosageIdLabel.AutoSize = true;
            this.DosageIdLabel.Location = new System.Drawing.Point(12, 197);
            this.DosageIdLabel.Name = "DosageIdLabel";
            this.DosageIdLabel.Size = new System.Drawing.Size(67, 13);
            this.DosageIdLabel.TabIndex = 28;
            this.DosageIdLabel.Text = "Дозировка:";
            // 
            // FrvichHivRecipeReleasedsLabel
            // 
            this.FrvichHivRecipeReleasedsLabel.AutoSize = true;
            this.FrvichHivRecipeReleasedsLabel.Location = new System.Drawing.Point(11, 70);
            this.FrvichHivRecipeReleasedsLabel.Name = "FrvichHivRecipeReleasedsLabel";
            this.FrvichHivRecipeReleasedsLabel.Size = new System.Drawing.Size(215, 13);
            this.FrvichHivRecipeReleasedsLabel.TabIndex = 30;
            this.FrvichHivRecipeReleasedsLabel.Text = "Отпущенные лекарственные препараты:";
            // 
            // DrugFormIdLabel
            // 
            this.DrugFormIdLabel.AutoSize = true;
            this.DrugFormIdLabel.Location = new System.Drawing.Point(12, 172);
            this.DrugFormIdLabel.Name = "DrugFormIdLabel";
            this.DrugFormIdLabel.Size = new System.Drawing.Size(126, 13);
            this.DrugFormIdLabel.TabIndex = 32;
            this.DrugFormIdLabel.Text = "Лекарственная форма:";
            // 
            // DeseaseIdLabel
            // 
            this.DeseaseIdLabel.AutoSize = true;
            this.DeseaseIdLabel.Location = new System.Drawing.Point(12, 95);
            this.DeseaseIdLabel.Name = "DeseaseIdLabel";
            this.DeseaseIdLabel.Size = new System.Drawing.Size(154, 13);
            this.DeseaseIdLabel.TabIndex = 34;
            this.DeseaseIdLabel.Text = "Код заболевания по МКБ-10:";
            // 
            // MnnIdLabel
            // 
            this.MnnIdLabel.AutoSize = true;
            this.MnnIdLabel.Location = new System.Drawing.Point(12, 150);
            this.MnnIdLabel.Name = "MnnIdLabel";
            this.MnnIdLabel.Size = new System.Drawing.Size(35, 13);
            this.MnnIdLabel.TabIndex = 36;
            this.MnnIdLabel.Text = "МНН:";
            // 
            // CancelReasonIdLabel
            // 
            this.CancelReasonIdLabel.AutoSize = true;
            this.CancelReasonIdLabel.Location = new System.Drawing.Point(12, 90);
            this.CancelReasonIdLabel.Name = "CancelReasonIdLabel";
            this.CancelReasonIdLabel.Size = new System.Drawing.Size(95, 13);
            this.CancelReasonIdLabel.TabIndex = 38;
            this.CancelReasonIdLabel.Text = "Причина отмены:";
            // 
            // NoteLabel
            // 
            this.NoteLabel.AutoSize = true;
            this.NoteLabel.Location = new System.Drawing.Point(12, 139);
            this.NoteLabel.Name = "NoteLabel";
            this.NoteLabel.Size = new System.Drawing.Size(73, 13);
            this.NoteLabel.TabIndex = 40;
            this.NoteLabel.Text = "Примечание:";
            // 
            // IsTheraphyResistenceLabel
            // 
            this.IsTheraphyResistenceLabel.AutoSize = true;
            this.IsTheraphyResistenceLabel.Location = new System.Drawing.Point(12, 115);
            this.IsTheraphyResistenceLabel.Name = "IsTheraphyResistenceLabel";
            this.IsTheraphyResistenceLabel.Size = new System.Drawing.Size(191, 13);
            this.IsTheraphyResistenceLabel.TabIndex = 42;
            this.IsTheraphyResistenceLabel.Text = "Признак резистентности к терапии:";
            // 
            // IssueDateVCLibDateBox
            // 
            this.IssueDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IssueDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.IssueDateVCLibDateBox.Location = new System.Drawing.Point(175, 12);
            this.IssueDateVCLibDateBox.Name = "IssueDateVCLibDateBox";
            this.IssueDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.IssueDateVCLibDateBox.TabIndex = 3;
            // 
            // RecipeSerialDbcTextBox
            // 
            this.RecipeSerialDbcTextBox.Location = new System.Drawing.Point(175, 117);
            this.RecipeSerialDbcTextBox.Name = "RecipeSerialDbcTextBox";
            this.RecipeSerialDbcTextBox.Size = new System.Drawing.Size(92, 20);
            this.RecipeSerialDbcTextBox.TabIndex = 5;
            // 
            // RecipeNumberDbcTextBox
            // 
            this.RecipeNumberDbcTextBox.Location = new System.Drawing.Point(380, 118);
            this.RecipeNumberDbcTextBox.Name = "RecipeNumberDbcTextBox";
            this.RecipeNumberDbcTextBox.Size = new System.Drawing.Size(139, 20);
            this.RecipeNumberDbcTextBox.TabIndex = 7;
            // 
            // DoseCountAKUZNumBox
            // 
            this.DoseCountAKUZNumBox.Editing = false;
            this.DoseCountAKUZNumBox.Location = new System.Drawing.Point(427, 196);
            this.DoseCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DoseCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DoseCountAKUZNumBox.Name = "DoseCountAKUZNumBox";
            this.DoseCountAKUZNumBox.Size = new System.Drawing.Size(92, 20);
            this.DoseCountAKUZNumBox.TabIndex = 9;
            // 
            // DailyCountAKUZNumBox
            // 
            this.DailyCountAKUZNumBox.Editing = false;
            this.DailyCountAKUZNumBox.Location = new System.Drawing.Point(175, 221);
            this.DailyCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DailyCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DailyCountAKUZNumBox.Name = "DailyCountAKUZNumBox";
            this.DailyCountAKUZNumBox.Size = new System.Drawing.Size(141, 20);
            this.DailyCountAKUZNumBox.TabIndex = 11;
            // 
            // DayCountAKUZNumBox
            // 
            this.DayCountAKUZNumBox.Editing = false;
            this.DayCountAKUZNumBox.Location = new System.Drawing.Point(478, 221);
            this.DayCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.DayCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DayCountAKUZNumBox.Name = "DayCountAKUZNumBox";
            this.DayCountAKUZNumBox.Size = new System.Drawing.Size(41, 20);
            this.DayCountAKUZNumBox.TabIndex = 13;
            // 
            // DeliveryDateVCLibDateBox
            // 
            this.DeliveryDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeliveryDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DeliveryDateVCLibDateBox.Location = new System.Drawing.Point(147, 11);
            this.DeliveryDateVCLibDateBox.Name = "DeliveryDateVCLibDateBox";
            this.DeliveryDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DeliveryDateVCLibDateBox.TabIndex = 15;
            // 
            // BeginDateVCLibDateBox
            // 
            this.BeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BeginDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BeginDateVCLibDateBox.Location = new System.Drawing.Point(216, 9);
            this.BeginDateVCLibDateBox.Name = "BeginDateVCLibDateBox";
            this.BeginDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.BeginDateVCLibDateBox.TabIndex = 17;
            // 
            // EndDateVCLibDateBox
            // 
            this.EndDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EndDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.EndDateVCLibDateBox.Location = new System.Drawing.Point(216, 36);
            this.EndDateVCLibDateBox.Name = "EndDateVCLibDateBox";
            this.EndDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.EndDateVCLibDateBox.TabIndex = 19;
            // 
            // FactEndDateVCLibDateBox
            // 
            this.FactEndDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FactEndDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.FactEndDateVCLibDateBox.Location = new System.Drawing.Point(216, 62);
            this.FactEndDateVCLibDateBox.Name = "FactEndDateVCLibDateBox";
            this.FactEndDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.FactEndDateVCLibDateBox.TabIndex = 21;
            // 
            // PersonIdAsWorkerVCLibLinkBox
            // 
            this.PersonIdAsWorkerVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PersonIdAsWorkerVCLibLinkBox.EnteredText = "";
            this.PersonIdAsWorkerVCLibLinkBox.Location = new System.Drawing.Point(334, 65);
            this.PersonIdAsWorkerVCLibLinkBox.Name = "PersonIdAsWorkerVCLibLinkBox";
            this.PersonIdAsWorkerVCLibLinkBox.Size = new System.Drawing.Size(185, 20);
            this.PersonIdAsWorkerVCLibLinkBox.TabIndex = 23;
            this.PersonIdAsWorkerVCLibLinkBox.OnEdited += new System.EventHandler(PersonIdAsWorkerVCLibLinkBox_OnEdited);
            // 
            // MoIdAsMdr308VCLibLinkBox
            // 
            this.MoIdAsMdr308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MoIdAsMdr308VCLibLinkBox.EnteredText = "";
            this.MoIdAsMdr308VCLibLinkBox.Location = new System.Drawing.Point(334, 38);
            this.MoIdAsMdr308VCLibLinkBox.Name = "MoIdAsMdr308VCLibLinkBox";
            this.MoIdAsMdr308VCLibLinkBox.Size = new System.Drawing.Size(185, 20);
            this.MoIdAsMdr308VCLibLinkBox.TabIndex = 25;
            this.MoIdAsMdr308VCLibLinkBox.OnEdited += new System.EventHandler(this.MoIdAsMdr308VCLibLinkBox_OnEdited);
            // 
            // PharmacyIdAsMdr308VCLibLinkBox
            // 
            this.PharmacyIdAsMdr308VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PharmacyIdAsMdr308VCLibLinkBox.EnteredText = "";
            this.PharmacyIdAsMdr308VCLibLinkBox.Location = new System.Drawing.Point(293, 38);
            this.PharmacyIdAsMdr308VCLibLinkBox.Name = "PharmacyIdAsMdr308VCLibLinkBox";
            this.PharmacyIdAsMdr308VCLibLinkBox.Size = new System.Drawing.Size(227, 20);
            this.PharmacyIdAsMdr308VCLibLinkBox.TabIndex = 27;
            this.PharmacyIdAsMdr308VCLibLinkBox.OnEdited += new System.EventHandler(this.PharmacyIdAsMdr308VCLibLinkBox_OnEdited);
            // 
            // DosageIdVCLibLinkBox
            // 
            this.DosageIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DosageIdVCLibLinkBox.EnteredText = "";
            this.DosageIdVCLibLinkBox.Location = new System.Drawing.Point(175, 196);
            this.DosageIdVCLibLinkBox.Name = "DosageIdVCLibLinkBox";
            this.DosageIdVCLibLinkBox.Size = new System.Drawing.Size(141, 20);
            this.DosageIdVCLibLinkBox.TabIndex = 29;
            // 
            // FrvichHivRecipeReleasedsDbcListView2
            // 
            this.FrvichHivRecipeReleasedsDbcListView2.CanOpenObjects = true;
            this.FrvichHivRecipeReleasedsDbcListView2.ForceReadOnly = false;
            this.FrvichHivRecipeReleasedsDbcListView2.FullRowSelect = true;
            this.FrvichHivRecipeReleasedsDbcListView2.GridLines = true;
            this.FrvichHivRecipeReleasedsDbcListView2.HideSelection = false;
            this.FrvichHivRecipeReleasedsDbcListView2.Location = new System.Drawing.Point(14, 86);
            this.FrvichHivRecipeReleasedsDbcListView2.Name = "FrvichHivRecipeReleasedsDbcListView2";
            this.FrvichHivRecipeReleasedsDbcListView2.SelectedObject = null;
            this.FrvichHivRecipeReleasedsDbcListView2.ShowItemToolTips = true;
            this.FrvichHivRecipeReleasedsDbcListView2.Size = new System.Drawing.Size(506, 152);
            this.FrvichHivRecipeReleasedsDbcListView2.StyleType = null;
            this.FrvichHivRecipeReleasedsDbcListView2.TabIndex = 31;
            this.FrvichHivRecipeReleasedsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.FrvichHivRecipeReleasedsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // DrugFormIdVCLibLinkBox
            // 
            this.DrugFormIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DrugFormIdVCLibLinkBox.EnteredText = "";
            this.DrugFormIdVCLibLinkBox.Location = new System.Drawing.Point(175, 170);
            this.DrugFormIdVCLibLinkBox.Name = "DrugFormIdVCLibLinkBox";
            this.DrugFormIdVCLibLinkBox.Size = new System.Drawing.Size(344, 20);
            this.DrugFormIdVCLibLinkBox.TabIndex = 33;
            // 
            // DeseaseIdVCLibLinkBox
            // 
            this.DeseaseIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DeseaseIdVCLibLinkBox.EnteredText = "";
            this.DeseaseIdVCLibLinkBox.Location = new System.Drawing.Point(175, 92);
            this.DeseaseIdVCLibLinkBox.Name = "DeseaseIdVCLibLinkBox";
            this.DeseaseIdVCLibLinkBox.Size = new System.Drawing.Size(344, 20);
            this.DeseaseIdVCLibLinkBox.TabIndex = 35;
            // 
            // MnnIdVCLibLinkBox
            // 
            this.MnnIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MnnIdVCLibLinkBox.EnteredText = "";
            this.MnnIdVCLibLinkBox.Location = new System.Drawing.Point(175, 144);
            this.MnnIdVCLibLinkBox.Name = "MnnIdVCLibLinkBox";
            this.MnnIdVCLibLinkBox.Size = new System.Drawing.Size(344, 20);
            this.MnnIdVCLibLinkBox.TabIndex = 37;
            // 
            // CancelReasonIdVCLibLinkBox
            // 
            this.CancelReasonIdVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CancelReasonIdVCLibLinkBox.EnteredText = "";
            this.CancelReasonIdVCLibLinkBox.Location = new System.Drawing.Point(216, 87);
            this.CancelReasonIdVCLibLinkBox.Name = "CancelReasonIdVCLibLinkBox";
            this.CancelReasonIdVCLibLinkBox.Size = new System.Drawing.Size(305, 20);
            this.CancelReasonIdVCLibLinkBox.TabIndex = 39;
            // 
            // NoteDbcTextBox
            // 
            this.NoteDbcTextBox.Location = new System.Drawing.Point(15, 155);
            this.NoteDbcTextBox.Multiline = true;
            this.NoteDbcTextBox.Name = "NoteDbcTextBox";
            this.NoteDbcTextBox.Size = new System.Drawing.Size(506, 84);
            this.NoteDbcTextBox.TabIndex = 41;
            // 
            // IsTheraphyResistenceDbcCheckBox
            // 
            this.IsTheraphyResistenceDbcCheckBox.AutoSize = true;
            this.IsTheraphyResistenceDbcCheckBox.Location = new System.Drawing.Point(216, 115);
            this.IsTheraphyResistenceDbcCheckBox.Name = "IsTheraphyResistenceDbcCheckBox";
            this.IsTheraphyResistenceDbcCheckBox.Size = new System.Drawing.Size(15, 14);
            this.IsTheraphyResistenceDbcCheckBox.TabIndex = 43;
            this.IsTheraphyResistenceDbcCheckBox.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(542, 280);
            this.tabControl1.TabIndex = 44;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.FindPersonIdPanel);
            this.tabPage1.Controls.Add(this.FindMoIdPanel);
            this.tabPage1.Controls.Add(this.IssueDateLabel);
            this.tabPage1.Controls.Add(this.DayCountAKUZNumBox);
            this.tabPage1.Controls.Add(this.DailyCountLabel);
            this.tabPage1.Controls.Add(this.DailyCountAKUZNumBox);
            this.tabPage1.Controls.Add(this.DoseCountLabel);
            this.tabPage1.Controls.Add(this.DoseCountAKUZNumBox);
            this.tabPage1.Controls.Add(this.RecipeSerialLabel);
            this.tabPage1.Controls.Add(this.RecipeSerialDbcTextBox);
            this.tabPage1.Controls.Add(this.IssueDateVCLibDateBox);
            this.tabPage1.Controls.Add(this.MoIdLabel);
            this.tabPage1.Controls.Add(this.RecipeNumberLabel);
            this.tabPage1.Controls.Add(this.MoIdDbcTextBox);
            this.tabPage1.Controls.Add(this.PersonIdDbcTextBox);
            this.tabPage1.Controls.Add(this.RecipeNumberDbcTextBox);
            this.tabPage1.Controls.Add(this.MoIdAsMdr308VCLibLinkBox);
            this.tabPage1.Controls.Add(this.PersonIdLabel);
            this.tabPage1.Controls.Add(this.PersonIdAsWorkerVCLibLinkBox);
            this.tabPage1.Controls.Add(this.DeseaseIdLabel);
            this.tabPage1.Controls.Add(this.DeseaseIdVCLibLinkBox);
            this.tabPage1.Controls.Add(this.MnnIdLabel);
            this.tabPage1.Controls.Add(this.MnnIdVCLibLinkBox);
            this.tabPage1.Controls.Add(this.DrugFormIdLabel);
            this.tabPage1.Controls.Add(this.DrugFormIdVCLibLinkBox);
            this.tabPage1.Controls.Add(this.DosageIdLabel);
            this.tabPage1.Controls.Add(this.DosageIdVCLibLinkBox);
            this.tabPage1.Controls.Add(this.DayCountLabel);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(534, 254);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Сведения о выписке рецепта";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // FindPersonIdPanel
            // 
            this.FindPersonIdPanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.find_16;
            this.FindPersonIdPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.FindPersonIdPanel.Location = new System.Drawing.Point(308, 64);
            this.FindPersonIdPanel.Name = "FindPersonIdPanel";
            this.FindPersonIdPanel.Size = new System.Drawing.Size(20, 20);
            this.FindPersonIdPanel.TabIndex = 115;
            this.FindPersonIdPanel.Click += new System.EventHandler(this.FindPersonIdPanel_Click);
            // 
            // FindMoIdPanel
            // 
            this.FindMoIdPanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.find_16;
            this.FindMoIdPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.FindMoIdPanel.Location = new System.Drawing.Point(308, 38);
            this.FindMoIdPanel.Name = "FindMoIdPanel";
            this.FindMoIdPanel.Size = new System.Drawing.Size(20, 20);
            this.FindMoIdPanel.TabIndex = 115;
            this.FindMoIdPanel.Click += new System.EventHandler(this.FindMoIdPanel_Click);
            // 
            // MoIdDbcTextBox
            // 
            this.MoIdDbcTextBox.Location = new System.Drawing.Point(175, 38);
            this.MoIdDbcTextBox.Name = "MoIdDbcTextBox";
            this.MoIdDbcTextBox.Size = new System.Drawing.Size(127, 20);
            this.MoIdDbcTextBox.TabIndex = 7;
            // 
            // PersonIdDbcTextBox
            // 
            this.PersonIdDbcTextBox.Location = new System.Drawing.Point(175, 64);
            this.PersonIdDbcTextBox.Name = "PersonIdDbcTextBox";
            this.PersonIdDbcTextBox.Size = new System.Drawing.Size(127, 20);
            this.PersonIdDbcTextBox.TabIndex = 7;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.FindPharmacyIdPanel);
            this.tabPage2.Controls.Add(this.PharmacyIdDbcTextBox);
            this.tabPage2.Controls.Add(this.DeliveryDateLabel);
            this.tabPage2.Controls.Add(this.DeliveryDateVCLibDateBox);
            this.tabPage2.Controls.Add(this.PharmacyIdLabel);
            this.tabPage2.Controls.Add(this.PharmacyIdAsMdr308VCLibLinkBox);
            this.tabPage2.Controls.Add(this.FrvichHivRecipeReleasedsDbcListView2);
            this.tabPage2.Controls.Add(this.FrvichHivRecipeReleasedsLabel);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(534, 254);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Сведения об отпуске рецепта";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // FindPharmacyIdPanel
            // 
            this.FindPharmacyIdPanel.BackgroundImage = global::AKUZ.Client.Properties.Resources.find_16;
            this.FindPharmacyIdPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.FindPharmacyIdPanel.Location = new System.Drawing.Point(268, 37);
            this.FindPharmacyIdPanel.Name = "FindPharmacyIdPanel";
            this.FindPharmacyIdPanel.Size = new System.Drawing.Size(20, 20);
            this.FindPharmacyIdPanel.TabIndex = 116;
            this.FindPharmacyIdPanel.Click += new System.EventHandler(FindPharmacyIdPanel_Click);
            // 
            // PharmacyIdDbcTextBox
            // 
            this.PharmacyIdDbcTextBox.Location = new System.Drawing.Point(147, 37);
            this.PharmacyIdDbcTextBox.Name = "PharmacyIdDbcTextBox";
            this.PharmacyIdDbcTextBox.Size = new System.Drawing.Size(117, 20);
            this.PharmacyIdDbcTextBox.TabIndex = 32;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.BeginDateLabel);
            this.tabPage3.Controls.Add(this.IsTheraphyResistenceLabel);
            this.tabPage3.Controls.Add(this.IsTheraphyResistenceDbcCheckBox);
            this.tabPage3.Controls.Add(this.NoteDbcTextBox);
            this.tabPage3.Controls.Add(this.CancelReasonIdLabel);
            this.tabPage3.Controls.Add(this.CancelReasonIdVCLibLinkBox);
            this.tabPage3.Controls.Add(this.FactEndDateVCLibDateBox);
            this.tabPage3.Controls.Add(this.BeginDateVCLibDateBox);
            this.tabPage3.Controls.Add(this.FactEndDateLabel);
            this.tabPage3.Controls.Add(this.EndDateLabel);
            this.tabPage3.Controls.Add(this.EndDateVCLibDateBox);
            this.tabPage3.Controls.Add(this.NoteLabel);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(534, 254);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Сведения о результате приема";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // FrvichRecipeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(542, 280);
            this.MinimumSize = new System.Drawing.Size(542, 280);
            this.Name = "FrvichRecipeForm";
            this.Size = new System.Drawing.Size(542, 280);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private VCLibDateBox IssueDateVCLibDateBox;
        private DbcTextBox RecipeSerialDbcTextBox;
        private DbcTextBox RecipeNumberDbcTextBox;
        private AKUZNumBox DoseCountAKUZNumBox;
        private AKUZNumBox DailyCountAKUZNumBox;
        private AKUZNumBox DayCountAKUZNumBox;
        private VCLibDateBox DeliveryDateVCLibDateBox;
        private VCLibDateBox BeginDateVCLibDateBox;
        private VCLibDateBox EndDateVCLibDateBox;
        private VCLibDateBox FactEndDateVCLibDateBox;
        private VCLibLinkBox PersonIdAsWorkerVCLibLinkBox;
        private VCLibLinkBox MoIdAsMdr308VCLibLinkBox;
        private VCLibLinkBox PharmacyIdAsMdr308VCLibLinkBox;
        private VCLibLinkBox DosageIdVCLibLinkBox;
        private DbcListView2 FrvichHivRecipeReleasedsDbcListView2;
        private VCLibLinkBox DrugFormIdVCLibLinkBox;
        private VCLibLinkBox DeseaseIdVCLibLinkBox;
        private VCLibLinkBox MnnIdVCLibLinkBox;
        private VCLibLinkBox CancelReasonIdVCLibLinkBox;
        private DbcTextBox NoteDbcTextBox;
        private DbcCheckBox IsTheraphyResistenceDbcCheckBox;
        private System.Windows.Forms.Label IssueDateLabel;
        private System.Windows.Forms.Label RecipeSerialLabel;
        private System.Windows.Forms.Label RecipeNumberLabel;
        private System.Windows.Forms.Label DoseCountLabel;
        private System.Windows.Forms.Label DailyCountLabel;
        private System.Windows.Forms.Label DayCountLabel;
        private System.Windows.Forms.Label DeliveryDateLabel;
        private System.Windows.Forms.Label BeginDateLabel;
        private System.Windows.Forms.Label EndDateLabel;
        private System.Windows.Forms.Label FactEndDateLabel;
        private System.Windows.Forms.Label PersonIdLabel;
        private System.Windows.Forms.Label MoIdLabel;
        private System.Windows.Forms.Label PharmacyIdLabel;
        private System.Windows.Forms.Label DosageIdLabel;
        private System.Windows.Forms.Label FrvichHivRecipeReleasedsLabel;
        private System.Windows.Forms.Label DrugFormIdLabel;
        private System.Windows.Forms.Label DeseaseIdLabel;
        private System.Windows.Forms.Label MnnIdLabel;
        private System.Windows.Forms.Label CancelReasonIdLabel;
        private System.Windows.Forms.Label NoteLabel;
        private System.Windows.Forms.Label IsTheraphyResistenceLabel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private DbcTextBox PersonIdDbcTextBox;
        private DbcTextBox MoIdDbcTextBox;
        private DbcTextBox PharmacyIdDbcTextBox;
        private System.Windows.Forms.Panel FindPersonIdPanel;
        private System.Windows.Forms.Panel FindMoIdPanel;
        private System.Windows.Forms.Panel FindPharmacyIdPanel;


    }
}
