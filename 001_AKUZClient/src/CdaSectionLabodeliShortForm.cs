/*
 * A fixed-size WinForms data form that edits one CDA_SECTION_LABODELI_SHORT object: birth date and
 * time, gestational age, child and birth counts, and three linked records. The constructor builds
 * the controls through InitializeComponent. CustomInitControls then gives each control a data path
 * on the section and connects it to the form. RefreshData reads the Context string and either
 * forces read-only mode or attaches a perinatal validation context before the base refresh runs.
 */
using System.Drawing;
using System.Windows.Forms;

using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using VCLib.Common;
using VCLib.Entities;

using EHR.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaSectionLabodeliShortForm : AKUZDataForm
    {
        /// <summary>
        /// Casts the form's bound object to the section type; a bound object of another type makes
        /// the cast throw InvalidCastException, while null passes through as null.
        /// </summary>
        private CDA_SECTION_LABODELI_SHORT CdaSectionLabodeli
        {
            get
            {
                return
                (CDA_SECTION_LABODELI_SHORT)this.DataObjectAtPath;
            }
        }

        /// <summary>
        /// RefreshData compares Context with this value to decide whether to attach
        /// PerinatalLabodeliContext validation.
        /// </summary>
        public const string PERINATAL_CONTEXT = "Perinatal";

        public CdaSectionLabodeliShortForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each link box gets a PathsCollection of the linked entity's attributes to fetch, its own
        /// data path, and then a Connect call; the plain boxes only need a path and Connect.
        /// </summary>
        protected override void CustomInitControls()
        {
            // EHR_RUS_ANHCO4HVBO
            PathsCollection ehrRusAnhco4hvboPaths = new PathsCollection();
            // The linked EHR_RUS_ANHCO4HVBO record is fetched with its id and name attributes
            // only.
            ehrRusAnhco4hvboPaths.Add(EHR_RUS_ANHCO4HVBO.siaIdEHR);
            ehrRusAnhco4hvboPaths.Add(EHR_RUS_ANHCO4HVBO.siaNameEHR);
            this.PostVCLibLinkBox.SetDataPath(CDA_SECTION_LABODELI_SHORT.sipEhrRusAnhco4hvbo);
            this.PostVCLibLinkBox.FetchAttributes = ehrRusAnhco4hvboPaths;
            base.Connect(this.PostVCLibLinkBox);

            // EHR_RUS_NOTERDDV83
            PathsCollection ehrRusNoterddv83Paths = new PathsCollection();
            ehrRusNoterddv83Paths.Add(EHR_RUS_NOTERDDV83.siaIdEHR);
            ehrRusNoterddv83Paths.Add(EHR_RUS_NOTERDDV83.siaNameEHR);
            this.EhrRusNoterddv83VCLibLinkBox.SetDataPath(CDA_SECTION_LABODELI_SHORT.sipEhrRusNoterddv83);
            this.EhrRusNoterddv83VCLibLinkBox.FetchAttributes = ehrRusNoterddv83Paths;
            base.Connect(this.EhrRusNoterddv83VCLibLinkBox);
            
            // ChildCount
            this.ChildCountAKUZNumBox.SetDataPath(
                    CDA_SECTION_LABODELI_SHORT.siaChildCount);
            // This class does not override Connect, so base.Connect here and this.Connect further
            // down reach the same inherited method.
            base.Connect(this.ChildCountAKUZNumBox);
          
            // Birth date
            this.BirthDateBox.SetDataPath(
                    CDA_SECTION_LABODELI_SHORT.siaBirthDate);
            this.Connect(this.BirthDateBox);

            // Birth time
            this.TimeDateBox.SetDataPath(
                    CDA_SECTION_LABODELI_SHORT.siaBirthTime);
            this.Connect(this.TimeDateBox);

            // GestationalAge
            this.GestionalAgeNumBox.SetDataPath(
                    CDA_SECTION_LABODELI_SHORT.siaGestationalAge);
            base.Connect(this.GestionalAgeNumBox);

            // BirthCount
            this.BirthCountNumBox.SetDataPath(
                    CDA_SECTION_LABODELI_SHORT.siaBirthCount);
            base.Connect(this.BirthCountNumBox);

            // Post
            PathsCollection postPaths = new PathsCollection();
            // Each Path goes two steps, from the post through POST.sipWorker to a WORKER name
            // attribute, so the post box fetches the worker's first, last and father names.
            postPaths.Add(new Path(
                            POST.sipWorker,
                            WORKER.siaFirstName));
            postPaths.Add(new Path(
                            POST.sipWorker,
                            WORKER.siaLastName));
            postPaths.Add(new Path(
                            POST.sipWorker,
                            WORKER.siaFatherName));
            this.postTypeLinkBox.SetDataPath(CDA_SECTION_LABODELI_SHORT.sipPost);
            this.postTypeLinkBox.FetchAttributes = postPaths;
            this.Connect(this.postTypeLinkBox);
        }

        /// <summary>
        /// Both context settings are made before base.RefreshData runs. Any context other than the
        /// two matched leaves ForceReadOnly and ValidationContext as they were.
        /// </summary>
        public override void RefreshData()
        {
            // Привязка к отображению форм заполнения Приложения №13 и Перинатального эпикриза на форме истории случая беременности
            if (this.Context == "OpenFormIEMKFR")
            {
                // Запрет редактирования на форме просмотра
                this.ForceReadOnly = true;
            }
            // Привязка формы ввода информации для роддома
            else if (this.Context == CdaSectionLabodeliShortForm.PERINATAL_CONTEXT)
            {
                // Контекст проверки правильности данных
                this.ValidationContext = new PerinatalLabodeliContext();
            }

            base.RefreshData();
        }

        /// <summary>
        /// The components container is released only on an explicit dispose and only when it was
        /// created; base disposal always follows.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaSectionLabodeliShortForm));
            this.PostLabel = new System.Windows.Forms.Label();
            this.EhrRusNoterddv83Label = new System.Windows.Forms.Label();
            this.ChildCountLabel = new System.Windows.Forms.Label();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusNoterddv83VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ChildCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.GestionalAgeNumBox = new PriteTra.UI.AKUZNumBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.BirthCountNumBox = new PriteTra.UI.AKUZNumBox();
            this.label6 = new System.Windows.Forms.Label();
            this.postTypeLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.TimeDateBox = new PriteTra.UI.VCLibDateBox();
            this.BirthDateBox = new PriteTra.UI.VCLibDateBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.BackColor = System.Drawing.Color.Transparent;
            this.PostLabel.Location = new System.Drawing.Point(6, 59);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(138, 13);
            this.PostLabel.TabIndex = 13;
            this.PostLabel.Text = "Лицо принимавшее роды:";
            // 
            // EhrRusNoterddv83Label
            // 
            this.EhrRusNoterddv83Label.AutoSize = true;
            this.EhrRusNoterddv83Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusNoterddv83Label.Location = new System.Drawing.Point(6, 32);
            this.EhrRusNoterddv83Label.Name = "EhrRusNoterddv83Label";
            this.EhrRusNoterddv83Label.Size = new System.Drawing.Size(124, 13);
            this.EhrRusNoterddv83Label.TabIndex = 7;
            this.EhrRusNoterddv83Label.Text = "Тип родов (плодность):";
            // 
            // ChildCountLabel
            // 
            this.ChildCountLabel.AutoSize = true;
            this.ChildCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.ChildCountLabel.Location = new System.Drawing.Point(272, 32);
            this.ChildCountLabel.Name = "ChildCountLabel";
            this.ChildCountLabel.Size = new System.Drawing.Size(98, 13);
            this.ChildCountLabel.TabIndex = 9;
            this.ChildCountLabel.Text = "Число род, детей:";
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(150, 56);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(116, 20);
            this.PostVCLibLinkBox.TabIndex = 14;
            // 
            // EhrRusNoterddv83VCLibLinkBox
            // 
            this.EhrRusNoterddv83VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusNoterddv83VCLibLinkBox.EnteredText = "";
            this.EhrRusNoterddv83VCLibLinkBox.Location = new System.Drawing.Point(150, 30);
            this.EhrRusNoterddv83VCLibLinkBox.Name = "EhrRusNoterddv83VCLibLinkBox";
            this.EhrRusNoterddv83VCLibLinkBox.Size = new System.Drawing.Size(116, 20);
            this.EhrRusNoterddv83VCLibLinkBox.TabIndex = 8;
            // 
            // ChildCountAKUZNumBox
            // 
            this.ChildCountAKUZNumBox.Editing = false;
            this.ChildCountAKUZNumBox.Location = new System.Drawing.Point(371, 29);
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
            this.ChildCountAKUZNumBox.Size = new System.Drawing.Size(21, 20);
            this.ChildCountAKUZNumBox.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(6, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Дата рождения:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(207, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Время рождения:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(415, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Срок:";
            // 
            // GestionalAgeNumBox
            // 
            this.GestionalAgeNumBox.Editing = false;
            this.GestionalAgeNumBox.Location = new System.Drawing.Point(456, 4);
            this.GestionalAgeNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.GestionalAgeNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.GestionalAgeNumBox.Name = "GestionalAgeNumBox";
            this.GestionalAgeNumBox.Size = new System.Drawing.Size(35, 20);
            this.GestionalAgeNumBox.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(497, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "нед.";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(398, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Счет родов:";
            // 
            // BirthCountNumBox
            // 
            this.BirthCountNumBox.Editing = false;
            this.BirthCountNumBox.Location = new System.Drawing.Point(470, 29);
            this.BirthCountNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BirthCountNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BirthCountNumBox.Name = "BirthCountNumBox";
            this.BirthCountNumBox.Size = new System.Drawing.Size(55, 20);
            this.BirthCountNumBox.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(272, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "Должность лица:";
            // 
            // postTypeLinkBox
            // 
            this.postTypeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.postTypeLinkBox.EnteredText = "";
            this.postTypeLinkBox.Location = new System.Drawing.Point(373, 56);
            this.postTypeLinkBox.Name = "postTypeLinkBox";
            this.postTypeLinkBox.Size = new System.Drawing.Size(152, 20);
            this.postTypeLinkBox.TabIndex = 16;
            // 
            // TimeDateBox
            // 
            this.TimeDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TimeDateBox.ButtonVisible = false;
            this.TimeDateBox.DateTimeFormat = "HH:mm";
            this.TimeDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
            this.TimeDateBox.Location = new System.Drawing.Point(309, 4);
            this.TimeDateBox.Name = "TimeDateBox";
            this.TimeDateBox.Size = new System.Drawing.Size(100, 20);
            this.TimeDateBox.TabIndex = 3;
            // 
            // BirthDateBox
            // 
            this.BirthDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BirthDateBox.Location = new System.Drawing.Point(101, 4);
            this.BirthDateBox.Name = "BirthDateBox";
            this.BirthDateBox.Size = new System.Drawing.Size(100, 20);
            this.BirthDateBox.TabIndex = 1;
            // 
            // CdaSectionLabodeliShortForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.BirthDateBox);
            this.Controls.Add(this.TimeDateBox);
            this.Controls.Add(this.postTypeLinkBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.BirthCountNumBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.GestionalAgeNumBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.EhrRusNoterddv83Label);
            this.Controls.Add(this.EhrRusNoterddv83VCLibLinkBox);
            this.Controls.Add(this.ChildCountLabel);
            this.Controls.Add(this.ChildCountAKUZNumBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(530, 83);
            this.MinimumSize = new System.Drawing.Size(530, 83);
            this.Name = "CdaSectionLabodeliShortForm";
            this.Size = new System.Drawing.Size(530, 83);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Auto Code

        /// <summary>
        /// This container is released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        //UI Controls
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusNoterddv83VCLibLinkBox;
        private PriteTra.UI.AKUZNumBox ChildCountAKUZNumBox;

        //Labels
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label EhrRusNoterddv83Label;
        private System.Windows.Forms.Label ChildCountLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// In the designer, this box and the child and birth count boxes are limited to values from
        /// 0 to 100.
        /// </summary>
        private PriteTra.UI.AKUZNumBox GestionalAgeNumBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.AKUZNumBox BirthCountNumBox;
        private System.Windows.Forms.Label label6;
        private PriteTra.UI.VCLibLinkBox postTypeLinkBox;
        /// <summary>
        /// The designer sets this box to time-only input shown as HH:mm, with no picker button, and
        /// binds it to the separate birth time attribute.
        /// </summary>
        private PriteTra.UI.VCLibDateBox TimeDateBox;
        private PriteTra.UI.VCLibDateBox BirthDateBox;

        #endregion



    }
}
