/*
 * Binds a form to a COMISSION_LINK_POST object so a user can edit its speciality, its resource and
 * its permission bits. CustomInitControls attaches each control to a data path and connects it to
 * the form. The first RefreshData call picks the Room or Post radio button from the type of the
 * stored resource. It then rebuilds the resource box's hidden filter through the radio handler,
 * which limits choices to the commission's branch and to the selected resource type.
 * GetRequiredAttributes asks for the commission's branch path that this filter reads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Utils;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.Factories;
using PriteTra.UI.Reporting;
using PriteTra.UI.Helpers;
using PriteTra.UI.ListEdit;
using PriteTra.UI.Repository;
using PriteTra.UI.Services;
using PriteTra.UI.Services.Documents;
using PriteTra.UI.ObjectExplorer;
using PriteTra.UI.DataGridFilters;
using PriteTra.Common;
using PriteTra.Expression;

using AKUZ.Entities;
using AKUZ.Common;
using AKUZ.Client.Common;
using PriteTra.Translators;
using VisualControls;
using PriteTra.UI.Operations;

namespace AKUZ.Client {
    /// <summary>
    /// Форма связи комиссии и должности/кабинета
    /// </summary>
    public class ComissionLinkPostForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.VCLibLinkBox SpecialityVCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private System.Windows.Forms.Label SpecialityLabel;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.RadioButton RoomRadioButton;
        private System.Windows.Forms.RadioButton PostRadioButton;
        private PriteTra.UI.DbcBitCheckedListBox PermissiondbcBitCheckedListBox;

        /// <summary>
        /// Флаг первого обновления, для инициализации кабинет/должность
        /// </summary>
        bool firstRefresh = true;
        #region ComissionLinkPost property
        /// <summary>
        /// Обертка для DataObject
        /// </summary>
        AKUZ.Entities.COMISSION_LINK_POST ComissionLinkPost {
            // The explicit cast throws InvalidCastException if the bound object is of another
            // type; a null object passes through as null.
            get { return (AKUZ.Entities.COMISSION_LINK_POST)this.DataObjectAtPath; }
        }
        #endregion
        #region ComissionLinkPostForm methods
        /// <summary>
        /// ComissionLinkPostForm constructor
        /// </summary>
        public ComissionLinkPostForm() : base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Переопределенный метод нициализации элементов управления
        /// </summary>
        protected override void CustomInitControls()
        {
            this.SpecialityVCLibLinkBox.SetDataPath(AKUZ.Entities.COMISSION_LINK_POST.sipSpeciality);
            this.Connect(this.SpecialityVCLibLinkBox);
            this.PostVCLibLinkBox.SetDataPath(AKUZ.Entities.COMISSION_LINK_POST.sipResource);
            // Resources whose division's branch belongs to the LpuMain in LocalConfiguration are
            // given as the preferred filter; the hidden filter is set separately in the radio
            // handler.
            this.PostVCLibLinkBox.PreferredFilter = new PriteTra.Expression.Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain),
                new BaseObjectOperand(AKUZ.Entities.LocalConfiguration.LpuMain, null));
            this.Connect(this.PostVCLibLinkBox);
            this.PermissiondbcBitCheckedListBox.SetDataPath(AKUZ.Entities.COMISSION_LINK_POST.sichPermission);
            this.Connect(this.PermissiondbcBitCheckedListBox);
        }
        
        /// <summary>
        /// Обновление информации на форме
        /// </summary>
        public override void RefreshData()
        {
            // This runs only on the first refresh of a saved object that has a resource: a ROOM
            // selects Room, and any other resource type selects Post. New objects keep the
            // designer default, which is Post.
            if (!ComissionLinkPost.IsNew && ComissionLinkPost.Resource != null && firstRefresh)
            {
                // Setting Checked raises CheckedChanged only when the state changes; the filter
                // is also rebuilt explicitly below.
                if (ComissionLinkPost.Resource is ROOM)
                    RoomRadioButton.Checked = true;
                else PostRadioButton.Checked = true;
            }
            // The handler reads ExaminationComission.Branch, so it runs only when a commission is
            // set. The firstRefresh guard keeps later refreshes from overriding the user's radio
            // choice.
            if (firstRefresh && ComissionLinkPost.ExaminationComission != null)
                PostRadioButton_CheckedChanged(this, EventArgs.Empty);
            firstRefresh = false;
            base.RefreshData();
        }

        /// <inheritdoc />
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PathsCollection result = base.GetRequiredAttributes(context);
            // This adds the commission-to-branch path so that ExaminationComission.Branch, which
            // the resource filter uses, is available.
            result.Add(new Path(AKUZ.Entities.COMISSION_LINK_POST.sipExaminationComission, AKUZ.Entities.EXAMINATION_COMISSION.sipBranch,
                AKUZ.Entities.BRANCH.sipLpuMain));
            return result;
        }

        /// <summary>
        /// Both radio buttons share this handler. Switching between them unchecks one and checks
        /// the other, so the filter is rebuilt twice per switch with the same result.
        /// </summary>
        private void PostRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            Criteria criteria = new Criteria();
            criteria.Add(new PriteTra.Expression.Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch), new BaseObjectOperand(ComissionLinkPost.ExaminationComission.Branch, null)));
            // Only two resource kinds exist here: Room matches the ROOM type ID, and any other
            // state falls back to POST.
            if (RoomRadioButton.Checked)
            {
                criteria.Add(new PriteTra.Expression.Criterion(BaseObject.SSObjectTypeID, new ConstOperand("AKUZ.ROOM"), CriterionOperator.Like));
            }
            else
            {
                criteria.Add(new PriteTra.Expression.Criterion(BaseObject.SSObjectTypeID, new ConstOperand("AKUZ.POST"), CriterionOperator.Like));
            }

            // Assigning replaces the whole hidden filter, and RefreshData then reloads the box's
            // choices under it.
            this.PostVCLibLinkBox.HiddenFilter = criteria;
            this.PostVCLibLinkBox.RefreshData();
        } 
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Designer layout code. Both radio buttons are wired to the same handler, and Post starts
        /// checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.SpecialityLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.SpecialityVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.RoomRadioButton = new System.Windows.Forms.RadioButton();
            this.PostRadioButton = new System.Windows.Forms.RadioButton();
            this.PermissiondbcBitCheckedListBox = new PriteTra.UI.DbcBitCheckedListBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // SpecialityLabel
            // 
            this.SpecialityLabel.AutoSize = true;
            this.SpecialityLabel.Location = new System.Drawing.Point(6, 8);
            this.SpecialityLabel.Name = "SpecialityLabel";
            this.SpecialityLabel.Size = new System.Drawing.Size(85, 13);
            this.SpecialityLabel.TabIndex = 0;
            this.SpecialityLabel.Text = "Специальность";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(6, 60);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(43, 13);
            this.PostLabel.TabIndex = 2;
            this.PostLabel.Text = "Ресурс";
            // 
            // SpecialityVCLibLinkBox
            // 
            this.SpecialityVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SpecialityVCLibLinkBox.EnteredText = "";
            this.SpecialityVCLibLinkBox.Location = new System.Drawing.Point(100, 6);
            this.SpecialityVCLibLinkBox.Name = "SpecialityVCLibLinkBox";
            this.SpecialityVCLibLinkBox.Size = new System.Drawing.Size(387, 20);
            this.SpecialityVCLibLinkBox.TabIndex = 0;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(100, 58);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(387, 20);
            this.PostVCLibLinkBox.TabIndex = 3;
            // 
            // RoomRadioButton
            // 
            this.RoomRadioButton.AutoSize = true;
            this.RoomRadioButton.Location = new System.Drawing.Point(420, 37);
            this.RoomRadioButton.Name = "RoomRadioButton";
            this.RoomRadioButton.Size = new System.Drawing.Size(67, 17);
            this.RoomRadioButton.TabIndex = 2;
            this.RoomRadioButton.Text = "Кабинет";
            this.RoomRadioButton.UseVisualStyleBackColor = true;
            this.RoomRadioButton.CheckedChanged += new System.EventHandler(this.PostRadioButton_CheckedChanged);
            // 
            // PostRadioButton
            // 
            this.PostRadioButton.AutoSize = true;
            this.PostRadioButton.Checked = true;
            this.PostRadioButton.Location = new System.Drawing.Point(331, 37);
            this.PostRadioButton.Name = "PostRadioButton";
            this.PostRadioButton.Size = new System.Drawing.Size(83, 17);
            this.PostRadioButton.TabIndex = 1;
            this.PostRadioButton.TabStop = true;
            this.PostRadioButton.Text = "Должность";
            this.PostRadioButton.UseVisualStyleBackColor = true;
            this.PostRadioButton.CheckedChanged += new System.EventHandler(this.PostRadioButton_CheckedChanged);
            // 
            // PermissiondbcBitCheckedListBox
            // 
            this.PermissiondbcBitCheckedListBox.CheckOnClick = true;
            this.PermissiondbcBitCheckedListBox.ColumnWidth = 230;
            this.PermissiondbcBitCheckedListBox.FormattingEnabled = true;
            this.PermissiondbcBitCheckedListBox.ItemsList = null;
            this.PermissiondbcBitCheckedListBox.Location = new System.Drawing.Point(100, 84);
            this.PermissiondbcBitCheckedListBox.MultiColumn = true;
            this.PermissiondbcBitCheckedListBox.Name = "PermissiondbcBitCheckedListBox";
            this.PermissiondbcBitCheckedListBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PermissiondbcBitCheckedListBox.Size = new System.Drawing.Size(387, 64);
            this.PermissiondbcBitCheckedListBox.TabIndex = 4;
            // 
            // ComissionLinkPostForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PermissiondbcBitCheckedListBox);
            this.Controls.Add(this.RoomRadioButton);
            this.Controls.Add(this.PostRadioButton);
            this.Controls.Add(this.SpecialityLabel);
            this.Controls.Add(this.SpecialityVCLibLinkBox);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(490, 153);
            this.Name = "ComissionLinkPostForm";
            this.Size = new System.Drawing.Size(490, 153);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
