namespace AKUZ.Client
{
    public class FrmodepartspecForm : AKUZDataForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.educationTypeIdLabel = new System.Windows.Forms.Label();
            this.diplomaSpecialityIdLabel = new System.Windows.Forms.Label();
            this.scientificSpecialityIdLabel = new System.Windows.Forms.Label();
            this.mpSpecialityIdLabel = new System.Windows.Forms.Label();
            this.FrmoEoDepartLabel = new System.Windows.Forms.Label();
            this.educationTypeIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.diplomaSpecialityIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.scientificSpecialityIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.mpSpecialityIdAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.FrmoEoDepartVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.educationTypevcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.diplomaSpecialityvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.scientificSpecialityvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.mpSpecialityvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // educationTypeIdLabel
            // 
            this.educationTypeIdLabel.AutoSize = true;
            this.educationTypeIdLabel.Location = new System.Drawing.Point(12, 10);
            this.educationTypeIdLabel.Name = "educationTypeIdLabel";
            this.educationTypeIdLabel.Size = new System.Drawing.Size(126, 13);
            this.educationTypeIdLabel.TabIndex = 0;
            this.educationTypeIdLabel.Text = "Уровень образования";
            // 
            // diplomaSpecialityIdLabel
            // 
            this.diplomaSpecialityIdLabel.AutoSize = true;
            this.diplomaSpecialityIdLabel.Location = new System.Drawing.Point(12, 35);
            this.diplomaSpecialityIdLabel.Name = "diplomaSpecialityIdLabel";
            this.diplomaSpecialityIdLabel.Size = new System.Drawing.Size(165, 13);
            this.diplomaSpecialityIdLabel.TabIndex = 2;
            this.diplomaSpecialityIdLabel.Text = "Специальность мед.персонала";
            // 
            // scientificSpecialityIdLabel
            // 
            this.scientificSpecialityIdLabel.AutoSize = true;
            this.scientificSpecialityIdLabel.Location = new System.Drawing.Point(12, 60);
            this.scientificSpecialityIdLabel.Name = "scientificSpecialityIdLabel";
            this.scientificSpecialityIdLabel.Size = new System.Drawing.Size(155, 13);
            this.scientificSpecialityIdLabel.TabIndex = 4;
            this.scientificSpecialityIdLabel.Text = "Специальность при обучении";
            // 
            // mpSpecialityIdLabel
            // 
            this.mpSpecialityIdLabel.AutoSize = true;
            this.mpSpecialityIdLabel.Location = new System.Drawing.Point(12, 85);
            this.mpSpecialityIdLabel.Name = "mpSpecialityIdLabel";
            this.mpSpecialityIdLabel.Size = new System.Drawing.Size(167, 13);
            this.mpSpecialityIdLabel.TabIndex = 6;
            this.mpSpecialityIdLabel.Text = "Специальность медработников";
            // 
            // FrmoEoDepartLabel
            // 
            this.FrmoEoDepartLabel.AutoSize = true;
            this.FrmoEoDepartLabel.Location = new System.Drawing.Point(12, 110);
            this.FrmoEoDepartLabel.Name = "FrmoEoDepartLabel";
            this.FrmoEoDepartLabel.Size = new System.Drawing.Size(170, 13);
            this.FrmoEoDepartLabel.TabIndex = 8;
            this.FrmoEoDepartLabel.Text = "Структурное подразделение ОУ";
            // 
            // educationTypeIdAKUZNumBox
            // 
            this.educationTypeIdAKUZNumBox.Editing = false;
            this.educationTypeIdAKUZNumBox.ForceReadOnly = true;
            this.educationTypeIdAKUZNumBox.Location = new System.Drawing.Point(189, 10);
            this.educationTypeIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.educationTypeIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.educationTypeIdAKUZNumBox.Name = "educationTypeIdAKUZNumBox";
            this.educationTypeIdAKUZNumBox.Size = new System.Drawing.Size(63, 20);
            this.educationTypeIdAKUZNumBox.TabIndex = 0;
            // 
            // diplomaSpecialityIdAKUZNumBox
            // 
            this.diplomaSpecialityIdAKUZNumBox.Editing = false;
            this.diplomaSpecialityIdAKUZNumBox.ForceReadOnly = true;
            this.diplomaSpecialityIdAKUZNumBox.Location = new System.Drawing.Point(189, 35);
            this.diplomaSpecialityIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.diplomaSpecialityIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.diplomaSpecialityIdAKUZNumBox.Name = "diplomaSpecialityIdAKUZNumBox";
            this.diplomaSpecialityIdAKUZNumBox.Size = new System.Drawing.Size(63, 20);
            this.diplomaSpecialityIdAKUZNumBox.TabIndex = 2;
            // 
            // scientificSpecialityIdAKUZNumBox
            // 
            this.scientificSpecialityIdAKUZNumBox.Editing = false;
            this.scientificSpecialityIdAKUZNumBox.ForceReadOnly = true;
            this.scientificSpecialityIdAKUZNumBox.Location = new System.Drawing.Point(189, 60);
            this.scientificSpecialityIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.scientificSpecialityIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.scientificSpecialityIdAKUZNumBox.Name = "scientificSpecialityIdAKUZNumBox";
            this.scientificSpecialityIdAKUZNumBox.Size = new System.Drawing.Size(63, 20);
            this.scientificSpecialityIdAKUZNumBox.TabIndex = 4;
            // 
            // mpSpecialityIdAKUZNumBox
            // 
            this.mpSpecialityIdAKUZNumBox.Editing = false;
            this.mpSpecialityIdAKUZNumBox.ForceReadOnly = true;
            this.mpSpecialityIdAKUZNumBox.Location = new System.Drawing.Point(189, 85);
            this.mpSpecialityIdAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.mpSpecialityIdAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.mpSpecialityIdAKUZNumBox.Name = "mpSpecialityIdAKUZNumBox";
            this.mpSpecialityIdAKUZNumBox.Size = new System.Drawing.Size(63, 20);
            this.mpSpecialityIdAKUZNumBox.TabIndex = 6;
            // 
            // FrmoEoDepartVCLibLinkBox
            // 
            this.FrmoEoDepartVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.FrmoEoDepartVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.FrmoEoDepartVCLibLinkBox.EnteredText = "";
            this.FrmoEoDepartVCLibLinkBox.ForceReadOnly = true;
            this.FrmoEoDepartVCLibLinkBox.Location = new System.Drawing.Point(189, 110);
            this.FrmoEoDepartVCLibLinkBox.Name = "FrmoEoDepartVCLibLinkBox";
            this.FrmoEoDepartVCLibLinkBox.Size = new System.Drawing.Size(290, 20);
            this.FrmoEoDepartVCLibLinkBox.TabIndex = 8;
            // 
            // educationTypevcLibLinkBox
            // 
            this.educationTypevcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.educationTypevcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.educationTypevcLibLinkBox.EnteredText = "";
            this.educationTypevcLibLinkBox.Location = new System.Drawing.Point(258, 10);
            this.educationTypevcLibLinkBox.Name = "educationTypevcLibLinkBox";
            this.educationTypevcLibLinkBox.Size = new System.Drawing.Size(221, 20);
            this.educationTypevcLibLinkBox.TabIndex = 1;
            this.educationTypevcLibLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
            // 
            // diplomaSpecialityvcLibLinkBox
            // 
            this.diplomaSpecialityvcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.diplomaSpecialityvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.diplomaSpecialityvcLibLinkBox.EnteredText = "";
            this.diplomaSpecialityvcLibLinkBox.Location = new System.Drawing.Point(258, 35);
            this.diplomaSpecialityvcLibLinkBox.Name = "diplomaSpecialityvcLibLinkBox";
            this.diplomaSpecialityvcLibLinkBox.Size = new System.Drawing.Size(221, 20);
            this.diplomaSpecialityvcLibLinkBox.TabIndex = 3;
            this.diplomaSpecialityvcLibLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
            // 
            // scientificSpecialityvcLibLinkBox
            // 
            this.scientificSpecialityvcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.scientificSpecialityvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scientificSpecialityvcLibLinkBox.EnteredText = "";
            this.scientificSpecialityvcLibLinkBox.Location = new System.Drawing.Point(258, 60);
            this.scientificSpecialityvcLibLinkBox.Name = "scientificSpecialityvcLibLinkBox";
            this.scientificSpecialityvcLibLinkBox.Size = new System.Drawing.Size(221, 20);
            this.scientificSpecialityvcLibLinkBox.TabIndex = 5;
            this.scientificSpecialityvcLibLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
            // 
            // mpSpecialityvcLibLinkBox
            // 
            this.mpSpecialityvcLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.mpSpecialityvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mpSpecialityvcLibLinkBox.EnteredText = "";
            this.mpSpecialityvcLibLinkBox.Location = new System.Drawing.Point(258, 85);
            this.mpSpecialityvcLibLinkBox.Name = "mpSpecialityvcLibLinkBox";
            this.mpSpecialityvcLibLinkBox.Size = new System.Drawing.Size(221, 20);
            this.mpSpecialityvcLibLinkBox.TabIndex = 7;
            this.mpSpecialityvcLibLinkBox.OnEdited += new System.EventHandler(this.vcLibLinkBox_OnEdited);
            // 
            // FrmodepartspecForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.educationTypeIdLabel);
            this.Controls.Add(this.educationTypeIdAKUZNumBox);
            this.Controls.Add(this.diplomaSpecialityIdLabel);
            this.Controls.Add(this.diplomaSpecialityIdAKUZNumBox);
            this.Controls.Add(this.scientificSpecialityIdLabel);
            this.Controls.Add(this.scientificSpecialityIdAKUZNumBox);
            this.Controls.Add(this.mpSpecialityIdLabel);
            this.Controls.Add(this.mpSpecialityIdAKUZNumBox);
            this.Controls.Add(this.FrmoEoDepartLabel);
            this.Controls.Add(this.mpSpecialityvcLibLinkBox);
            this.Controls.Add(this.scientificSpecialityvcLibLinkBox);
            this.Controls.Add(this.diplomaSpecialityvcLibLinkBox);
            this.Controls.Add(this.educationTypevcLibLinkBox);
            this.Controls.Add(this.FrmoEoDepartVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.FormSaveBehaviour = PriteTra.UI.SaveBehaviour.Default;
            this.MinimumSize = new System.Drawing.Size(483, 138);
            this.Name = "FrmodepartspecForm";
            this.Size = new System.Drawing.Size(483, 138);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private AKUZ.Entities.FRMO_departSpec Frmodepartspec
        {
            get
            {
                return (AKUZ.Entities.FRMO_departSpec)this.DataObjectAtPath;
            }
        }
        
        public FrmodepartspecForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
            //Заполнение простых атрибутов
            this.educationTypeIdAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_departSpec.siaeducationTypeId);
            this.Connect(this.educationTypeIdAKUZNumBox);
            this.educationTypevcLibLinkBox.SetDataPath(AKUZ.Entities.FRMO_departSpec.sipeducationType);
            this.Connect(this.educationTypevcLibLinkBox);
            this.educationTypevcLibLinkBox.FetchAttributes = new PriteTra.Expression.PathsCollection(EHR.Entities.EHR_RUS_K8C2INK2EN.siaIdEHR);
            this.educationTypevcLibLinkBox.FetchAttributes.Add(PriteTra.Expression.Step.SSDisplayName);
            this.diplomaSpecialityIdAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_departSpec.siadiplomaSpecialityId);
            this.Connect(this.diplomaSpecialityIdAKUZNumBox);
            this.diplomaSpecialityvcLibLinkBox.SetDataPath(AKUZ.Entities.FRMO_departSpec.sipdiplomaSpeciality);
            this.Connect(this.diplomaSpecialityvcLibLinkBox);
            this.diplomaSpecialityvcLibLinkBox.FetchAttributes = new PriteTra.Expression.PathsCollection(EHR.Entities.EHR_RUS_D4NAIDHC4G.siaIdEHR);
            this.diplomaSpecialityvcLibLinkBox.FetchAttributes.Add(PriteTra.Expression.Step.SSDisplayName);
            this.scientificSpecialityIdAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_departSpec.siascientificSpecialityId);
            this.Connect(this.scientificSpecialityIdAKUZNumBox);
            this.scientificSpecialityvcLibLinkBox.SetDataPath(AKUZ.Entities.FRMO_departSpec.sipscientificSpeciality);
            this.Connect(this.scientificSpecialityvcLibLinkBox);
            this.scientificSpecialityvcLibLinkBox.FetchAttributes = new PriteTra.Expression.PathsCollection(EHR.Entities.EHR_RUS_P1IIICJM13.siaIdEHR);
            this.scientificSpecialityvcLibLinkBox.FetchAttributes.Add(PriteTra.Expression.Step.SSDisplayName);
            this.mpSpecialityIdAKUZNumBox.SetDataPath(AKUZ.Entities.FRMO_departSpec.siampSpecialityId);
            this.Connect(this.mpSpecialityIdAKUZNumBox);
            this.mpSpecialityvcLibLinkBox.SetDataPath(AKUZ.Entities.FRMO_departSpec.sipmpSpeciality);
            this.Connect(this.mpSpecialityvcLibLinkBox);
            this.mpSpecialityvcLibLinkBox.FetchAttributes = new PriteTra.Expression.PathsCollection(EHR.Entities.EHR_RUS_LS9R0Q4VR4.siaIdEHR);
            this.mpSpecialityvcLibLinkBox.FetchAttributes.Add(PriteTra.Expression.Step.SSDisplayName);
            
            this.FrmoEoDepartVCLibLinkBox.SetDataPath(AKUZ.Entities.FRMO_departSpec.sipFrmoEoDepart);
            this.Connect(this.FrmoEoDepartVCLibLinkBox);            
        }

        private struct LinkInfo
        {
            public PriteTra.Expression.StepString frmoAttr;
            public PriteTra.Expression.StepString ehrIdAttr;
        }

        private static System.Collections.Generic.Dictionary<string, LinkInfo> dictionary = new System.Collections.Generic.Dictionary<string, LinkInfo>()
        {
            {
                "educationTypevcLibLinkBox",
                new LinkInfo() {
                    frmoAttr = AKUZ.Entities.FRMO_departSpec.siaeducationTypeId,
                    ehrIdAttr = EHR.Entities.EHR_RUS_K8C2INK2EN.siaIdEHR
                }
            },
            {
                "diplomaSpecialityvcLibLinkBox",
                new LinkInfo() {
                    frmoAttr = AKUZ.Entities.FRMO_departSpec.siadiplomaSpecialityId,
                    ehrIdAttr = EHR.Entities.EHR_RUS_D4NAIDHC4G.siaIdEHR
                }
            },
            {
                "scientificSpecialityvcLibLinkBox",
                new LinkInfo() {
                    frmoAttr = AKUZ.Entities.FRMO_departSpec.siascientificSpecialityId,
                    ehrIdAttr = EHR.Entities.EHR_RUS_P1IIICJM13.siaIdEHR
                }
            },
            {
                "mpSpecialityvcLibLinkBox",
                new LinkInfo() {
                    frmoAttr = AKUZ.Entities.FRMO_departSpec.siampSpecialityId,
                    ehrIdAttr = EHR.Entities.EHR_RUS_LS9R0Q4VR4.siaIdEHR
                }
            },
        };

        private void vcLibLinkBox_OnEdited(object sender, System.EventArgs e)
        {
            PriteTra.UI.VCLibLinkBox link;
            if ((link = sender as PriteTra.UI.VCLibLinkBox) != null)
            {
                PriteTra.Common.BaseObject ehrObject;
                if ((ehrObject = Frmodepartspec.GetAttribute(link.DataPath) as PriteTra.Common.BaseObject) == null)
                {
                    Frmodepartspec.SetAttribute(dictionary[link.Name].frmoAttr, null);                
                }
                else
                {
                    Frmodepartspec.SetAttribute(dictionary[link.Name].frmoAttr, ehrObject.GetAttribute(dictionary[link.Name].ehrIdAttr));                    
                }
                this.RefreshData();
            }
        }

        #region Windows Form Designer generated code
        private PriteTra.UI.AKUZNumBox educationTypeIdAKUZNumBox;
        private PriteTra.UI.AKUZNumBox diplomaSpecialityIdAKUZNumBox;
        private PriteTra.UI.AKUZNumBox scientificSpecialityIdAKUZNumBox;
        private PriteTra.UI.AKUZNumBox mpSpecialityIdAKUZNumBox;
        private PriteTra.UI.VCLibLinkBox FrmoEoDepartVCLibLinkBox;
        private System.Windows.Forms.Label educationTypeIdLabel;
        private System.Windows.Forms.Label diplomaSpecialityIdLabel;
        private System.Windows.Forms.Label scientificSpecialityIdLabel;
        private System.Windows.Forms.Label mpSpecialityIdLabel;
        private System.Windows.Forms.Label FrmoEoDepartLabel;
        private PriteTra.UI.VCLibLinkBox educationTypevcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox diplomaSpecialityvcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox scientificSpecialityvcLibLinkBox;
        private PriteTra.UI.VCLibLinkBox mpSpecialityvcLibLinkBox;
        #endregion
}
}
