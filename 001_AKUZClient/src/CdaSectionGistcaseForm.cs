/*
 * A WinForms data form edits one CDA_SECTION_GISTCASE object: a registration number, registration
 * and receipt dates, a link box and a list of child CDA_GISTCASE entries. CustomInitControls gives
 * each designer-created control a data path into that object and connects it. Adding a list entry
 * works on a clone. A new child is created in the clone and opened in its own form, and the clone
 * is merged back only if that form returns an object.
 */
using System.ComponentModel;
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;

namespace AKUZ.Client
{
    /// <summary>
    /// Категория, кодирования в МКБ диагноза, из раздела "Патологоанатомическое исследование (гистология)" (Гистологическое описание пораженного органа, ткани) -
    /// "Гистология" экземпляра ЭМД "Патолого-анатомическое исследование (протокол исследования операционного или биопсийного материала)" 
    /// </summary>
    public class CdaSectionGistcaseForm : AKUZDataForm
    {
        /// <summary>
        /// The cast runs on every read. If the form is bound to any other type, it throws
        /// InvalidCastException.
        /// </summary>
        private CDA_SECTION_GISTCASE CdaSectionGistcase
        {
            get { return (CDA_SECTION_GISTCASE)DataObjectAtPath; }
        }

        /// <summary>
        /// Категория, кодирования в МКБ диагноза, из раздела "Патологоанатомическое исследование (гистология)" (Гистологическое описание пораженного органа, ткани) -
        /// "Гистология" экземпляра ЭМД "Патолого-анатомическое исследование (протокол исследования операционного или биопсийного материала)"
        /// </summary>
        public CdaSectionGistcaseForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Пользовательская часть инициализации компонентов формы
        /// </summary>
        protected override void CustomInitControls()
        {
            // Each control first gets the attribute it shows and is then passed to Connect.
            RegNumberdbcTextBox.SetDataPath(CDA_SECTION_GISTCASE.siaRegNumber);
            Connect(RegNumberdbcTextBox);

            // vcLibDateTimeControl2 sits under the "registration date" label, so it holds
            // siaRegDate.
            vcLibDateTimeControl2.SetDataPath(CDA_SECTION_GISTCASE.siaRegDate);
            Connect(vcLibDateTimeControl2);

            // The collection attribute is wrapped in a Path object, unlike the scalar attributes.
            // Add, open and delete are all allowed, and adding goes through the OnAdd handler
            // below.
            CdaGistcasesDbcListView2.SetDataPath(new Path(CDA_SECTION_GISTCASE.sicCdaGistcases));
            CdaGistcasesDbcListView2.CanAddObjects = true;
            CdaGistcasesDbcListView2.CanOpenObjects = true;
            CdaGistcasesDbcListView2.CanDeleteObjects = true;
            Connect(CdaGistcasesDbcListView2);

            EhrRus5br3esr4mmVCLibLinkBox.SetDataPath(CDA_SECTION_GISTCASE.sipEhrRus5br3esr4mm);
            Connect(EhrRus5br3esr4mmVCLibLinkBox);

            // vcLibDateTimeControl1 sits under the "receipt date" label, so it holds
            // siaReceiprDate.
            vcLibDateTimeControl1.SetDataPath(CDA_SECTION_GISTCASE.siaReceiprDate);
            Connect(vcLibDateTimeControl1);
        }

        /// <summary>
        /// The new child is built inside a clone, so a cancelled edit leaves the bound object
        /// unchanged.
        /// </summary>
        private void CdaGistcasesDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
        {
            // копируем
            CDA_SECTION_GISTCASE oCopy = CdaSectionGistcase.Clone() as CDA_SECTION_GISTCASE;

            var gist = oCopy.CdaGistcases.AddNewChild() as CDA_GISTCASE;

            // A null result means the edit form returned no object; the clone is then dropped
            // without merging.
            CDA_GISTCASE oCreated = OpenFormProcess.Run(gist, true, null, this, null) as CDA_GISTCASE;

            if (oCreated != null)
            {
                //переносим изменения из копии в текущий объект
                CdaSectionGistcase.MergeFrom(oCopy, MergeOverwriteMode.Overwrite, null);
                // SetDirty marks the form as changed after the merge, and RefreshData redraws the
                // controls so the new child appears.
                SetDirty();
                RefreshData();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call, not during
            // finalization.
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
            this.components = new System.ComponentModel.Container();
            this.CdaGistcasesLabel = new System.Windows.Forms.Label();
            this.EhrRus5br3esr4mmLabel = new System.Windows.Forms.Label();
            this.CdaGistcasesDbcListView2 = new PriteTra.UI.DbcListView2();
            this.EhrRus5br3esr4mmVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.ReceiptDateLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.NumberLabel = new System.Windows.Forms.Label();
            this.RegNumberdbcTextBox = new PriteTra.UI.DbcTextBox();
            this.vcLibDateTimeControl1 = new PriteTra.UI.VCLibDateTimeControl();
            this.vcLibDateTimeControl2 = new PriteTra.UI.VCLibDateTimeControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // CdaGistcasesLabel
            // 
            this.CdaGistcasesLabel.AutoSize = true;
            this.CdaGistcasesLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaGistcasesLabel.Location = new System.Drawing.Point(11, 146);
            this.CdaGistcasesLabel.Name = "CdaGistcasesLabel";
            this.CdaGistcasesLabel.Size = new System.Drawing.Size(211, 13);
            this.CdaGistcasesLabel.TabIndex = 4;
            this.CdaGistcasesLabel.Text = "Кодирование диагноза из направления:";
            // 
            // EhrRus5br3esr4mmLabel
            // 
            this.EhrRus5br3esr4mmLabel.AutoSize = true;
            this.EhrRus5br3esr4mmLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5br3esr4mmLabel.Location = new System.Drawing.Point(11, 102);
            this.EhrRus5br3esr4mmLabel.Name = "EhrRus5br3esr4mmLabel";
            this.EhrRus5br3esr4mmLabel.Size = new System.Drawing.Size(401, 13);
            this.EhrRus5br3esr4mmLabel.TabIndex = 6;
            this.EhrRus5br3esr4mmLabel.Text = "Порядок выполнения прижизненных патолого-анатомических исследований:";
            // 
            // CdaGistcasesDbcListView2
            // 
            this.CdaGistcasesDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CdaGistcasesDbcListView2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CdaGistcasesDbcListView2.ForceReadOnly = false;
            this.CdaGistcasesDbcListView2.FullRowSelect = true;
            this.CdaGistcasesDbcListView2.GridLines = true;
            this.CdaGistcasesDbcListView2.HideSelection = false;
            this.CdaGistcasesDbcListView2.Location = new System.Drawing.Point(14, 164);
            this.CdaGistcasesDbcListView2.Name = "CdaGistcasesDbcListView2";
            this.CdaGistcasesDbcListView2.SelectedObject = null;
            this.CdaGistcasesDbcListView2.ShowItemToolTips = true;
            this.CdaGistcasesDbcListView2.Size = new System.Drawing.Size(414, 120);
            this.CdaGistcasesDbcListView2.StyleType = null;
            this.CdaGistcasesDbcListView2.TabIndex = 2;
            this.CdaGistcasesDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaGistcasesDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaGistcasesDbcListView2.OnAdd += new PriteTra.UI.DbcListViewCancelEventHandler(this.CdaGistcasesDbcListView2_OnAdd);
            // 
            // EhrRus5br3esr4mmVCLibLinkBox
            // 
            this.EhrRus5br3esr4mmVCLibLinkBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EhrRus5br3esr4mmVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus5br3esr4mmVCLibLinkBox.EnteredText = "";
            this.EhrRus5br3esr4mmVCLibLinkBox.Location = new System.Drawing.Point(14, 120);
            this.EhrRus5br3esr4mmVCLibLinkBox.Name = "EhrRus5br3esr4mmVCLibLinkBox";
            this.EhrRus5br3esr4mmVCLibLinkBox.Size = new System.Drawing.Size(414, 20);
            this.EhrRus5br3esr4mmVCLibLinkBox.TabIndex = 1;
            // 
            // ReceiptDateLabel
            // 
            this.ReceiptDateLabel.AutoSize = true;
            this.ReceiptDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.ReceiptDateLabel.Location = new System.Drawing.Point(11, 54);
            this.ReceiptDateLabel.Name = "ReceiptDateLabel";
            this.ReceiptDateLabel.Size = new System.Drawing.Size(161, 13);
            this.ReceiptDateLabel.TabIndex = 8;
            this.ReceiptDateLabel.Text = "Дата поступления материала:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(221, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Дата регистрации материала:";
            // 
            // NumberLabel
            // 
            this.NumberLabel.AutoSize = true;
            this.NumberLabel.BackColor = System.Drawing.Color.Transparent;
            this.NumberLabel.Location = new System.Drawing.Point(11, 9);
            this.NumberLabel.Name = "NumberLabel";
            this.NumberLabel.Size = new System.Drawing.Size(136, 13);
            this.NumberLabel.TabIndex = 12;
            this.NumberLabel.Text = "Регистрационный номер:";
            // 
            // RegNumberdbcTextBox
            // 
            this.RegNumberdbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RegNumberdbcTextBox.Location = new System.Drawing.Point(14, 31);
            this.RegNumberdbcTextBox.Name = "RegNumberdbcTextBox";
            this.RegNumberdbcTextBox.Size = new System.Drawing.Size(414, 20);
            this.RegNumberdbcTextBox.TabIndex = 14;
            // 
            // vcLibDateTimeControl1
            // 
            this.vcLibDateTimeControl1.BackColor = System.Drawing.SystemColors.Control;
            this.vcLibDateTimeControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vcLibDateTimeControl1.Location = new System.Drawing.Point(14, 70);
            this.vcLibDateTimeControl1.MinimumSize = new System.Drawing.Size(151, 20);
            this.vcLibDateTimeControl1.Name = "vcLibDateTimeControl1";
            this.vcLibDateTimeControl1.Size = new System.Drawing.Size(204, 20);
            this.vcLibDateTimeControl1.TabIndex = 25;
            // 
            // vcLibDateTimeControl2
            // 
            this.vcLibDateTimeControl2.BackColor = System.Drawing.SystemColors.Control;
            this.vcLibDateTimeControl2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vcLibDateTimeControl2.Location = new System.Drawing.Point(224, 70);
            this.vcLibDateTimeControl2.MinimumSize = new System.Drawing.Size(151, 20);
            this.vcLibDateTimeControl2.Name = "vcLibDateTimeControl2";
            this.vcLibDateTimeControl2.Size = new System.Drawing.Size(204, 20);
            this.vcLibDateTimeControl2.TabIndex = 26;
            // 
            // CdaSectionGistcaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.vcLibDateTimeControl2);
            this.Controls.Add(this.vcLibDateTimeControl1);
            this.Controls.Add(this.RegNumberdbcTextBox);
            this.Controls.Add(this.NumberLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ReceiptDateLabel);
            this.Controls.Add(this.CdaGistcasesLabel);
            this.Controls.Add(this.CdaGistcasesDbcListView2);
            this.Controls.Add(this.EhrRus5br3esr4mmLabel);
            this.Controls.Add(this.EhrRus5br3esr4mmVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(445, 251);
            this.Name = "CdaSectionGistcaseForm";
            this.Size = new System.Drawing.Size(445, 298);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region Control Dynamics

        private IContainer components;
        private DbcListView2 CdaGistcasesDbcListView2;
        private VCLibLinkBox EhrRus5br3esr4mmVCLibLinkBox;
        private System.Windows.Forms.Label CdaGistcasesLabel;
        private System.Windows.Forms.Label EhrRus5br3esr4mmLabel;
        private System.Windows.Forms.Label ReceiptDateLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label NumberLabel;
        private DbcTextBox RegNumberdbcTextBox;
        private VCLibDateTimeControl vcLibDateTimeControl1;
        private VCLibDateTimeControl vcLibDateTimeControl2;
        #endregion
    }
}
