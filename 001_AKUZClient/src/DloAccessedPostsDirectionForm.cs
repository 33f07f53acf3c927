/*
 * Shows one DLO_ACCESSED_POSTS_DIRECTION record in a fixed-size data form and binds each control
 * to an attribute of that record. InitializeComponent lays the controls out in two group boxes.
 * CustomInitControls then gives each control its data path and connects it. GetRequiredAttributes
 * adds the post's link back to its directions to the attributes the base form requests. On each
 * RefreshData the form either becomes fully read-only in the "Form_ReadOnly" context or disables
 * one group box according to the record's DirectionType, and only then runs the base refresh.
 */
using System.Windows.Forms;
using AKUZ.Entities;

namespace AKUZ.Client {
    public class DloAccessedPostsDirectionForm : AKUZDataForm {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibLinkBox LpuMainVCLibLinkBox;
        private PriteTra.UI.DbcTextBox PostCodeDbcTextBox;
        private PriteTra.UI.DbcTextBox LastNameDbcTextBox;
        private PriteTra.UI.DbcTextBox FirstNameDbcTextBox;
        private PriteTra.UI.DbcTextBox FatherNameDbcTextBox;
        private PriteTra.UI.VCLibLinkBox SpecialityVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox PostTypeVCLibLinkBox;
        private PriteTra.UI.AKUZNumBox CategoryAKUZNumBox;
        private PriteTra.UI.VCLibDateBox BeginAccessDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox EndAccessDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox BeginWorkDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox ExpulsionDateVCLibDateBox;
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
        private System.Windows.Forms.Label BeginWorkDateLabel;
        private System.Windows.Forms.Label ExpulsionDateLabel;
        private System.Windows.Forms.Label DirectionTypeLabel;
        private PriteTra.UI.DbcComboBoxTbl DirectionTypeDbcComboBoxTbl;
        /// <summary>
        /// Holds the current-post fields; setEnabled disables it when DirectionType is 2.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label LastNameLabel2;
        private PriteTra.UI.DbcTextBox LastNameDbcTextBox2;
        private System.Windows.Forms.Label FirstNameLabel2;
        private PriteTra.UI.DbcTextBox FirstNameDbcTextBox2;
        private System.Windows.Forms.Label FatherNameLabel2;
        private PriteTra.UI.DbcTextBox FatherNameDbcTextBox2;
        /// <summary>
        /// Holds the previous-record fields, the expulsion date and the previous post code;
        /// setEnabled disables it when DirectionType is 0.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label PreviousPostCodeLabel;
        private PriteTra.UI.DbcTextBox PreviousPostCodeDbcTextBox;

        /// <summary>
        /// Casting through object means a data object of another runtime type throws
        /// InvalidCastException instead of yielding null.
        /// </summary>
        private DLO_ACCESSED_POSTS_DIRECTION DirectionForInclusionDloAccessedPosts {
            get { return (DLO_ACCESSED_POSTS_DIRECTION)(object)base.DataObjectAtPath; }
        }

        public DloAccessedPostsDirectionForm() {
            InitializeComponent();
        }

        /// <summary>
        /// Every control gets its attribute path before it is passed to Connect. Only the expulsion
        /// date box has ForceEditable turned off here. The designer already marks every other input
        /// ForceReadOnly except the begin and end access date boxes.
        /// </summary>
        protected override void CustomInitControls() {
            LpuMainVCLibLinkBox.SetDataPath(DLO_ACCESSED_POSTS_DIRECTION.sipLpuMain);
            this.Connect(LpuMainVCLibLinkBox);

            PostCodeDbcTextBox.SetDataPath(DLO_ACCESSED_POSTS_DIRECTION.siaPostCode);
            this.Connect(PostCodeDbcTextBox);

            LastNameDbcTextBox.SetDataPath(DLO_ACCESSED_POSTS_DIRECTION.siaLastName);
            this.Connect(LastNameDbcTextBox);

            FirstNameDbcTextBox.SetDataPath(DLO_ACCESSED_POSTS_DIRECTION.siaFirstName);
            this.Connect(FirstNameDbcTextBox);

            FatherNameDbcTextBox.SetDataPath(DLO_ACCESSED_POSTS_DIRECTION.siaFatherName);
            this.Connect(FatherNameDbcTextBox);

            SpecialityVCLibLinkBox.SetDataPath(DLO_ACCESSED_POSTS_DIRECTION.sipSpeciality);
            this.Connect(SpecialityVCLibLinkBox);

            PostTypeVCLibLinkBox.SetDataPath(DLO_ACCESSED_POSTS_DIRECTION.sipPostType);
            this.Connect(PostTypeVCLibLinkBox); 

            CategoryAKUZNumBox.SetDataPath(DLO_ACCESSED_POSTS_DIRECTION.siaCategory);
            this.Connect(CategoryAKUZNumBox);

            BeginAccessDateVCLibDateBox.SetDataPath(DLO_ACCESSED_POSTS_DIRECTION.siaBeginAccessDate);
            this.Connect(BeginAccessDateVCLibDateBox);

            EndAccessDateVCLibDateBox.SetDataPath(DLO_ACCESSED_POSTS_DIRECTION.siaEndAccessDate);
            this.Connect(EndAccessDateVCLibDateBox);

            BeginWorkDateVCLibDateBox.SetDataPath(DLO_ACCESSED_POSTS_DIRECTION.siaBeginWorkDate);
            this.Connect(BeginWorkDateVCLibDateBox);

            ExpulsionDateVCLibDateBox.SetDataPath(DLO_ACCESSED_POSTS_DIRECTION.siaExpulsionDate);
            ExpulsionDateVCLibDateBox.ForceEditable = false;
            this.Connect(ExpulsionDateVCLibDateBox);

            DirectionTypeDbcComboBoxTbl.SetDataPath(DLO_ACCESSED_POSTS_DIRECTION.sichDirectionType);
            this.Connect(DirectionTypeDbcComboBoxTbl);

            FatherNameDbcTextBox2.SetDataPath(DLO_ACCESSED_POSTS_DIRECTION.siaPreviousFatherName);
            this.Connect(FatherNameDbcTextBox2);

            // The previous-referral name and code bindings wrap the attribute in a
            // PriteTra.Expression.Path. The previous father name above passes the attribute directly.
            FirstNameDbcTextBox2.SetDataPath(new PriteTra.Expression.Path(DLO_ACCESSED_POSTS_DIRECTION.siaPreviousFirstName));
            this.Connect(FirstNameDbcTextBox2);

            LastNameDbcTextBox2.SetDataPath(new PriteTra.Expression.Path(DLO_ACCESSED_POSTS_DIRECTION.siaPreviousLastName));
            this.Connect(LastNameDbcTextBox2);

            PreviousPostCodeDbcTextBox.SetDataPath(new PriteTra.Expression.Path(DLO_ACCESSED_POSTS_DIRECTION.siaPreviousPostCode));
            this.Connect(PreviousPostCodeDbcTextBox);
        }

        /// <summary>
        /// Starts from the base collection and appends one two-step path, from the record's sipPost
        /// to that post's sicDloAccessedPostsDirections. The result is the base paths plus this
        /// one.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context) {
            PriteTra.Expression.PathsCollection a = base.GetRequiredAttributes(context);
            a.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[]
            {
                DLO_ACCESSED_POSTS_DIRECTION.sipPost,
                POST.sicDloAccessedPostsDirections
            }));
            return a;
        }

        /// <summary>
        /// In the read-only context setEnabled is skipped, so the group boxes keep their current
        /// Enabled state. In both branches the form's state is set before base.RefreshData runs.
        /// </summary>
        public override void RefreshData() {
            if (this.Context == "Form_ReadOnly") {
                ((PriteTra.UI.BaseForm)this).ForceReadOnly = true;
            }
            else {
                setEnabled();
            }
            base.RefreshData();
        }

        /// <summary>
        /// A null DirectionType leaves both groups as they are. A value of 0 disables groupBox2 and
        /// returns, 2 disables groupBox1, and any other value, such as 1, changes nothing. Nothing
        /// here sets Enabled back to true, so a box disabled on one refresh stays disabled on later
        /// ones.
        /// </summary>
        protected void setEnabled() {
            // IsNull is tested through the ObjectField_ cast before Value is read, so a null
            // DirectionType never reaches the comparison.
            if (!((PriteTra.Common.Fields.ObjectField_)DirectionForInclusionDloAccessedPosts.DirectionType).IsNull
                && DirectionForInclusionDloAccessedPosts.DirectionType.Value == 0) {
                groupBox2.Enabled = false;
                return;
            }
            if (!((PriteTra.Common.Fields.ObjectField_)DirectionForInclusionDloAccessedPosts.DirectionType).IsNull
                && DirectionForInclusionDloAccessedPosts.DirectionType.Value == 2) {
                groupBox1.Enabled = false;
            }
        }

        /// <summary>
        /// Releases the components container only on an explicit dispose, then always lets the base
        /// form clean up.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form's minimum and maximum sizes are both 524 by 442, so it cannot be resized.
        /// Saving is set to SaveBehaviour.None, and the category box is limited to values from 0 to
        /// 100.
        /// </summary>
        private void InitializeComponent() {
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
            this.BeginWorkDateLabel = new System.Windows.Forms.Label();
            this.ExpulsionDateLabel = new System.Windows.Forms.Label();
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
            this.BeginWorkDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ExpulsionDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DirectionTypeLabel = new System.Windows.Forms.Label();
            this.DirectionTypeDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LastNameLabel2 = new System.Windows.Forms.Label();
            this.LastNameDbcTextBox2 = new PriteTra.UI.DbcTextBox();
            this.FirstNameLabel2 = new System.Windows.Forms.Label();
            this.FirstNameDbcTextBox2 = new PriteTra.UI.DbcTextBox();
            this.FatherNameLabel2 = new System.Windows.Forms.Label();
            this.FatherNameDbcTextBox2 = new PriteTra.UI.DbcTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.PreviousPostCodeLabel = new System.Windows.Forms.Label();
            this.PreviousPostCodeDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.Location = new System.Drawing.Point(6, 23);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(34, 13);
            this.LpuMainLabel.TabIndex = 0;
            this.LpuMainLabel.Text = "МО:";
            // 
            // PostCodeLabel
            // 
            this.PostCodeLabel.AutoSize = true;
            this.PostCodeLabel.Location = new System.Drawing.Point(6, 48);
            this.PostCodeLabel.Name = "PostCodeLabel";
            this.PostCodeLabel.Size = new System.Drawing.Size(61, 13);
            this.PostCodeLabel.TabIndex = 2;
            this.PostCodeLabel.Text = "Код врача:";
            // 
            // LastNameLabel
            // 
            this.LastNameLabel.AutoSize = true;
            this.LastNameLabel.Location = new System.Drawing.Point(6, 74);
            this.LastNameLabel.Name = "LastNameLabel";
            this.LastNameLabel.Size = new System.Drawing.Size(59, 13);
            this.LastNameLabel.TabIndex = 6;
            this.LastNameLabel.Text = "Фамилия:";
            // 
            // FirstNameLabel
            // 
            this.FirstNameLabel.AutoSize = true;
            this.FirstNameLabel.Location = new System.Drawing.Point(6, 100);
            this.FirstNameLabel.Name = "FirstNameLabel";
            this.FirstNameLabel.Size = new System.Drawing.Size(32, 13);
            this.FirstNameLabel.TabIndex = 8;
            this.FirstNameLabel.Text = "Имя:";
            // 
            // FatherNameLabel
            // 
            this.FatherNameLabel.AutoSize = true;
            this.FatherNameLabel.Location = new System.Drawing.Point(6, 126);
            this.FatherNameLabel.Name = "FatherNameLabel";
            this.FatherNameLabel.Size = new System.Drawing.Size(57, 13);
            this.FatherNameLabel.TabIndex = 10;
            this.FatherNameLabel.Text = "Отчество:";
            // 
            // SpecialityLabel
            // 
            this.SpecialityLabel.AutoSize = true;
            this.SpecialityLabel.Location = new System.Drawing.Point(6, 152);
            this.SpecialityLabel.Name = "SpecialityLabel";
            this.SpecialityLabel.Size = new System.Drawing.Size(88, 13);
            this.SpecialityLabel.TabIndex = 12;
            this.SpecialityLabel.Text = "Специальность:";
            // 
            // PostTypeLabel
            // 
            this.PostTypeLabel.AutoSize = true;
            this.PostTypeLabel.Location = new System.Drawing.Point(6, 178);
            this.PostTypeLabel.Name = "PostTypeLabel";
            this.PostTypeLabel.Size = new System.Drawing.Size(87, 13);
            this.PostTypeLabel.TabIndex = 14;
            this.PostTypeLabel.Text = "Тип должности:";
            // 
            // CategoryLabel
            // 
            this.CategoryLabel.AutoSize = true;
            this.CategoryLabel.Location = new System.Drawing.Point(322, 48);
            this.CategoryLabel.Name = "CategoryLabel";
            this.CategoryLabel.Size = new System.Drawing.Size(63, 13);
            this.CategoryLabel.TabIndex = 4;
            this.CategoryLabel.Text = "Категория:";
            // 
            // BeginAccessDateLabel
            // 
            this.BeginAccessDateLabel.AutoSize = true;
            this.BeginAccessDateLabel.Location = new System.Drawing.Point(6, 204);
            this.BeginAccessDateLabel.Name = "BeginAccessDateLabel";
            this.BeginAccessDateLabel.Size = new System.Drawing.Size(117, 13);
            this.BeginAccessDateLabel.TabIndex = 16;
            this.BeginAccessDateLabel.Text = "Дата начала доступа:";
            // 
            // EndAccessDateLabel
            // 
            this.EndAccessDateLabel.AutoSize = true;
            this.EndAccessDateLabel.Location = new System.Drawing.Point(6, 230);
            this.EndAccessDateLabel.Name = "EndAccessDateLabel";
            this.EndAccessDateLabel.Size = new System.Drawing.Size(121, 13);
            this.EndAccessDateLabel.TabIndex = 18;
            this.EndAccessDateLabel.Text = "Дата отмены доступа:";
            // 
            // BeginWorkDateLabel
            // 
            this.BeginWorkDateLabel.AutoSize = true;
            this.BeginWorkDateLabel.Location = new System.Drawing.Point(6, 256);
            this.BeginWorkDateLabel.Name = "BeginWorkDateLabel";
            this.BeginWorkDateLabel.Size = new System.Drawing.Size(129, 13);
            this.BeginWorkDateLabel.TabIndex = 20;
            this.BeginWorkDateLabel.Text = "Дата приема на работу:";
            // 
            // ExpulsionDateLabel
            // 
            this.ExpulsionDateLabel.AutoSize = true;
            this.ExpulsionDateLabel.Location = new System.Drawing.Point(6, 100);
            this.ExpulsionDateLabel.Name = "ExpulsionDateLabel";
            this.ExpulsionDateLabel.Size = new System.Drawing.Size(100, 13);
            this.ExpulsionDateLabel.TabIndex = 6;
            this.ExpulsionDateLabel.Text = "Дата исключения:";
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.ForceReadOnly = true;
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(158, 19);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(355, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 1;
            // 
            // PostCodeDbcTextBox
            // 
            this.PostCodeDbcTextBox.ForceReadOnly = true;
            this.PostCodeDbcTextBox.Location = new System.Drawing.Point(158, 45);
            this.PostCodeDbcTextBox.Name = "PostCodeDbcTextBox";
            this.PostCodeDbcTextBox.Size = new System.Drawing.Size(122, 20);
            this.PostCodeDbcTextBox.TabIndex = 3;
            // 
            // LastNameDbcTextBox
            // 
            this.LastNameDbcTextBox.ForceReadOnly = true;
            this.LastNameDbcTextBox.Location = new System.Drawing.Point(158, 71);
            this.LastNameDbcTextBox.Name = "LastNameDbcTextBox";
            this.LastNameDbcTextBox.Size = new System.Drawing.Size(355, 20);
            this.LastNameDbcTextBox.TabIndex = 7;
            // 
            // FirstNameDbcTextBox
            // 
            this.FirstNameDbcTextBox.ForceReadOnly = true;
            this.FirstNameDbcTextBox.Location = new System.Drawing.Point(158, 97);
            this.FirstNameDbcTextBox.Name = "FirstNameDbcTextBox";
            this.FirstNameDbcTextBox.Size = new System.Drawing.Size(355, 20);
            this.FirstNameDbcTextBox.TabIndex = 9;
            // 
            // FatherNameDbcTextBox
            // 
            this.FatherNameDbcTextBox.ForceReadOnly = true;
            this.FatherNameDbcTextBox.Location = new System.Drawing.Point(158, 123);
            this.FatherNameDbcTextBox.Name = "FatherNameDbcTextBox";
            this.FatherNameDbcTextBox.Size = new System.Drawing.Size(355, 20);
            this.FatherNameDbcTextBox.TabIndex = 11;
            // 
            // SpecialityVCLibLinkBox
            // 
            this.SpecialityVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SpecialityVCLibLinkBox.EnteredText = "";
            this.SpecialityVCLibLinkBox.ForceReadOnly = true;
            this.SpecialityVCLibLinkBox.Location = new System.Drawing.Point(158, 149);
            this.SpecialityVCLibLinkBox.Name = "SpecialityVCLibLinkBox";
            this.SpecialityVCLibLinkBox.Size = new System.Drawing.Size(355, 20);
            this.SpecialityVCLibLinkBox.TabIndex = 13;
            // 
            // PostTypeVCLibLinkBox
            // 
            this.PostTypeVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostTypeVCLibLinkBox.EnteredText = "";
            this.PostTypeVCLibLinkBox.ForceReadOnly = true;
            this.PostTypeVCLibLinkBox.Location = new System.Drawing.Point(158, 175);
            this.PostTypeVCLibLinkBox.Name = "PostTypeVCLibLinkBox";
            this.PostTypeVCLibLinkBox.Size = new System.Drawing.Size(355, 20);
            this.PostTypeVCLibLinkBox.TabIndex = 15;
            // 
            // CategoryAKUZNumBox
            // 
            this.CategoryAKUZNumBox.Editing = false;
            this.CategoryAKUZNumBox.ForceReadOnly = true;
            this.CategoryAKUZNumBox.Location = new System.Drawing.Point(391, 45);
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
            this.CategoryAKUZNumBox.Size = new System.Drawing.Size(122, 20);
            this.CategoryAKUZNumBox.TabIndex = 5;
            // 
            // BeginAccessDateVCLibDateBox
            // 
            this.BeginAccessDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BeginAccessDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BeginAccessDateVCLibDateBox.Location = new System.Drawing.Point(158, 201);
            this.BeginAccessDateVCLibDateBox.Name = "BeginAccessDateVCLibDateBox";
            this.BeginAccessDateVCLibDateBox.Size = new System.Drawing.Size(122, 20);
            this.BeginAccessDateVCLibDateBox.TabIndex = 17;
            // 
            // EndAccessDateVCLibDateBox
            // 
            this.EndAccessDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EndAccessDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.EndAccessDateVCLibDateBox.Location = new System.Drawing.Point(158, 227);
            this.EndAccessDateVCLibDateBox.Name = "EndAccessDateVCLibDateBox";
            this.EndAccessDateVCLibDateBox.Size = new System.Drawing.Size(122, 20);
            this.EndAccessDateVCLibDateBox.TabIndex = 19;
            // 
            // BeginWorkDateVCLibDateBox
            // 
            this.BeginWorkDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BeginWorkDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.BeginWorkDateVCLibDateBox.ForceReadOnly = true;
            this.BeginWorkDateVCLibDateBox.Location = new System.Drawing.Point(158, 253);
            this.BeginWorkDateVCLibDateBox.Name = "BeginWorkDateVCLibDateBox";
            this.BeginWorkDateVCLibDateBox.Size = new System.Drawing.Size(122, 20);
            this.BeginWorkDateVCLibDateBox.TabIndex = 21;
            // 
            // ExpulsionDateVCLibDateBox
            // 
            this.ExpulsionDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ExpulsionDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ExpulsionDateVCLibDateBox.Location = new System.Drawing.Point(158, 97);
            this.ExpulsionDateVCLibDateBox.Name = "ExpulsionDateVCLibDateBox";
            this.ExpulsionDateVCLibDateBox.Size = new System.Drawing.Size(122, 20);
            this.ExpulsionDateVCLibDateBox.TabIndex = 7;
            // 
            // DirectionTypeLabel
            // 
            this.DirectionTypeLabel.AutoSize = true;
            this.DirectionTypeLabel.Location = new System.Drawing.Point(9, 11);
            this.DirectionTypeLabel.Name = "DirectionTypeLabel";
            this.DirectionTypeLabel.Size = new System.Drawing.Size(98, 13);
            this.DirectionTypeLabel.TabIndex = 0;
            this.DirectionTypeLabel.Text = "Тип направления:";
            // 
            // DirectionTypeDbcComboBoxTbl
            // 
            this.DirectionTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DirectionTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DirectionTypeDbcComboBoxTbl.ForceReadOnly = true;
            this.DirectionTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.DirectionTypeDbcComboBoxTbl.Location = new System.Drawing.Point(161, 8);
            this.DirectionTypeDbcComboBoxTbl.Name = "DirectionTypeDbcComboBoxTbl";
            this.DirectionTypeDbcComboBoxTbl.Size = new System.Drawing.Size(176, 21);
            this.DirectionTypeDbcComboBoxTbl.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LpuMainLabel);
            this.groupBox1.Controls.Add(this.LpuMainVCLibLinkBox);
            this.groupBox1.Controls.Add(this.PostCodeLabel);
            this.groupBox1.Controls.Add(this.PostCodeDbcTextBox);
            this.groupBox1.Controls.Add(this.LastNameLabel);
            this.groupBox1.Controls.Add(this.LastNameDbcTextBox);
            this.groupBox1.Controls.Add(this.BeginWorkDateVCLibDateBox);
            this.groupBox1.Controls.Add(this.FirstNameLabel);
            this.groupBox1.Controls.Add(this.BeginWorkDateLabel);
            this.groupBox1.Controls.Add(this.FirstNameDbcTextBox);
            this.groupBox1.Controls.Add(this.FatherNameLabel);
            this.groupBox1.Controls.Add(this.FatherNameDbcTextBox);
            this.groupBox1.Controls.Add(this.EndAccessDateVCLibDateBox);
            this.groupBox1.Controls.Add(this.SpecialityLabel);
            this.groupBox1.Controls.Add(this.EndAccessDateLabel);
            this.groupBox1.Controls.Add(this.SpecialityVCLibLinkBox);
            this.groupBox1.Controls.Add(this.BeginAccessDateVCLibDateBox);
            this.groupBox1.Controls.Add(this.PostTypeLabel);
            this.groupBox1.Controls.Add(this.BeginAccessDateLabel);
            this.groupBox1.Controls.Add(this.PostTypeVCLibLinkBox);
            this.groupBox1.Controls.Add(this.CategoryAKUZNumBox);
            this.groupBox1.Controls.Add(this.CategoryLabel);
            this.groupBox1.Location = new System.Drawing.Point(3, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(519, 279);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Данные врача:";
            // 
            // LastNameLabel2
            // 
            this.LastNameLabel2.AutoSize = true;
            this.LastNameLabel2.Location = new System.Drawing.Point(6, 22);
            this.LastNameLabel2.Name = "LastNameLabel2";
            this.LastNameLabel2.Size = new System.Drawing.Size(59, 13);
            this.LastNameLabel2.TabIndex = 0;
            this.LastNameLabel2.Text = "Фамилия:";
            // 
            // LastNameDbcTextBox2
            // 
            this.LastNameDbcTextBox2.ForceReadOnly = true;
            this.LastNameDbcTextBox2.Location = new System.Drawing.Point(158, 19);
            this.LastNameDbcTextBox2.Name = "LastNameDbcTextBox2";
            this.LastNameDbcTextBox2.Size = new System.Drawing.Size(355, 20);
            this.LastNameDbcTextBox2.TabIndex = 1;
            // 
            // FirstNameLabel2
            // 
            this.FirstNameLabel2.AutoSize = true;
            this.FirstNameLabel2.Location = new System.Drawing.Point(6, 48);
            this.FirstNameLabel2.Name = "FirstNameLabel2";
            this.FirstNameLabel2.Size = new System.Drawing.Size(32, 13);
            this.FirstNameLabel2.TabIndex = 2;
            this.FirstNameLabel2.Text = "Имя:";
            // 
            // FirstNameDbcTextBox2
            // 
            this.FirstNameDbcTextBox2.ForceReadOnly = true;
            this.FirstNameDbcTextBox2.Location = new System.Drawing.Point(158, 45);
            this.FirstNameDbcTextBox2.Name = "FirstNameDbcTextBox2";
            this.FirstNameDbcTextBox2.Size = new System.Drawing.Size(355, 20);
            this.FirstNameDbcTextBox2.TabIndex = 3;
            // 
            // FatherNameLabel2
            // 
            this.FatherNameLabel2.AutoSize = true;
            this.FatherNameLabel2.Location = new System.Drawing.Point(6, 74);
            this.FatherNameLabel2.Name = "FatherNameLabel2";
            this.FatherNameLabel2.Size = new System.Drawing.Size(57, 13);
            this.FatherNameLabel2.TabIndex = 4;
            this.FatherNameLabel2.Text = "Отчество:";
            // 
            // FatherNameDbcTextBox2
            // 
            this.FatherNameDbcTextBox2.ForceReadOnly = true;
            this.FatherNameDbcTextBox2.Location = new System.Drawing.Point(158, 71);
            this.FatherNameDbcTextBox2.Name = "FatherNameDbcTextBox2";
            this.FatherNameDbcTextBox2.Size = new System.Drawing.Size(355, 20);
            this.FatherNameDbcTextBox2.TabIndex = 5;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.PreviousPostCodeLabel);
            this.groupBox2.Controls.Add(this.PreviousPostCodeDbcTextBox);
            this.groupBox2.Controls.Add(this.LastNameLabel2);
            this.groupBox2.Controls.Add(this.ExpulsionDateLabel);
            this.groupBox2.Controls.Add(this.LastNameDbcTextBox2);
            this.groupBox2.Controls.Add(this.FirstNameLabel2);
            this.groupBox2.Controls.Add(this.FatherNameDbcTextBox2);
            this.groupBox2.Controls.Add(this.ExpulsionDateVCLibDateBox);
            this.groupBox2.Controls.Add(this.FirstNameDbcTextBox2);
            this.groupBox2.Controls.Add(this.FatherNameLabel2);
            this.groupBox2.Location = new System.Drawing.Point(5, 320);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(519, 123);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Данные предыдущего направления:";
            // 
            // PreviousPostCodeLabel
            // 
            this.PreviousPostCodeLabel.AutoSize = true;
            this.PreviousPostCodeLabel.Location = new System.Drawing.Point(286, 100);
            this.PreviousPostCodeLabel.Name = "PreviousPostCodeLabel";
            this.PreviousPostCodeLabel.Size = new System.Drawing.Size(61, 13);
            this.PreviousPostCodeLabel.TabIndex = 8;
            this.PreviousPostCodeLabel.Text = "Код врача:";
            // 
            // PreviousPostCodeDbcTextBox
            // 
            this.PreviousPostCodeDbcTextBox.ForceReadOnly = true;
            this.PreviousPostCodeDbcTextBox.Location = new System.Drawing.Point(391, 97);
            this.PreviousPostCodeDbcTextBox.Name = "PreviousPostCodeDbcTextBox";
            this.PreviousPostCodeDbcTextBox.Size = new System.Drawing.Size(122, 20);
            this.PreviousPostCodeDbcTextBox.TabIndex = 9;
            // 
            // DloAccessedPostsDirectionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DirectionTypeLabel);
            this.Controls.Add(this.DirectionTypeDbcComboBoxTbl);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.None;
            this.MaximumSize = new System.Drawing.Size(524, 442);
            this.MinimumSize = new System.Drawing.Size(524, 442);
            this.Name = "DloAccessedPostsDirectionForm";
            this.Size = new System.Drawing.Size(524, 442);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
