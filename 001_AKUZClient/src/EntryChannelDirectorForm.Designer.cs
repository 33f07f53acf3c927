using System;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;

namespace AKUZ.Client {
    public class EntryChannelDirectorForm : AKUZDataForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.DirectorTypeLabel = new System.Windows.Forms.Label();
            this.RemoteUserLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.LpuMainLabel = new System.Windows.Forms.Label();
            this.SpecialityLabel = new System.Windows.Forms.Label();
            this.DirectorTypeDbcComboBoxTbl = new DbcComboBoxTbl();
            this.RemoteUserVCLibLinkBox = new VCLibLinkBox();
            this.PostVCLibLinkBox = new VCLibLinkBox();
            this.DivisionVCLibLinkBox = new VCLibLinkBox();
            this.LpuMainVCLibLinkBox = new VCLibLinkBox();
            this.SpecialityVCLibLinkBox = new VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DirectorTypeLabel
            // 
            this.DirectorTypeLabel.AutoSize = true;
            this.DirectorTypeLabel.Location = new System.Drawing.Point(8, 19);
            this.DirectorTypeLabel.Name = "DirectorTypeLabel";
            this.DirectorTypeLabel.Size = new System.Drawing.Size(94, 13);
            this.DirectorTypeLabel.TabIndex = 6;
            this.DirectorTypeLabel.Text = "Тип направителя";
            // 
            // RemoteUserLabel
            // 
            this.RemoteUserLabel.AutoSize = true;
            this.RemoteUserLabel.Location = new System.Drawing.Point(8, 47);
            this.RemoteUserLabel.Name = "RemoteUserLabel";
            this.RemoteUserLabel.Size = new System.Drawing.Size(139, 13);
            this.RemoteUserLabel.TabIndex = 8;
            this.RemoteUserLabel.Text = "Удаленный пользователь";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.Location = new System.Drawing.Point(8, 47);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(65, 13);
            this.PostLabel.TabIndex = 10;
            this.PostLabel.Text = "Должность";
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.AutoSize = true;
            this.DivisionLabel.Location = new System.Drawing.Point(8, 47);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(62, 13);
            this.DivisionLabel.TabIndex = 12;
            this.DivisionLabel.Text = "Отделение";
            // 
            // LpuMainLabel
            // 
            this.LpuMainLabel.AutoSize = true;
            this.LpuMainLabel.Location = new System.Drawing.Point(8, 47);
            this.LpuMainLabel.Name = "LpuMainLabel";
            this.LpuMainLabel.Size = new System.Drawing.Size(24, 13);
            this.LpuMainLabel.TabIndex = 14;
            this.LpuMainLabel.Text = "МО";
            // 
            // SpecialityLabel
            // 
            this.SpecialityLabel.AutoSize = true;
            this.SpecialityLabel.Location = new System.Drawing.Point(8, 47);
            this.SpecialityLabel.Name = "SpecialityLabel";
            this.SpecialityLabel.Size = new System.Drawing.Size(85, 13);
            this.SpecialityLabel.TabIndex = 16;
            this.SpecialityLabel.Text = "Специальность";
            // 
            // DirectorTypeDbcComboBoxTbl
            // 
            this.DirectorTypeDbcComboBoxTbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.DirectorTypeDbcComboBoxTbl.ChoiceAttributeMode = true;
            this.DirectorTypeDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DirectorTypeDbcComboBoxTbl.FormattingEnabled = true;
            this.DirectorTypeDbcComboBoxTbl.Location = new System.Drawing.Point(160, 15);
            this.DirectorTypeDbcComboBoxTbl.Name = "DirectorTypeDbcComboBoxTbl";
            this.DirectorTypeDbcComboBoxTbl.Size = new System.Drawing.Size(224, 21);
            this.DirectorTypeDbcComboBoxTbl.TabIndex = 7;
            this.DirectorTypeDbcComboBoxTbl.OnEdited += new System.EventHandler(this.DirectorTypeDbcComboBoxTbl_OnEdited);
            // 
            // RemoteUserVCLibLinkBox
            // 
            this.RemoteUserVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.RemoteUserVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.RemoteUserVCLibLinkBox.EnteredText = "";
            this.RemoteUserVCLibLinkBox.Location = new System.Drawing.Point(160, 42);
            this.RemoteUserVCLibLinkBox.Name = "RemoteUserVCLibLinkBox";
            this.RemoteUserVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.RemoteUserVCLibLinkBox.TabIndex = 9;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(160, 42);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.PostVCLibLinkBox.TabIndex = 11;
            // 
            // DivisionVCLibLinkBox
            // 
            this.DivisionVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.DivisionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DivisionVCLibLinkBox.EnteredText = "";
            this.DivisionVCLibLinkBox.Location = new System.Drawing.Point(160, 42);
            this.DivisionVCLibLinkBox.Name = "DivisionVCLibLinkBox";
            this.DivisionVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.DivisionVCLibLinkBox.TabIndex = 13;
            // 
            // LpuMainVCLibLinkBox
            // 
            this.LpuMainVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.LpuMainVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LpuMainVCLibLinkBox.EnteredText = "";
            this.LpuMainVCLibLinkBox.Location = new System.Drawing.Point(160, 42);
            this.LpuMainVCLibLinkBox.Name = "LpuMainVCLibLinkBox";
            this.LpuMainVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.LpuMainVCLibLinkBox.TabIndex = 15;
            // 
            // SpecialityVCLibLinkBox
            // 
            this.SpecialityVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.SpecialityVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SpecialityVCLibLinkBox.EnteredText = "";
            this.SpecialityVCLibLinkBox.Location = new System.Drawing.Point(160, 42);
            this.SpecialityVCLibLinkBox.Name = "SpecialityVCLibLinkBox";
            this.SpecialityVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
            this.SpecialityVCLibLinkBox.TabIndex = 17;
            // 
            // EntryChannelDirectorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DirectorTypeLabel);
            this.Controls.Add(this.DirectorTypeDbcComboBoxTbl);
            this.Controls.Add(this.RemoteUserLabel);
            this.Controls.Add(this.RemoteUserVCLibLinkBox);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.DivisionLabel);
            this.Controls.Add(this.DivisionVCLibLinkBox);
            this.Controls.Add(this.LpuMainLabel);
            this.Controls.Add(this.LpuMainVCLibLinkBox);
            this.Controls.Add(this.SpecialityLabel);
            this.Controls.Add(this.SpecialityVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(393, 77);
            this.Name = "EntryChannelDirectorForm";
            this.Size = new System.Drawing.Size(393, 77);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private ENTRY_CHANNEL_DIRECTOR EntryChannelDirector
        {
            get
            {
                return DataObjectAtPath as ENTRY_CHANNEL_DIRECTOR;
            }
        }

        private DbcComboBoxTbl DirectorTypeDbcComboBoxTbl;
        private VCLibLinkBox RemoteUserVCLibLinkBox;
        private VCLibLinkBox PostVCLibLinkBox;
        private VCLibLinkBox DivisionVCLibLinkBox;
        private VCLibLinkBox LpuMainVCLibLinkBox;
        private VCLibLinkBox SpecialityVCLibLinkBox;
        private System.Windows.Forms.Label DirectorTypeLabel;
        private System.Windows.Forms.Label RemoteUserLabel;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.Label LpuMainLabel;
        private System.Windows.Forms.Label SpecialityLabel;

        protected override void CustomInitControls()
        {
            DirectorTypeDbcComboBoxTbl.SetDataPath(ENTRY_CHANNEL_DIRECTOR.sichDirectorType);
            Connect(DirectorTypeDbcComboBoxTbl);

            RemoteUserVCLibLinkBox.SetDataPath(ENTRY_CHANNEL_DIRECTOR.sipRemoteUser);
            Connect(RemoteUserVCLibLinkBox);

            PostVCLibLinkBox.SetDataPath(ENTRY_CHANNEL_DIRECTOR.sipPost);
            Connect(PostVCLibLinkBox);

            DivisionVCLibLinkBox.SetDataPath(ENTRY_CHANNEL_DIRECTOR.sipDivision);
            Connect(DivisionVCLibLinkBox);

            LpuMainVCLibLinkBox.SetDataPath(ENTRY_CHANNEL_DIRECTOR.sipLpuMain);
            Connect(LpuMainVCLibLinkBox);

            SpecialityVCLibLinkBox.SetDataPath(ENTRY_CHANNEL_DIRECTOR.sipSpeciality);
            Connect(SpecialityVCLibLinkBox);
        }

        private System.Collections.Generic.List<VCLibLinkBox> controls = new System.Collections.Generic.List<VCLibLinkBox>();
        private System.Collections.Generic.List<Label> labels = new System.Collections.Generic.List<Label>();
        private static System.Collections.Generic.List<StepString> steps = new System.Collections.Generic.List<StepString>()
        {
              ENTRY_CHANNEL_DIRECTOR.sipRemoteUser
            , ENTRY_CHANNEL_DIRECTOR.sipPost
            , ENTRY_CHANNEL_DIRECTOR.sipDivision
            , ENTRY_CHANNEL_DIRECTOR.sipLpuMain
            , ENTRY_CHANNEL_DIRECTOR.sipSpeciality
        };

        public EntryChannelDirectorForm()
        {
            InitializeComponent();
            controls.AddRange(new VCLibLinkBox[] {
                RemoteUserVCLibLinkBox
                , PostVCLibLinkBox
                , DivisionVCLibLinkBox
                , LpuMainVCLibLinkBox
                , SpecialityVCLibLinkBox
            });
            labels.AddRange(new Label[]
            {
                RemoteUserLabel
                ,PostLabel
                ,DivisionLabel
                ,LpuMainLabel
                ,SpecialityLabel
            });
        }
         public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
         {
             PathsCollection paths = base.GetRequiredAttributes(context);
             paths.Add(new Path(ENTRY_CHANNEL_DIRECTOR.sipEntryChannelTime, ENTRY_CHANNEL_TIME.sipScheduleItem, SCHEDULE_ITEM.sipResourceSchedule,
                 RESOURCE_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain));
             return paths;
         }
        public override void RefreshData()
        {//фильтры
            if (RemoteUserVCLibLinkBox.HiddenFilter == null)
            {
                var lpu = EntryChannelDirector?.GetAttribute(new Path(ENTRY_CHANNEL_DIRECTOR.sipEntryChannelTime, ENTRY_CHANNEL_TIME.sipScheduleItem, SCHEDULE_ITEM.sipResourceSchedule,
                 RESOURCE_SCHEDULE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain)) as LPU_MAIN;
                if (lpu != null)
                {
                    RemoteUserVCLibLinkBox.HiddenFilter = new Criterion(new Path(REMOTE_USER.sipLpuMain), new BaseObjectOperand(lpu));
                    PostVCLibLinkBox.HiddenFilter = new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(lpu));
                    DivisionVCLibLinkBox.HiddenFilter = new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain), new BaseObjectOperand(lpu));
                    DirectorTypeDbcComboBoxTbl_OnEdited(DirectorTypeDbcComboBoxTbl, EventArgs.Empty);
                }
            }
            base.RefreshData();
        }
        private void DirectorTypeDbcComboBoxTbl_OnEdited(object sender, EventArgs e)
        {
            for (int i = 0; i < controls.Count; i++)
            {
                labels[i].Visible = controls[i].Visible =(i == EntryChannelDirector.DirectorType.Value);
                if (EntryChannelDirector.GetAttribute(steps[i]) != null && i != EntryChannelDirector.DirectorType.Value)
                {
                    EntryChannelDirector.SetAttribute(steps[i], null);
                }
                controls[i].RefreshData();
            }
        }
    }
}
