/*
 * Edits one CDA_ASSISTREPTECH_RESEARCH record in a fixed-size AKUZDataForm. The constructor builds
 * two link boxes, a date box and a check box. CustomInitControls then binds each one to a property
 * path of the record before passing it to Connect. There are no list views and no event handlers.
 */
using System.Windows.Forms;
using System.ComponentModel;
using PriteTra.UI.Common;
using PriteTra.UI;
using PriteTra.Expression;
using System.Drawing;
using AKUZ.Entities;
using AKUZ.Client.Properties;

namespace AKUZ.Client
{
    public class CdaAssistreptechResearchForm : 
AKUZDataForm
    {
        private IContainer
components
;
        private System.Windows.Forms.Label
label1
;
        private PriteTra.UI.VCLibLinkBox
EhrRus4pp5sukil2VcLibLinkBox
;
        private System.Windows.Forms.Label
DiagnosisDateLabel
;
        private PriteTra.UI.VCLibDateBox
ResearchDateVCLibDateBox
;
        private PriteTra.UI.VCLibLinkBox
EhrRusC44006VcLibLinkBox
;
        private System.Windows.Forms.Label
label5
;
        private PriteTra.UI.DbcCheckBox
IsMedRefferalIssuedDbcCheckBox
;

        #region datasource
        /// <summary>
        /// Direct cast: a bound object of another type throws InvalidCastException rather than
        /// giving null.
        /// </summary>
        private CDA_ASSISTREPTECH_RESEARCH CdaAssistreptechResearch { get { return (CDA_ASSISTREPTECH_RESEARCH)DataObjectAtPath; 
} }
        #endregion

        #region ctor

        public
CdaAssistreptechResearchForm
()
        {
            this.InitializeComponent();
        }

        #endregion

        #region InitControls

        protected override void CustomInitControls()
        {


            this.
EhrRus4pp5sukil2VcLibLinkBox
.SetDataPath(CDA_ASSISTREPTECH_RESEARCH.
sipEhrRus4pp5sukil2
);
    this.Connect(this.
EhrRus4pp5sukil2VcLibLinkBox
);
            this.
ResearchDateVCLibDateBox
.SetDataPath(CDA_ASSISTREPTECH_RESEARCH.
siaResearchDate
);
    this.Connect(this.
ResearchDateVCLibDateBox
);
            this.
EhrRusC44006VcLibLinkBox
.SetDataPath(CDA_ASSISTREPTECH_RESEARCH.
sipEhrRusC44006
);
    this.Connect(this.
EhrRusC44006VcLibLinkBox
);
            this.
IsMedRefferalIssuedDbcCheckBox
.SetDataPath(CDA_ASSISTREPTECH_RESEARCH.
siaIsMedRefferalIssued
);
    this.Connect(this.
IsMedRefferalIssuedDbcCheckBox
);

        }

        #endregion

        #region
        /// <summary>
        /// components is disposed only when disposing is true and it exists; base.Dispose runs in
        /// every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout runs between SuspendLayout and ResumeLayout, with the inherited providers inside
        /// BeginInit/EndInit. Equal minimum and maximum sizes fix the form at 542 by 153.
        /// </summary>
        private void InitializeComponent()
        {
            this.
label1 = new System.Windows.Forms.Label();
this.
EhrRus4pp5sukil2VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
this.
DiagnosisDateLabel = new System.Windows.Forms.Label();
this.
ResearchDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
this.
EhrRusC44006VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
this.
label5 = new System.Windows.Forms.Label();
this.
IsMedRefferalIssuedDbcCheckBox = new PriteTra.UI.DbcCheckBox();
((System.ComponentModel.ISupportInitialize)
this.errorProvider
).BeginInit();
((System.ComponentModel.ISupportInitialize)
this.presetProvider
).BeginInit();
            this.
SuspendLayout
();
// 
// label1
// 
            this.
label1
.AutoSize = true;
this.
label1
.BackColor = System.Drawing.Color.Transparent;
this.
label1
.Location = new System.Drawing.Point(0, 3);
this.
label1
.Name = "label1";
this.
label1
.Size = new System.Drawing.Size(192, 13);
this.
label1
.TabIndex = 0;
this.
label1
.Text = "Исследование для проведения ВРТ:";
// 
// EhrRus4pp5sukil2VcLibLinkBox
// 
            this.
EhrRus4pp5sukil2VcLibLinkBox
.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.EhrRus4pp5sukil2VcLibLinkBox.EnteredText = "";
this.
EhrRus4pp5sukil2VcLibLinkBox
.Location = new System.Drawing.Point(3, 22);
this.
EhrRus4pp5sukil2VcLibLinkBox
.Name = "EhrRus4pp5sukil2VcLibLinkBox";
this.
EhrRus4pp5sukil2VcLibLinkBox
.Size = new System.Drawing.Size(536, 20);
this.
EhrRus4pp5sukil2VcLibLinkBox
.TabIndex = 1;
// 
// DiagnosisDateLabel
// 
            this.
DiagnosisDateLabel
.AutoSize = true;
this.
DiagnosisDateLabel
.BackColor = System.Drawing.Color.Transparent;
this.
DiagnosisDateLabel
.Location = new System.Drawing.Point(0, 45);
this.
DiagnosisDateLabel
.Name = "DiagnosisDateLabel";
this.
DiagnosisDateLabel
.Size = new System.Drawing.Size(176, 13);
this.
DiagnosisDateLabel
.TabIndex = 2;
this.
DiagnosisDateLabel
.Text = "Дата выполнения исследования:";
// 
// ResearchDateVCLibDateBox
// 
            this.
ResearchDateVCLibDateBox
.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.
ResearchDateVCLibDateBox
.EditTextInShortDateFromat = true;
this.
ResearchDateVCLibDateBox
.Location = new System.Drawing.Point(3, 64);
this.
ResearchDateVCLibDateBox
.Name = "ResearchDateVCLibDateBox";
this.
ResearchDateVCLibDateBox
.Size = new System.Drawing.Size(536, 20);
this.
ResearchDateVCLibDateBox
.TabIndex = 3;
// 
// EhrRusC44006VcLibLinkBox
// 
            this.
EhrRusC44006VcLibLinkBox
.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.EhrRusC44006VcLibLinkBox.EnteredText = "";
this.
EhrRusC44006VcLibLinkBox
.Location = new System.Drawing.Point(3, 106);
this.
EhrRusC44006VcLibLinkBox
.Name = "EhrRusC44006VcLibLinkBox";
this.
EhrRusC44006VcLibLinkBox
.Size = new System.Drawing.Size(536, 20);
this.
EhrRusC44006VcLibLinkBox
.TabIndex = 5;
// 
// label5
// 
            this.
label5
.AutoSize = true;
this.
label5
.BackColor = System.Drawing.Color.Transparent;
this.
label5
.Location = new System.Drawing.Point(0, 87);
this.
label5
.Name = "label5";
this.
label5
.Size = new System.Drawing.Size(109, 13);
this.
label5
.TabIndex = 4;
this.
label5
.Text = "Статус выполнения:";
// 
// IsMedRefferalIssuedDbcCheckBox
// 
            this.
IsMedRefferalIssuedDbcCheckBox
.AutoSize = true;
this.
IsMedRefferalIssuedDbcCheckBox
.BackColor = System.Drawing.Color.Transparent;
this.
IsMedRefferalIssuedDbcCheckBox
.Location = new System.Drawing.Point(3, 132);
this.
IsMedRefferalIssuedDbcCheckBox
.Name = "IsMedRefferalIssuedDbcCheckBox";
this.
IsMedRefferalIssuedDbcCheckBox
.Size = new System.Drawing.Size(205, 17);
this.
IsMedRefferalIssuedDbcCheckBox
.TabIndex = 6;
this.
IsMedRefferalIssuedDbcCheckBox
.Text = "Выдано медицинское направление";
this.
IsMedRefferalIssuedDbcCheckBox
.UseVisualStyleBackColor = false;
// 
// CdaAssistreptechResearchForm
// 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
this.
Controls
.Add(this.
IsMedRefferalIssuedDbcCheckBox
);
this.
Controls
.Add(this.
DiagnosisDateLabel
);
this.
Controls
.Add(this.
ResearchDateVCLibDateBox
);
this.
Controls
.Add(this.
label5
);
this.
Controls
.Add(this.
label1
);
this.
Controls
.Add(this.
EhrRusC44006VcLibLinkBox
);
this.
Controls
.Add(this.
EhrRus4pp5sukil2VcLibLinkBox
);
this.
FetchMode = PriteTra.UI.FetchMode.Default;
this.MaximumSize = new System.Drawing.Size(542,153);
this.MinimumSize = new System.Drawing.Size(542,153);
this.
Name = "CdaAssistreptechResearchForm";
this.
Size = new System.Drawing.Size(542, 153);
((System.ComponentModel.ISupportInitialize)
this.errorProvider
).EndInit();
((System.ComponentModel.ISupportInitialize)
this.presetProvider
).EndInit();
            this.
ResumeLayout
(false);
this.
PerformLayout
();

        }
        #endregion
    }
}
