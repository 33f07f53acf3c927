/*
 * Edits one CDA_ASSISTREPTECH_PREVIOUS record in a fixed-size AKUZDataForm. The constructor builds
 * the controls through InitializeComponent. CustomInitControls then binds three link boxes, a date
 * box, a check box and two list views to property paths of the record, and hands each one to
 * Connect. Double-clicking a row of the first list edits that link in a separate form and merges
 * the result back.
 */
using System.Windows.Forms;
using System.ComponentModel;
using PriteTra.UI.Common;
using PriteTra.UI;
using PriteTra.Expression;
using System.Drawing;
using PriteTra.Processes.UI;
using AKUZ.Entities;
using AKUZ.Client.Properties;

namespace AKUZ.Client
{
    public class CdaAssistreptechPreviousForm : 
AKUZDataForm
    {
        private IContainer
components
;
        private System.Windows.Forms.Label
label1
;
        private PriteTra.UI.VCLibLinkBox
EhrRusQ7HAOAUM15VcLibLinkBox
;
        private System.Windows.Forms.Label
DiagnosisDateLabel
;
        private PriteTra.UI.VCLibDateBox
AttempDateDateVCLibDateBox
;
        private PriteTra.UI.VCLibLinkBox
EhrRusGmp07bs916VcLibLinkBox
;
        private System.Windows.Forms.Label
label5
;
        private PriteTra.UI.VCLibLinkBox
EhrRusHvp675VcLibLinkBox
;
        private System.Windows.Forms.Label
label6
;
        private System.Windows.Forms.Label
label2
;
        protected PriteTra.UI.VCLibListView
CdaDoctorVisitMkbLinksVcLibListView
;
        private System.Windows.Forms.ColumnHeader
columnHeader4
;
        private PriteTra.UI.DbcCheckBox
IsComplicationsExistsDbcCheckBox
;
        protected PriteTra.UI.VCLibListView
CdaAssistreptechPrevRvu1atm49nLinksVcLibListView
;
        private System.Windows.Forms.ColumnHeader
columnHeader1
;
        private System.Windows.Forms.Label
label3
;

        #region datasource
        /// <summary>
        /// Direct cast, so a bound object of any other type throws InvalidCastException instead of
        /// giving null.
        /// </summary>
        private CDA_ASSISTREPTECH_PREVIOUS CdaAssistreptechPrevious { get { return (CDA_ASSISTREPTECH_PREVIOUS)DataObjectAtPath; 
} }
        #endregion

        #region ctor

        public
CdaAssistreptechPreviousForm
()
        {
            this.InitializeComponent();
        }

        #endregion

        #region InitControls

        /// <summary>
        /// For each control, the data path is set first, and for list views the columns as well,
        /// before the control is passed to Connect.
        /// </summary>
        protected override void CustomInitControls()
        {


            this.
EhrRusQ7HAOAUM15VcLibLinkBox
.SetDataPath(CDA_ASSISTREPTECH_PREVIOUS.
sipEhrRusQ7HAOAUM15
);
    this.Connect(this.
EhrRusQ7HAOAUM15VcLibLinkBox
);
            this.
AttempDateDateVCLibDateBox
.SetDataPath(CDA_ASSISTREPTECH_PREVIOUS.
siaAttempDate
);
    this.Connect(this.
AttempDateDateVCLibDateBox
);
            this.
EhrRusGmp07bs916VcLibLinkBox
.SetDataPath(CDA_ASSISTREPTECH_PREVIOUS.
sipEhrRusGmp07bs916
);
    this.Connect(this.
EhrRusGmp07bs916VcLibLinkBox
);
            this.
EhrRusHvp675VcLibLinkBox
.SetDataPath(CDA_ASSISTREPTECH_PREVIOUS.
sipEhrRusHvp675
);
    this.Connect(this.
EhrRusHvp675VcLibLinkBox
);
            this.
IsComplicationsExistsDbcCheckBox
.SetDataPath(CDA_ASSISTREPTECH_PREVIOUS.
siaIsComplicationsExists
);
    this.Connect(this.
IsComplicationsExistsDbcCheckBox
);
            this.
CdaDoctorVisitMkbLinksVcLibListView
.SetDataPath(CDA_ASSISTREPTECH_PREVIOUS.
sicCdaDoctorVisitMkbLinks
);
            // One attribute matches the one column header: each row shows the siaMkbDescription of
            // its CDA_DOCTOR_VISIT_MKB_LINK.
            this.
CdaDoctorVisitMkbLinksVcLibListView
.
Attributes
=
new PathsList
{

                    CDA_DOCTOR_VISIT_MKB_LINK.
siaMkbDescription
};

    this.Connect(this.
CdaDoctorVisitMkbLinksVcLibListView
);
            this.
CdaAssistreptechPrevRvu1atm49nLinksVcLibListView
.SetDataPath(CDA_ASSISTREPTECH_PREVIOUS.
sicCdaAssistreptechPrevRvu1atm49nLinks
);
            // The column value takes two steps: from each link through sipEhrRusRvu1atm49n to the
            // siaNameEHR of the linked EHR_RUS_RVU1ATM49N record.
            this.
CdaAssistreptechPrevRvu1atm49nLinksVcLibListView
.
Attributes
=
new PathsList
{

                    new Path(CDA_ASSISTREPTECH_PREV_RVU1ATM49N_LINK.
sipEhrRusRvu1atm49n
, EHR.
Entities
.EHR_RUS_RVU1ATM49N.
siaNameEHR
)}
;

            this.
CdaAssistreptechPrevRvu1atm49nLinksVcLibListView
.
ParentPath
= new Path(CDA_ASSISTREPTECH_PREV_RVU1ATM49N_LINK.
sipEhrRusRvu1atm49n
);

    this.Connect(this.
CdaAssistreptechPrevRvu1atm49nLinksVcLibListView
);
        }

        #endregion
        #region Events

        #region CdaDoctorVisitMkbLinksVcLibListView

        private void CdaDoctorVisitMkbLinksVcLibListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            // A double-click with no selected complication row leaves the handler before Clone below.
            CDA_DOCTOR_VISIT_MKB_LINK initialObj = this.
CdaDoctorVisitMkbLinksVcLibListView
.
SelectedObject
 as
CDA_DOCTOR_VISIT_MKB_LINK
;

            if (initialObj == null)
                return;

            // The opened form works on a copy, so the object in the list changes only after an
            // edit comes back.
            CDA_DOCTOR_VISIT_MKB_LINK workObj = initialObj.Clone() as
CDA_DOCTOR_VISIT_MKB_LINK
;

            // If Run gives null or an object of another type, workObj is null, so nothing is
            // merged and the form is not marked dirty.
            workObj = OpenFormProcess.Run(workObj, true, null, this, null) as
CDA_DOCTOR_VISIT_MKB_LINK
;

            if (workObj != null)
            {
                // Overwrite copies the edited values onto the existing instance rather than
                // replacing it in the collection.
                initialObj.MergeFrom(workObj, PriteTra.Common.MergeOverwriteMode.Overwrite, null);

                this.SetDirty();
            }


            // Runs in both outcomes, so the list is redrawn even when the edit was abandoned.
            this.RefreshData();
        }

        #endregion
        #endregion

        #region
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the controls are set up, and the inherited errorProvider and
        /// presetProvider are wrapped in BeginInit/EndInit. Equal MinimumSize and MaximumSize fix
        /// the form at 542 by 430.
        /// </summary>
        private void InitializeComponent()
        {
            this.
label1 = new System.Windows.Forms.Label();
this.
EhrRusQ7HAOAUM15VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
this.
DiagnosisDateLabel = new System.Windows.Forms.Label();
this.
AttempDateDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
this.
EhrRusGmp07bs916VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
this.
label5 = new System.Windows.Forms.Label();
this.
EhrRusHvp675VcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
this.
label6 = new System.Windows.Forms.Label();
this.
label2 = new System.Windows.Forms.Label();
this.
CdaDoctorVisitMkbLinksVcLibListView = new PriteTra.UI.VCLibListView();
this.
columnHeader4 = new System.Windows.Forms.ColumnHeader();
this.
IsComplicationsExistsDbcCheckBox = new PriteTra.UI.DbcCheckBox();
this.
CdaAssistreptechPrevRvu1atm49nLinksVcLibListView = new PriteTra.UI.VCLibListView();
this.
columnHeader1 = new System.Windows.Forms.ColumnHeader();
this.
label3 = new System.Windows.Forms.Label();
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
.Size = new System.Drawing.Size(185, 13);
this.
label1
.TabIndex = 0;
this.
label1
.Text = "Тип примененного протокола ВРТ:";
// 
// EhrRusQ7HAOAUM15VcLibLinkBox
// 
            this.
EhrRusQ7HAOAUM15VcLibLinkBox
.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.EhrRusQ7HAOAUM15VcLibLinkBox.EnteredText = "";
this.
EhrRusQ7HAOAUM15VcLibLinkBox
.Location = new System.Drawing.Point(3, 22);
this.
EhrRusQ7HAOAUM15VcLibLinkBox
.Name = "EhrRusQ7HAOAUM15VcLibLinkBox";
this.
EhrRusQ7HAOAUM15VcLibLinkBox
.Size = new System.Drawing.Size(536, 20);
this.
EhrRusQ7HAOAUM15VcLibLinkBox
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
.Size = new System.Drawing.Size(237, 13);
this.
DiagnosisDateLabel
.TabIndex = 2;
this.
DiagnosisDateLabel
.Text = "Год, в котором была осуществлена попытка:";
// 
// AttempDateDateVCLibDateBox
// 
            this.
AttempDateDateVCLibDateBox
.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.
AttempDateDateVCLibDateBox
.EditTextInShortDateFromat = true;
this.
AttempDateDateVCLibDateBox
.Location = new System.Drawing.Point(3, 64);
this.
AttempDateDateVCLibDateBox
.Name = "AttempDateDateVCLibDateBox";
this.
AttempDateDateVCLibDateBox
.Size = new System.Drawing.Size(536, 20);
this.
AttempDateDateVCLibDateBox
.TabIndex = 3;
// 
// EhrRusGmp07bs916VcLibLinkBox
// 
            this.
EhrRusGmp07bs916VcLibLinkBox
.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.EhrRusGmp07bs916VcLibLinkBox.EnteredText = "";
this.
EhrRusGmp07bs916VcLibLinkBox
.Location = new System.Drawing.Point(3, 106);
this.
EhrRusGmp07bs916VcLibLinkBox
.Name = "EhrRusGmp07bs916VcLibLinkBox";
this.
EhrRusGmp07bs916VcLibLinkBox
.Size = new System.Drawing.Size(536, 20);
this.
EhrRusGmp07bs916VcLibLinkBox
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
.Size = new System.Drawing.Size(224, 13);
this.
label5
.TabIndex = 4;
this.
label5
.Text = "Результат предшествующей попытки ВРТ:";
// 
// EhrRusHvp675VcLibLinkBox
// 
            this.
EhrRusHvp675VcLibLinkBox
.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.EhrRusHvp675VcLibLinkBox.EnteredText = "";
this.
EhrRusHvp675VcLibLinkBox
.Location = new System.Drawing.Point(3, 148);
this.
EhrRusHvp675VcLibLinkBox
.Name = "EhrRusHvp675VcLibLinkBox";
this.
EhrRusHvp675VcLibLinkBox
.Size = new System.Drawing.Size(536, 20);
this.
EhrRusHvp675VcLibLinkBox
.TabIndex = 7;
// 
// label6
// 
            this.
label6
.AutoSize = true;
this.
label6
.BackColor = System.Drawing.Color.Transparent;
this.
label6
.Location = new System.Drawing.Point(0, 129);
this.
label6
.Name = "label6";
this.
label6
.Size = new System.Drawing.Size(245, 13);
this.
label6
.TabIndex = 6;
this.
label6
.Text = "Исход беременности в случае ее наступления:";
// 
// label2
// 
            this.
label2
.AutoSize = true;
this.
label2
.BackColor = System.Drawing.Color.Transparent;
this.
label2
.Location = new System.Drawing.Point(0, 194);
this.
label2
.Name = "label2";
this.
label2
.Size = new System.Drawing.Size(160, 13);
this.
label2
.TabIndex = 9;
this.
label2
.Text = "Осложнение при ВРТ по МКБ:";
// 
// CdaDoctorVisitMkbLinksVcLibListView
// 
            this.
CdaDoctorVisitMkbLinksVcLibListView
.
BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.
CdaDoctorVisitMkbLinksVcLibListView
.
Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
this.
CdaDoctorVisitMkbLinksVcLibListView
.
FullRowSelect = true;
this.
CdaDoctorVisitMkbLinksVcLibListView
.
GridLines = true;
this.
CdaDoctorVisitMkbLinksVcLibListView
.
HeaderImages = null;
this.
CdaDoctorVisitMkbLinksVcLibListView
.
HideSelection = false;
this.
CdaDoctorVisitMkbLinksVcLibListView
.Location = new System.Drawing.Point(3, 213);
this.
CdaDoctorVisitMkbLinksVcLibListView
.
MultiSelect = false;
this.
CdaDoctorVisitMkbLinksVcLibListView
.
Name = "CdaDoctorVisitMkbLinksVcLibListView";
this.
CdaDoctorVisitMkbLinksVcLibListView
.
OwnerDraw = true;
this.
CdaDoctorVisitMkbLinksVcLibListView
.SelectedObject = null;
this.
CdaDoctorVisitMkbLinksVcLibListView
.
ShowItemToolTips = true;
this.
CdaDoctorVisitMkbLinksVcLibListView
.Size = new System.Drawing.Size(536, 93);
this.
CdaDoctorVisitMkbLinksVcLibListView
.StyleType = null;
this.
CdaDoctorVisitMkbLinksVcLibListView
.TabIndex = 10;
this.
CdaDoctorVisitMkbLinksVcLibListView
.
UseCompatibleStateImageBehavior = false;
this.
CdaDoctorVisitMkbLinksVcLibListView
.
View = System.Windows.Forms.View.Details;
this.
CdaDoctorVisitMkbLinksVcLibListView
.ViewFilter = null;
this.
CdaDoctorVisitMkbLinksVcLibListView
.
MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.CdaDoctorVisitMkbLinksVcLibListView_MouseDoubleClick);
// 
// columnHeader4
// 
            this.
columnHeader4
.Text = "Наименование";
this.
columnHeader4
.Width = 500;
// 
// IsComplicationsExistsDbcCheckBox
// 
            this.
IsComplicationsExistsDbcCheckBox
.AutoSize = true;
this.
IsComplicationsExistsDbcCheckBox
.BackColor = System.Drawing.Color.Transparent;
this.
IsComplicationsExistsDbcCheckBox
.Location = new System.Drawing.Point(3, 174);
this.
IsComplicationsExistsDbcCheckBox
.Name = "IsComplicationsExistsDbcCheckBox";
this.
IsComplicationsExistsDbcCheckBox
.Size = new System.Drawing.Size(359, 17);
this.
IsComplicationsExistsDbcCheckBox
.TabIndex = 8;
this.
IsComplicationsExistsDbcCheckBox
.Text = "Наличие осложнений при проведении медицинской манипуляции";
this.
IsComplicationsExistsDbcCheckBox
.UseVisualStyleBackColor = false;
// 
// CdaAssistreptechPrevRvu1atm49nLinksVcLibListView
// 
            this.
CdaAssistreptechPrevRvu1atm49nLinksVcLibListView
.
BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
this.
CdaAssistreptechPrevRvu1atm49nLinksVcLibListView
.
Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
this.
CdaAssistreptechPrevRvu1atm49nLinksVcLibListView
.
FullRowSelect = true;
this.
CdaAssistreptechPrevRvu1atm49nLinksVcLibListView
.
GridLines = true;
this.
CdaAssistreptechPrevRvu1atm49nLinksVcLibListView
.
HeaderImages = null;
this.
CdaAssistreptechPrevRvu1atm49nLinksVcLibListView
.
HideSelection = false;
this.
CdaAssistreptechPrevRvu1atm49nLinksVcLibListView
.Location = new System.Drawing.Point(3, 328);
this.
CdaAssistreptechPrevRvu1atm49nLinksVcLibListView
.
MultiSelect = false;
this.
CdaAssistreptechPrevRvu1atm49nLinksVcLibListView
.
Name = "CdaAssistreptechPrevRvu1atm49nLinksVcLibListView";
this.
CdaAssistreptechPrevRvu1atm49nLinksVcLibListView
.
OwnerDraw = true;
this.
CdaAssistreptechPrevRvu1atm49nLinksVcLibListView
.SelectedObject = null;
this.
CdaAssistreptechPrevRvu1atm49nLinksVcLibListView
.
ShowItemToolTips = true;
this.
CdaAssistreptechPrevRvu1atm49nLinksVcLibListView
.Size = new System.Drawing.Size(536, 93);
this.
CdaAssistreptechPrevRvu1atm49nLinksVcLibListView
.StyleType = null;
this.
CdaAssistreptechPrevRvu1atm49nLinksVcLibListView
.TabIndex = 12;
this.
CdaAssistreptechPrevRvu1atm49nLinksVcLibListView
.
UseCompatibleStateImageBehavior = false;
this.
CdaAssistreptechPrevRvu1atm49nLinksVcLibListView
.
View = System.Windows.Forms.View.Details;
this.
CdaAssistreptechPrevRvu1atm49nLinksVcLibListView
.ViewFilter = null;
// 
// columnHeader1
// 
            this.
columnHeader1
.Text = "Наименование";
this.
columnHeader1
.Width = 500;
// 
// label3
// 
            this.
label3
.AutoSize = true;
this.
label3
.BackColor = System.Drawing.Color.Transparent;
this.
label3
.Location = new System.Drawing.Point(0, 309);
this.
label3
.Name = "label3";
this.
label3
.Size = new System.Drawing.Size(263, 13);
this.
label3
.TabIndex = 11;
this.
label3
.Text = "Осложнение при ВРТ по 1.2.643.5.1.13.13.11.1485:";
// 
// CdaAssistreptechPreviousForm
// 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
this.
Controls
.Add(this.
label3
);
this.
Controls
.Add(this.
label2
);
this.
Controls
.Add(this.
CdaAssistreptechPrevRvu1atm49nLinksVcLibListView
);
this.
Controls
.Add(this.
CdaDoctorVisitMkbLinksVcLibListView
);
this.
Controls
.Add(this.
IsComplicationsExistsDbcCheckBox
);
this.
Controls
.Add(this.
DiagnosisDateLabel
);
this.
Controls
.Add(this.
AttempDateDateVCLibDateBox
);
this.
Controls
.Add(this.
label6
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
EhrRusHvp675VcLibLinkBox
);
this.
Controls
.Add(this.
EhrRusGmp07bs916VcLibLinkBox
);
this.
Controls
.Add(this.
EhrRusQ7HAOAUM15VcLibLinkBox
);
this.
FetchMode = PriteTra.UI.FetchMode.Default;
this.MaximumSize = new System.Drawing.Size(542,430);
this.MinimumSize = new System.Drawing.Size(542,430);
this.
Name = "CdaAssistreptechPreviousForm";
this.
Size = new System.Drawing.Size(542, 430);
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
