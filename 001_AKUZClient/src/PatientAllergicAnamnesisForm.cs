/*
 * Shows the allergic anamnesis records of an ambulance card and lets the user add new ones. The
 * constructor stores the post, date and optional event used for new records, and fetches the
 * post's division, branch and main institution chain. CustomInitControls binds a patient header
 * and a six-column list to the card's allergic anamnesis collection. A new record is edited in a
 * modal form against a clone of the card and merged back only when that form returns it. A record
 * picked from the patient archive is fetched and its values are copied into a new child of the
 * loaded card. Both paths end with SetDirty and RefreshData so the list shows the added record.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.VCLibWinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AKUZ.Entities;
using DeviceIntegration;
using PriteTra.UI.ActionInterface;
using PriteTra.Processes.UI;
using PriteTra.Processes;

namespace AKUZ.Client
{

    public class PatientAllergicAnamnesisForm : AKUZDataForm
    {

        /// <summary>
        /// Author set on records created from scratch, and the post whose main institution the
        /// archive duplicate check compares against.
        /// </summary>
        private POST currentPost;

        /// <summary>
        /// Posting date given to records created from scratch; archive copies keep the source
        /// record's date instead.
        /// </summary>
        private DateTime currentDateTime;

        /// <summary>
        /// Optional event; when present, new records are attached to it, but only if it belongs to
        /// the same ambulance card.
        /// </summary>
        private AMBULANCE_EVENT currentEvent;

        private IContainer components;
        private PatientInfoForm patientInfoForm1;
        private VCLibListView AllergicListView;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader14;
        private ColumnHeader columnHeader15;
        private Panel panel1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem добавитьСведенияToolStripMenuItem;
        private ToolStripMenuItem AddNewMenuItem;
        private Panel panel2;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ToolStripMenuItem AddFromArchiveToolStripMenuItem;

        /// <summary>
        /// Fetches the division, branch and main institution chain of the post here, so that the
        /// archive handler can read currentPost.Division.Branch.LpuMain without loading it again.
        /// </summary>
        public PatientAllergicAnamnesisForm(POST currentPost, DateTime currentDateTime,
           AMBULANCE_EVENT currentEvent = null)
        {
            this.currentPost = currentPost;
            this.currentDateTime = currentDateTime;
            this.currentEvent = currentEvent;
            //Заполняем пути для инициализации текущих
            currentPost.FetchAttributes.Add(new Path(RESOURCE.sipDivision,
                DIVISION.sipBranch,
                BRANCH.sipLpuMain));
            currentPost.Fetch(false);
            InitializeComponent();
           
        }

        public override string Caption
        {
            get
            {
                return "Сведения о аллергических реакциях";
            }
        }

        /// <summary>
        /// The card this form is bound to, taken from DataObjectAtPath; every handler reads and
        /// changes records through it.
        /// </summary>
        private AMBULANCE_CARD AmbulanceCard
        {
            get
            {
                return (AMBULANCE_CARD) DataObjectAtPath;
            }
        }

        protected override void CustomInitControls()
        {
            // The patient header is bound to the step's current object and registered with
            // Connect, as the list is below.
            patientInfoForm1.SetDataPath(Step.CurrentObject);
            this.Connect(patientInfoForm1);
            //Инициализация списка аллергических реакций
            AllergicListView.SetDataPath(new Path(AMBULANCE_CARD.sicAllergicAnamnesiss));
            //Атрибуты, выводимые в список

            LexemList allergicColumnAttributes = new LexemList();
            // Six paths, one for each of the six column headers added in InitializeComponent and
            // in the same order; changing one list without the other shifts the columns.
            allergicColumnAttributes.Add(new Path(AMBULANCE_CARD_RECORD.siaPostingDate));
            allergicColumnAttributes.Add(new Path(ALLERGIC_ANAMNESIS.sichAllergicType));
            allergicColumnAttributes.Add(new Path(ALLERGIC_ANAMNESIS.siaAllergenSummary));
            allergicColumnAttributes.Add(new Path(ALLERGIC_ANAMNESIS.sipEhrRusKpp726, EHR.Entities.EHR_RUS_KPP726.siaNameEHR));
            allergicColumnAttributes.Add(new Path(ALLERGIC_ANAMNESIS.sipPost, BaseObject.SSDisplayName));
            allergicColumnAttributes.Add(new Path(ALLERGIC_ANAMNESIS.sichInformationSource));
            AllergicListView.Attributes = allergicColumnAttributes;

            this.Connect(AllergicListView);
        }

        /// <summary>
        /// The record is created on a clone of the card rather than on the loaded card, so
        /// cancelling the edit form leaves the loaded card unchanged; MergeFrom with Overwrite
        /// writes the clone back only after the form returns the record.
        /// </summary>
        private void AddNewMenuItem_Click(object sender, EventArgs e)
        {
            AMBULANCE_CARD clonedAmbulanceCard = (AMBULANCE_CARD)AmbulanceCard.Clone();
            ALLERGIC_ANAMNESIS record = (ALLERGIC_ANAMNESIS)clonedAmbulanceCard.AllergicAnamnesiss.AddNewChild();
            record.Post = currentPost;
            record.PostingDate.Value = currentDateTime;
            clonedAmbulanceCard.AmbulanceRecords.Add(record);
            record.AmbulanceCard = clonedAmbulanceCard;
            record = OpenFormProcess.Run(record,
                true, "SignalMark", this, null) as ALLERGIC_ANAMNESIS;
            // Null when the form returns nothing or an object that is not an ALLERGIC_ANAMNESIS;
            // the clone is then simply dropped.
            if (record != null)
            {
                if (currentEvent != null)
                {
                    // The event is linked only when it belongs to this same card; otherwise the
                    // exception is thrown before MergeFrom, so the loaded card is not changed.
                    if (BaseObject.Equals(currentEvent.AmbulanceCard, AmbulanceCard))
                    {
                        record.AmbulanceEvent = currentEvent;
                    }
                    else 
                    {
                        throw new Exception(@"Ошибка! Создания новой записи. Неправильный ID случая обращения");
                    }
                }

                AmbulanceCard.MergeFrom(clonedAmbulanceCard, MergeOverwriteMode.Overwrite, null);
                SetDirty();
                RefreshData();
            }
        }

        private void AddFromAnotherLpuMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(@"В разработке, ориентировочная дата релиза 1 кв.2023");
        }

        private void AddFromArchiveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AmbulanceCard != null)
            {
                // The archive form is limited to the allergic anamnesis type and tab and is asked
                // to return the chosen object.
                PatientArxiveForm form = new PatientArxiveForm(new List<string>() { "AKUZ.ALLERGIC_ANAMNESIS" }, PatientArxiveForm.ArchiveSort.Dafault, true);
                form.SchemaComponent = UIHelper.GetSchemaComponent(this);
                form.onlyAvailableTab = PatientArxiveForm.AvailableTabPage.AllergicAnamnesis;
                form.NeedReturnObject = true;
                // With a post, the archive is initialised from it and the patient is set
                // afterwards; without one, it uses the local main institution and the card's
                // patient.
                if (currentPost != null)
                {
                    form.Init(currentPost);
                    form.Patient = AmbulanceCard.Patient;
                }
                else
                {
                    form.Init(LocalConfiguration.LpuMain, AmbulanceCard.Patient);
                }

                ALLERGIC_ANAMNESIS selectdObject = OpenFormProcess.Run(form, true, true) as BaseObject as ALLERGIC_ANAMNESIS;
                if (selectdObject != null)
                {

                    //дозаугрузка необходимых путей
                    //дозагрузка путей для поля Source
                    selectdObject.FetchAttributes = new PathsCollection();
                    // The Post chain down to LpuMain is loaded because the duplicate check below
                    // compares it; the other paths load the fields and allergen links copied
                    // afterwards.
                    selectdObject.FetchAttributes.Add(new Path(ALLERGIC_ANAMNESIS.sipPost, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
                    selectdObject.FetchAttributes.Add(new Path(ALLERGIC_ANAMNESIS.sichInformationSource));
                    selectdObject.FetchAttributes.Add(new Path(ALLERGIC_ANAMNESIS.sichAllergicType));
                    selectdObject.FetchAttributes.Add(new Path(ALLERGIC_ANAMNESIS.siaAllergicReaction));
                    selectdObject.FetchAttributes.Add(new Path(ALLERGIC_ANAMNESIS.siaPostingDate));
                    selectdObject.FetchAttributes.Add(new Path(ALLERGIC_ANAMNESIS.sipEhrRusKpp726));
                    selectdObject.FetchAttributes.Add(new Path(ALLERGIC_ANAMNESIS.sipEhrRusRs675));
                    selectdObject.FetchAttributes.Add(new Path(ALLERGIC_ANAMNESIS.sicAllergicAnamnesisLinkAlleregens));
                     
                    selectdObject.Fetch(false);



                    //Если источник ЛПУ и заносится в ту же амбулаторную карту, то запрашиваем подтверждение на дублирование
                    if (selectdObject.Post.Division.Branch.LpuMain.Equals(currentPost.Division.Branch.LpuMain) && MessageBox.Show(@"Выбранная аллергическая реакция уже была внесена в эту амбулаторную карту, хотите продублировать информацию?", "Дублирование информации", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        return;
                    }

                    // Unlike AddNewMenuItem_Click, the new child is added directly to the loaded
                    // card, and it keeps the source record's post and posting date.
                    ALLERGIC_ANAMNESIS allergicAnamnesis = (ALLERGIC_ANAMNESIS)AmbulanceCard.AllergicAnamnesiss.AddNewChild();
                    allergicAnamnesis.Post = selectdObject.Post;
                    allergicAnamnesis.InformationSource.Value = selectdObject.InformationSource.Value;
                    allergicAnamnesis.AllergicType.Value = selectdObject.AllergicType.Value;
                    allergicAnamnesis.AllergicReaction.Value = selectdObject.AllergicReaction.Value;
                    allergicAnamnesis.PostingDate.Value = selectdObject.PostingDate.Value;
                    allergicAnamnesis.EhrRusKpp726 = selectdObject.EhrRusKpp726;
                    allergicAnamnesis.EhrRusRs675 = selectdObject.EhrRusRs675;

                    // Each allergen link of the selected record is added to the new record's link
                    // collection.
                    foreach (ALLERGIC_ANAMNESIS_LINK_ALLEREGEN link in selectdObject.AllergicAnamnesisLinkAlleregens)
                    {
                        allergicAnamnesis.AllergicAnamnesisLinkAlleregens.AddChild(link);
                    }
                    SetDirty();
                    RefreshData();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the patient header at the top, a three-pixel separator panel below it, and a panel
        /// that holds the menu and the list filling the rest; the two menu click handlers are
        /// attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.patientInfoForm1 = new PatientInfoForm();
            this.AllergicListView = new VCLibListView();
            this.columnHeader12 = new ColumnHeader();
            this.columnHeader14 = new ColumnHeader();
            this.columnHeader15 = new ColumnHeader();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.panel1 = new Panel();
            this.menuStrip1 = new MenuStrip();
            this.добавитьСведенияToolStripMenuItem = new ToolStripMenuItem();
            this.AddNewMenuItem = new ToolStripMenuItem();
            this.AddFromArchiveToolStripMenuItem = new ToolStripMenuItem();
            this.panel2 = new Panel();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            ((ISupportInitialize)(this.presetProvider)).BeginInit();
            this.panel1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // patientInfoForm1
            // 
            this.patientInfoForm1.BackColor = SystemColors.Control;
            this.patientInfoForm1.DisplayAttributes = null;
            this.patientInfoForm1.DisplayFormat = null;
            this.patientInfoForm1.Dock = DockStyle.Top;
            this.patientInfoForm1.EnableUserExtension = default(BaseDataForm.UserExtensionProperty);
            this.patientInfoForm1.InModalState = false;
            this.patientInfoForm1.IsolationLevel = System.Data.IsolationLevel.Unspecified;
            this.patientInfoForm1.Location = new Point(0, 0);
            this.patientInfoForm1.MinimumSize = new Size(414, 56);
            this.patientInfoForm1.Name = "patientInfoForm1";
            this.patientInfoForm1.ShowErrorsForm = true;
            this.patientInfoForm1.Size = new Size(501, 56);
            this.patientInfoForm1.TabIndex = 13;
            // 
            // AllergicListView
            // 
            this.AllergicListView.BorderStyle = BorderStyle.FixedSingle;
            this.AllergicListView.CanAddObjects = false;
            this.AllergicListView.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader12,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.AllergicListView.Dock = DockStyle.Fill;
            this.AllergicListView.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.AllergicListView.FullRowSelect = true;
            this.AllergicListView.GridLines = true;
            this.AllergicListView.HeaderImages = null;
            this.AllergicListView.HideSelection = false;
            this.AllergicListView.Location = new Point(0, 24);
            this.AllergicListView.MultiSelect = false;
            this.AllergicListView.Name = "AllergicListView";
            this.AllergicListView.OwnerDraw = true;
            this.AllergicListView.SelectedObject = null;
            this.AllergicListView.ShowItemToolTips = true;
            this.AllergicListView.Size = new Size(501, 348);
            this.AllergicListView.StyleType = null;
            this.AllergicListView.TabIndex = 35;
            this.AllergicListView.UseCompatibleStateImageBehavior = false;
            this.AllergicListView.View = View.Details;
            this.AllergicListView.ViewFilter = null;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Дата внесения";
            this.columnHeader12.Width = 100;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Тип аллергена";
            this.columnHeader14.Width = 230;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Аллерген";
            this.columnHeader15.Width = 130;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Тип реакции";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Автор записи";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Источник информации";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.AllergicListView);
            this.panel1.Controls.Add(this.menuStrip1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 59);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(501, 372);
            this.panel1.TabIndex = 36;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.добавитьСведенияToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(501, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // добавитьСведенияToolStripMenuItem
            // 
            this.добавитьСведенияToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.AddNewMenuItem,
            this.AddFromArchiveToolStripMenuItem});
            this.добавитьСведенияToolStripMenuItem.Name = "добавитьСведенияToolStripMenuItem";
            this.добавитьСведенияToolStripMenuItem.Size = new Size(270, 20);
            this.добавитьСведенияToolStripMenuItem.Text = "Добавить сведения о аллергической реакции";
            // 
            // AddNewMenuItem
            // 
            this.AddNewMenuItem.Name = "AddNewMenuItem";
            this.AddNewMenuItem.Size = new Size(236, 22);
            this.AddNewMenuItem.Text = "Зарегистрировать новое";
            this.AddNewMenuItem.Click += new EventHandler(this.AddNewMenuItem_Click);
            // 
            // AddFromArchiveToolStripMenuItem
            // 
            this.AddFromArchiveToolStripMenuItem.Name = "AddFromArchiveToolStripMenuItem";
            this.AddFromArchiveToolStripMenuItem.Size = new Size(236, 22);
            this.AddFromArchiveToolStripMenuItem.Text = "Добавить из архива пациента";
            this.AddFromArchiveToolStripMenuItem.Click += new EventHandler(this.AddFromArchiveToolStripMenuItem_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = SystemColors.ActiveCaptionText;
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 56);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(501, 3);
            this.panel2.TabIndex = 37;
            // 
            // PatientAllergicAnamnesisForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.patientInfoForm1);
            this.EnableUserExtension = BaseDataForm.UserExtensionProperty.All;
            this.FetchMode = default(FetchMode);
            this.MinimumSize = new Size(435, 414);
            this.Name = "PatientAllergicAnamnesisForm";
            this.Size = new Size(501, 431);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            ((ISupportInitialize)(this.presetProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }

}
