/*
 * Shows and edits one DLO_ACCESSED_POSTS record on a fixed-size 528 by 321 panel derived from
 * AKUZDataForm. The constructor builds the controls through InitializeComponent. The
 * CustomInitControls override then binds each input to one member path of the entity and registers
 * it with Connect, so the base form handles reading and writing the values. Which fields the user
 * may change is set in the designer code, not in the binding step.
 */
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class DloAccessedPostsForm : AKUZDataForm
    {
        #region Конструкторы

        public DloAccessedPostsForm()
            : base()
        {
            // InitializeComponent creates every control field, and CustomInitControls dereferences
            // those fields, so the bindings only work once this call has run.
            InitializeComponent();
        }

        #endregion

        #region Служебные свойства

        private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.DbcTextBox PostCodeDbcTextBox;
        private PriteTra.UI.DbcTextBox LastNameDbcTextBox;
        private PriteTra.UI.DbcTextBox FirstNameDbcTextBox;
        private PriteTra.UI.DbcTextBox FatherNameDbcTextBox;
        private PriteTra.UI.VCLibLinkBox SpecialityVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox PostTypeVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox CategoryAKUZNumBox;
        private PriteTra.UI.VCLibDateBox BeginAccessDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox EndAccessDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox UpdateInfoDateVCLibDateBox;
        private System.Windows.Forms.Label LpuMainLabel;
        private System.Windows.Forms.Label PostCodeLabel;
        private System.Windows.Forms.Label LastNameLabel;
        private System.Windows.Forms.Label FirstNameLabel;
        private System.Windows.Forms.Label FatherNameLabel;
        private System.Windows.Forms.Label SpecialityLabel;
        private System.Windows.Forms.Label PostTypeLabel;
        private System.Windows.Forms.Label CategoryLabel;
        private System.Windows.Forms.Label BeginAccessDateLabel;
        private System.Windows.Forms.Label EndAccessDateLabel;
        private System.Windows.Forms.Label UpdateInfoDateLabel;
        private PriteTra.UI.VCLibDateBox BeginWorkDatevcLibDateBox;
        private System.Windows.Forms.Label label1;
        private PriteTra.UI.VCLibDateBox CertificateDatevcLibDateBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.AKUZMaskedTextBox SnilsTextBox;
        public System.Windows.Forms.Label label13;
        private PriteTra.UI.VCLibLinkBox EhrRus7pjsam6gjmLinkBox;
        public System.Windows.Forms.Label label17;

        private DLO_ACCESSED_POSTS DloAccessedPosts
        {
            // Casts whatever object the base form holds at its data path. A null there yields
            // null, while an object of another type throws InvalidCastException.
            get { return (DLO_ACCESSED_POSTS)this.DataObjectAtPath; }
        }

        #endregion

        /// <summary>
        /// Every control goes through the same two steps: SetDataPath with a DLO_ACCESSED_POSTS
        /// member, then Connect. A new field needs both steps, plus its creation and a Controls.Add
        /// call in InitializeComponent. The designer marks the MO, post code, speciality, post type
        /// and update date boxes ForceReadOnly, so binding them here does not make them editable.
        /// </summary>
        protected override void CustomInitControls()
        {
            LpuMainVCLibLinkBox.SetDataPath(DLO_ACCESSED_POSTS.sipLpuMain);
            Connect(LpuMainVCLibLinkBox);
            PostCodeDbcTextBox.SetDataPath(DLO_ACCESSED_POSTS.siaPostCode);
            Connect(PostCodeDbcTextBox);
            LastNameDbcTextBox.SetDataPath(DLO_ACCESSED_POSTS.siaLastName);
            Connect(LastNameDbcTextBox);
            FirstNameDbcTextBox.SetDataPath(DLO_ACCESSED_POSTS.siaFirstName);
            Connect(FirstNameDbcTextBox);
            FatherNameDbcTextBox.SetDataPath(DLO_ACCESSED_POSTS.siaFatherName);
            Connect(FatherNameDbcTextBox);
            SpecialityVCLibLinkBox.SetDataPath(DLO_ACCESSED_POSTS.sipSpeciality);
            Connect(SpecialityVCLibLinkBox);
            PostTypeVCLibLinkBox.SetDataPath(DLO_ACCESSED_POSTS.sipPostType);
            Connect(PostTypeVCLibLinkBox);
            EhrRus7pjsam6gjmLinkBox.SetDataPath(DLO_ACCESSED_POSTS.sipEhrRus7pjsam6gjm);
            Connect(EhrRus7pjsam6gjmLinkBox);
            // The designer limits this number box to the range 0 to 100 through its MinValue and
            // MaxValue settings.
            CategoryAKUZNumBox.SetDataPath(DLO_ACCESSED_POSTS.siaCategory);
            Connect(CategoryAKUZNumBox);
            BeginAccessDateVCLibDateBox.SetDataPath(DLO_ACCESSED_POSTS.siaBeginAccessDate);
            Connect(BeginAccessDateVCLibDateBox);
            EndAccessDateVCLibDateBox.SetDataPath(DLO_ACCESSED_POSTS.siaEndAccessDate);
            Connect(EndAccessDateVCLibDateBox);
            UpdateInfoDateVCLibDateBox.SetDataPath(DLO_ACCESSED_POSTS.siaUpdateInfoDate);
            Connect(UpdateInfoDateVCLibDateBox);
            BeginWorkDatevcLibDateBox.SetDataPath(DLO_ACCESSED_POSTS.siaBeginWorkDate);
            Connect(BeginWorkDatevcLibDateBox);
            CertificateDatevcLibDateBox.SetDataPath(DLO_ACCESSED_POSTS.siaCertificateDate);
            Connect(CertificateDatevcLibDateBox);
            // Unlike the other bindings, the SNILS path is passed wrapped in a
            // PriteTra.Expression.Path, while every other control takes the DLO_ACCESSED_POSTS path
            // member directly.
            SnilsTextBox.SetDataPath(new PriteTra.Expression.Path(DLO_ACCESSED_POSTS.siaSnils));
            // The designer gives this box the mask "999-999-999 99", so the value is entered as
            // eleven digits in groups of 3, 3, 3 and 2.
            Connect(SnilsTextBox);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only during a managed dispose and only when a container
            // exists. base.Dispose runs afterwards in every case for the inherited cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.PostCodeLabel = new System.Windows.Forms.Label();
            this.LastNameLabel = new System.Windows.Forms.Label();
            this.FirstNameLabel = new System.Windows.Forms.Label();
            this.FatherNameLabel = new System.Windows.Forms.Label();
            this.SpecialityLabel = new System.Windows.Forms.Label();
            this.PostTypeLabel = new System.Windows.Forms.Label();
            this.CategoryLabel = new System.Windows.Forms.Label();
            this.BeginAccessDateLabel = new System.Windows.Forms.Label();
            this.EndAccessDateLabel = new System.Windows.Forms.Label();
            this.UpdateInfoDateLabel = new System.Windows.Forms.Label();
            this.LpuMainVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PostCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.LastNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FirstNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.FatherNameDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.SpecialityVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PostTypeVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CategoryAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.BeginAccessDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EndAccessDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.UpdateInfoDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.BeginWorkDatevcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CertificateDatevcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SnilsTextBox = new PriteTra.UI.AKUZMaskedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.EhrRus7pjsam6gjmLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label17 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.Location = new System.Drawing.Point(12, 11);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(27, 13);
            this.LpuMainLabel.TabIndex = 0;
            this.LpuMainLabel.Text = "МО:";
            this.PostCodeLabel.AutoSize = true;
            this.PostCodeLabel.Location = new System.Drawing.Point(12, 36);
            this.PostCodeLabel.Name = "PostCodeLabel";
            this.PostCodeLabel.Size = new System.Drawing.Size(61, 13);
            this.PostCodeLabel.TabIndex = 2;
            this.PostCodeLabel.Text = "Код врача:";
            this.LastNameLabel.AutoSize = true;
            this.LastNameLabel.Location = new System.Drawing.Point(12, 61);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(59, 13);
            this.LastNameLabel.TabIndex = 4;
            this.LastNameLabel.Text = "Фамилия:";
            this.FirstNameLabel.AutoSize = true;
            this.FirstNameLabel.Location = new System.Drawing.Point(12, 86);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new System.Drawing.Size(32, 13);
            this.FirstNameLabel.TabIndex = 6;
            this.FirstNameLabel.Text = "Имя:";
            this.FatherNameLabel.AutoSize = true;
            this.FatherNameLabel.Location = new System.Drawing.Point(12, 111);
            this.FatherNameLabel.Name = "FatherNameLabel";
            this.FatherNameLabel.Size = new System.Drawing.Size(57, 13);
            this.FatherNameLabel.TabIndex = 8;
            this.FatherNameLabel.Text = "Отчество:";
            this.SpecialityLabel.AutoSize = true;
            this.SpecialityLabel.Location = new System.Drawing.Point(12, 136);
            this.SpecialityLabel.Name = "SpecialityLabel";
            this.SpecialityLabel.Size = new System.Drawing.Size(88, 13);
            this.SpecialityLabel.TabIndex = 10;
            this.SpecialityLabel.Text = "Специальность:";
            this.PostTypeLabel.AutoSize = true;
            this.PostTypeLabel.Location = new System.Drawing.Point(12, 161);
            this.PostTypeLabel.Name = "PostTypeLabel";
            this.PostTypeLabel.Size = new System.Drawing.Size(87, 13);
            this.PostTypeLabel.TabIndex = 12;
            this.PostTypeLabel.Text = "Тип должности:";
            this.CategoryLabel.AutoSize = true;
            this.CategoryLabel.Location = new System.Drawing.Point(370, 36);
            this.CategoryLabel.Name = "CategoryLabel";
            this.CategoryLabel.Size = new System.Drawing.Size(63, 13);
            this.CategoryLabel.TabIndex = 14;
            this.CategoryLabel.Text = "Категория:";
            this.BeginAccessDateLabel.AutoSize = true;
            this.BeginAccessDateLabel.Location = new System.Drawing.Point(12, 216);
            this.BeginAccessDateLabel.Name = "BeginAccessDateLabel";
            this.BeginAccessDateLabel.Size = new System.Drawing.Size(90, 13);
            this.BeginAccessDateLabel.TabIndex = 16;
            this.BeginAccessDateLabel.Text = "Начало доступа:";
            this.EndAccessDateLabel.AutoSize = true;
            this.EndAccessDateLabel.Location = new System.Drawing.Point(12, 241);
            this.EndAccessDateLabel.Name = "EndAccessDateLabel";
            this.EndAccessDateLabel.Size = new System.Drawing.Size(108, 13);
            this.EndAccessDateLabel.TabIndex = 18;
            this.EndAccessDateLabel.Text = "Окончание доступа:";
            this.UpdateInfoDateLabel.AutoSize = true;
            this.UpdateInfoDateLabel.Location = new System.Drawing.Point(303, 216);
            this.UpdateInfoDateLabel.Name = "UpdateInfoDateLabel";
            this.UpdateInfoDateLabel.Size = new System.Drawing.Size(99, 13);
            this.UpdateInfoDateLabel.TabIndex = 20;
            this.UpdateInfoDateLabel.Text = "Дата обновления:";
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.ForceReadOnly = true;
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(158, 10);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(360, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 0;
            this.PostCodeDbcTextBox.ForceReadOnly = true;
            this.PostCodeDbcTextBox.Location = new System.Drawing.Point(158, 35);
            this.PostCodeDbcTextBox.Name = "PostCodeDbcTextBox";
            this.PostCodeDbcTextBox.Size = new System.Drawing.Size(79, 20);
            this.PostCodeDbcTextBox.TabIndex = 1;
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(158, 60);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(360, 20);
            this.LastNameDbcTextBox.TabIndex = 3;
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(158, 85);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(360, 20);
            this.FirstNameDbcTextBox.TabIndex = 4;
            this.FatherNameDbcTextBox.Location = new System.Drawing.Point(158, 110);
            this.FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
            this.FatherNameDbcTextBox.Size = new System.Drawing.Size(360, 20);
            this.FatherNameDbcTextBox.TabIndex = 5;
            this.SpecialityVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SpecialityVCLibLinkBox.EnteredText = "";
            this.SpecialityVCLibLinkBox.ForceReadOnly = true;
            this.SpecialityVCLibLinkBox.Location = new System.Drawing.Point(158, 135);
            this.SpecialityVCLibLinkBox.Name = "SpecialityVCLibLinkBox";
            this.SpecialityVCLibLinkBox.Size = new System.Drawing.Size(360, 20);
            this.SpecialityVCLibLinkBox.TabIndex = 6;
            this.PostTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostTypeVCLibLinkBox.EnteredText = "";
            this.PostTypeVCLibLinkBox.ForceReadOnly = true;
            this.PostTypeVCLibLinkBox.Location = new System.Drawing.Point(158, 160);
            this.PostTypeVCLibLinkBox.Name = "PostTypeVCLibLinkBox";
            this.PostTypeVCLibLinkBox.Size = new System.Drawing.Size(360, 20);
            this.PostTypeVCLibLinkBox.TabIndex = 7;
            this.CategoryAKUZNumBox.Editing = false;
            this.CategoryAKUZNumBox.Location = new System.Drawing.Point(439, 35);
            this.CategoryAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.CategoryAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CategoryAKUZNumBox.Name = "CategoryAKUZNumBox";
            this.CategoryAKUZNumBox.Size = new System.Drawing.Size(79, 20);
            this.CategoryAKUZNumBox.TabIndex = 2;
            this.BeginAccessDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BeginAccessDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BeginAccessDateVCLibDateBox.Location = new System.Drawing.Point(158, 215);
            this.BeginAccessDateVCLibDateBox.Name = "BeginAccessDateVCLibDateBox";
            this.BeginAccessDateVCLibDateBox.Size = new System.Drawing.Size(110, 20);
            this.BeginAccessDateVCLibDateBox.TabIndex = 9;
            this.EndAccessDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EndAccessDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.EndAccessDateVCLibDateBox.Location = new System.Drawing.Point(158, 240);
            this.EndAccessDateVCLibDateBox.Name = "EndAccessDateVCLibDateBox";
            this.EndAccessDateVCLibDateBox.Size = new System.Drawing.Size(110, 20);
            this.EndAccessDateVCLibDateBox.TabIndex = 10;
            this.UpdateInfoDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.UpdateInfoDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.UpdateInfoDateVCLibDateBox.ForceReadOnly = true;
            this.UpdateInfoDateVCLibDateBox.Location = new System.Drawing.Point(408, 215);
            this.UpdateInfoDateVCLibDateBox.Name = "UpdateInfoDateVCLibDateBox";
            this.UpdateInfoDateVCLibDateBox.Size = new System.Drawing.Size(110, 20);
            this.UpdateInfoDateVCLibDateBox.TabIndex = 13;
            this.BeginWorkDatevcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BeginWorkDatevcLibDateBox.EditTextInShortDateFromat = true;
            this.BeginWorkDatevcLibDateBox.Location = new System.Drawing.Point(158, 266);
            this.BeginWorkDatevcLibDateBox.Name = "BeginWorkDatevcLibDateBox";
            this.BeginWorkDatevcLibDateBox.Size = new System.Drawing.Size(110, 20);
            this.BeginWorkDatevcLibDateBox.TabIndex = 11;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 267);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Дата приема на работу:";
            this.CertificateDatevcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CertificateDatevcLibDateBox.EditTextInShortDateFromat = true;
            this.CertificateDatevcLibDateBox.Location = new System.Drawing.Point(158, 292);
            this.CertificateDatevcLibDateBox.Name = "CertificateDatevcLibDateBox";
            this.CertificateDatevcLibDateBox.Size = new System.Drawing.Size(110, 20);
            this.CertificateDatevcLibDateBox.TabIndex = 12;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 293);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(145, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "Дата выдачи сертификата:";
            this.SnilsTextBox.Editing = false;
            this.SnilsTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.SnilsTextBox.Location = new System.Drawing.Point(408, 240);
            this.SnilsTextBox.Mask = "999-999-999 99";
            this.SnilsTextBox.Name = "SnilsTextBox";
            this.SnilsTextBox.Size = new System.Drawing.Size(110, 21);
            this.SnilsTextBox.TabIndex = 14;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(354, 242);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 13);
            this.label13.TabIndex = 21;
            this.label13.Text = "СНИЛС:";
            this.EhrRus7pjsam6gjmLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRus7pjsam6gjmLinkBox.EnteredText = "";
            this.EhrRus7pjsam6gjmLinkBox.Location = new System.Drawing.Point(158, 186);
            this.EhrRus7pjsam6gjmLinkBox.Name = "EhrRus7pjsam6gjmLinkBox";
            this.EhrRus7pjsam6gjmLinkBox.Size = new System.Drawing.Size(360, 20);
            this.EhrRus7pjsam6gjmLinkBox.TabIndex = 8;
            this.label17.Location = new System.Drawing.Point(12, 179);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(116, 27);
            this.label17.TabIndex = 42;
            this.label17.Text = "Должности работни-\r\n ков (7PJSAM6GJM)";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EhrRus7pjsam6gjmLinkBox);
            this.Controls.Add(this.SnilsTextBox);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.LpuMainVCLibLinkBox);
            this.Controls.Add(this.PostCodeDbcTextBox);
            this.Controls.Add(this.LastNameDbcTextBox);
            this.Controls.Add(this.FirstNameDbcTextBox);
            this.Controls.Add(this.FatherNameDbcTextBox);
            this.Controls.Add(this.SpecialityVCLibLinkBox);
            this.Controls.Add(this.PostTypeVCLibLinkBox);
            this.Controls.Add(this.CategoryLabel);
            this.Controls.Add(this.CategoryAKUZNumBox);
            this.Controls.Add(this.BeginAccessDateVCLibDateBox);
            this.Controls.Add(this.EndAccessDateVCLibDateBox);
            this.Controls.Add(this.UpdateInfoDateLabel);
            this.Controls.Add(this.CertificateDatevcLibDateBox);
            this.Controls.Add(this.BeginWorkDatevcLibDateBox);
            this.Controls.Add(this.UpdateInfoDateVCLibDateBox);
            this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.PostCodeLabel);
            this.Controls.Add(this.LastNameLabel);
            this.Controls.Add(this.FirstNameLabel);
            this.Controls.Add(this.FatherNameLabel);
            this.Controls.Add(this.SpecialityLabel);
            this.Controls.Add(this.PostTypeLabel);
            this.Controls.Add(this.BeginAccessDateLabel);
            this.Controls.Add(this.EndAccessDateLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label17);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(528, 321);
            this.MinimumSize = new System.Drawing.Size(528, 321);
            this.Name = "DloAccessedPostsForm";
            this.Size = new System.Drawing.Size(528, 321);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
