/*
 * Edits one CDA_ONC_CONS_SUR_DETAIL record in a WinForms data form. InitializeComponent creates
 * and places the labels and editors. CustomInitControls then binds each editor to a field of the
 * record by its data path and registers it with Connect. Two date boxes, two link boxes and three
 * text boxes are bound, and the labels stay unbound.
 */
using System.Windows.Forms;
using AKUZ.Entities;
using PriteTra.UI;
using PriteTra.UI.DataBinding;
using PriteTra.Expression;
using PriteTra.UI.ListView;
using VCLib.Client;
using VCLib.Common;
using VCLib.Entities;
using VCLib.WinForms.Controls;
using STOR.Client;
using VCLib.Expressions;
using STOR.Entities;

namespace AKUZ.Client
{
    public class CdaOncConsSurDetailForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Casts DataObjectAtPath to the record type; a null object gives null, and an object of
        /// another type makes the cast throw InvalidCastException.
        /// </summary>
        private AKUZ.Entities.CDA_ONC_CONS_SUR_DETAIL CdaOncConsSurDetail { get { return (AKUZ.Entities.CDA_ONC_CONS_SUR_DETAIL)DataObjectAtPath; } }

        public CdaOncConsSurDetailForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each editor gets its data path before it is passed to Connect. Adding a field takes a
        /// control declared below, created and placed in InitializeComponent, plus one SetDataPath
        /// and Connect pair here.
        /// </summary>
        protected override void CustomInitControls()
        {
            ProcBeginDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONC_CONS_SUR_DETAIL.siaProcBeginDate);
            Connect(ProcBeginDateVCLibDateBox);

            ProcEndDateVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONC_CONS_SUR_DETAIL.siaProcEndDate);
            Connect(ProcEndDateVCLibDateBox);

            PostVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONC_CONS_SUR_DETAIL.sipPost);
            Connect(PostVCLibLinkBox);

            SurgProcedureDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONC_CONS_SUR_DETAIL.siaSurgProcedure);
            Connect(SurgProcedureDbcTextBox);

            UniqueMisIdDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONC_CONS_SUR_DETAIL.siaUniqueMisId);
            Connect(UniqueMisIdDbcTextBox);

            UniqueRemdIdDbcTextBox.SetDataPath(AKUZ.Entities.CDA_ONC_CONS_SUR_DETAIL.siaUniqueRemdId);
            Connect(UniqueRemdIdDbcTextBox);

            EhrRus5p7qt9v2nbVcLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONC_CONS_SUR_DETAIL.sipEhrRus5p7qt9v2nb);
            Connect(EhrRus5p7qt9v2nbVcLibLinkBox);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not from a finalizer;
            // base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rows sit 26 px apart (y 8, 34, 60, 86) with editors at x 287. The multiline operation
        /// box spans y 112 to 190, so the next row starts at 196. Layout is suspended while the
        /// controls are set, and the inherited provider fields get BeginInit and EndInit around it.
        /// MinimumSize lets the form shrink 20 px below its initial 252 height but not below its
        /// 587 width.
        /// </summary>
        private void InitializeComponent()
        {
            this.ProcBeginDateLabel = new System.Windows.Forms.Label();
            this.ProcEndDateLabel = new System.Windows.Forms.Label();
            this.PostLabel = new System.Windows.Forms.Label();
            this.SurgProcedureLabel = new System.Windows.Forms.Label();
            this.UniqueMisIdLabel = new System.Windows.Forms.Label();
            this.UniqueRemdIdLabel = new System.Windows.Forms.Label();
            this.ProcBeginDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.ProcEndDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.PostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.SurgProcedureDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.UniqueMisIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.UniqueRemdIdDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.EhrRus5p7qt9v2nbVcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRus5p7qt9v2nbLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ProcBeginDateLabel
            // 
            this.ProcBeginDateLabel.AutoSize = true;
            this.ProcBeginDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.ProcBeginDateLabel.Location = new System.Drawing.Point(12, 11);
            this.ProcBeginDateLabel.Name = "ProcBeginDateLabel";
            this.ProcBeginDateLabel.Size = new System.Drawing.Size(199, 13);
            this.ProcBeginDateLabel.TabIndex = 0;
            this.ProcBeginDateLabel.Text = "Дата начала хирургической операции";
            // 
            // ProcEndDateLabel
            // 
            this.ProcEndDateLabel.AutoSize = true;
            this.ProcEndDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.ProcEndDateLabel.Location = new System.Drawing.Point(12, 37);
            this.ProcEndDateLabel.Name = "ProcEndDateLabel";
            this.ProcEndDateLabel.Size = new System.Drawing.Size(217, 13);
            this.ProcEndDateLabel.TabIndex = 2;
            this.ProcEndDateLabel.Text = "Дата окончания хирургической операции";
            // 
            // PostLabel
            // 
            this.PostLabel.AutoSize = true;
            this.PostLabel.BackColor = System.Drawing.Color.Transparent;
            this.PostLabel.Location = new System.Drawing.Point(12, 63);
            this.PostLabel.Name = "PostLabel";
            this.PostLabel.Size = new System.Drawing.Size(88, 13);
            this.PostLabel.TabIndex = 4;
            this.PostLabel.Text = "Ведущий хирург";
            // 
            // SurgProcedureLabel
            // 
            this.SurgProcedureLabel.AutoSize = true;
            this.SurgProcedureLabel.BackColor = System.Drawing.Color.Transparent;
            this.SurgProcedureLabel.Location = new System.Drawing.Point(12, 114);
            this.SurgProcedureLabel.Name = "SurgProcedureLabel";
            this.SurgProcedureLabel.Size = new System.Drawing.Size(185, 13);
            this.SurgProcedureLabel.TabIndex = 6;
            this.SurgProcedureLabel.Text = "Сведения о проведенной операции";
            // 
            // UniqueMisIdLabel
            // 
            this.UniqueMisIdLabel.AutoSize = true;
            this.UniqueMisIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.UniqueMisIdLabel.Location = new System.Drawing.Point(12, 199);
            this.UniqueMisIdLabel.Name = "UniqueMisIdLabel";
            this.UniqueMisIdLabel.Size = new System.Drawing.Size(245, 13);
            this.UniqueMisIdLabel.TabIndex = 8;
            this.UniqueMisIdLabel.Text = "Уникальный идентификатор документа в МИС";
            // 
            // UniqueRemdIdLabel
            // 
            this.UniqueRemdIdLabel.AutoSize = true;
            this.UniqueRemdIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.UniqueRemdIdLabel.Location = new System.Drawing.Point(12, 225);
            this.UniqueRemdIdLabel.Name = "UniqueRemdIdLabel";
            this.UniqueRemdIdLabel.Size = new System.Drawing.Size(253, 13);
            this.UniqueRemdIdLabel.TabIndex = 10;
            this.UniqueRemdIdLabel.Text = "Уникальный идентификатор документа в РЭМД";
            // 
            // ProcBeginDateVCLibDateBox
            // 
            this.ProcBeginDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProcBeginDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ProcBeginDateVCLibDateBox.Location = new System.Drawing.Point(287, 8);
            this.ProcBeginDateVCLibDateBox.Name = "ProcBeginDateVCLibDateBox";
            this.ProcBeginDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ProcBeginDateVCLibDateBox.TabIndex = 1;
            // 
            // ProcEndDateVCLibDateBox
            // 
            this.ProcEndDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ProcEndDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.ProcEndDateVCLibDateBox.Location = new System.Drawing.Point(287, 34);
            this.ProcEndDateVCLibDateBox.Name = "ProcEndDateVCLibDateBox";
            this.ProcEndDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.ProcEndDateVCLibDateBox.TabIndex = 3;
            // 
            // PostVCLibLinkBox
            // 
            this.PostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PostVCLibLinkBox.EnteredText = "";
            this.PostVCLibLinkBox.Location = new System.Drawing.Point(287, 60);
            this.PostVCLibLinkBox.Name = "PostVCLibLinkBox";
            this.PostVCLibLinkBox.Size = new System.Drawing.Size(284, 20);
            this.PostVCLibLinkBox.TabIndex = 5;
            // 
            // SurgProcedureDbcTextBox
            // 
            this.SurgProcedureDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SurgProcedureDbcTextBox.Location = new System.Drawing.Point(287, 112);
            this.SurgProcedureDbcTextBox.Multiline = true;
            this.SurgProcedureDbcTextBox.Name = "SurgProcedureDbcTextBox";
            this.SurgProcedureDbcTextBox.Size = new System.Drawing.Size(284, 78);
            this.SurgProcedureDbcTextBox.TabIndex = 7;
            // 
            // UniqueMisIdDbcTextBox
            // 
            this.UniqueMisIdDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UniqueMisIdDbcTextBox.Location = new System.Drawing.Point(287, 196);
            this.UniqueMisIdDbcTextBox.Name = "UniqueMisIdDbcTextBox";
            this.UniqueMisIdDbcTextBox.Size = new System.Drawing.Size(284, 20);
            this.UniqueMisIdDbcTextBox.TabIndex = 9;
            // 
            // UniqueRemdIdDbcTextBox
            // 
            this.UniqueRemdIdDbcTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.UniqueRemdIdDbcTextBox.Location = new System.Drawing.Point(287, 222);
            this.UniqueRemdIdDbcTextBox.Name = "UniqueRemdIdDbcTextBox";
            this.UniqueRemdIdDbcTextBox.Size = new System.Drawing.Size(284, 20);
            this.UniqueRemdIdDbcTextBox.TabIndex = 11;
            // 
            // EhrRus5p7qt9v2nbVcLibLinkBox
            // 
            this.EhrRus5p7qt9v2nbVcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRus5p7qt9v2nbVcLibLinkBox.EnteredText = "";
            this.EhrRus5p7qt9v2nbVcLibLinkBox.Location = new System.Drawing.Point(287, 86);
            this.EhrRus5p7qt9v2nbVcLibLinkBox.Name = "EhrRus5p7qt9v2nbVcLibLinkBox";
            this.EhrRus5p7qt9v2nbVcLibLinkBox.Size = new System.Drawing.Size(284, 20);
            this.EhrRus5p7qt9v2nbVcLibLinkBox.TabIndex = 5;
            // 
            // EhrRus5p7qt9v2nbLabel
            // 
            this.EhrRus5p7qt9v2nbLabel.AutoSize = true;
            this.EhrRus5p7qt9v2nbLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRus5p7qt9v2nbLabel.Location = new System.Drawing.Point(12, 89);
            this.EhrRus5p7qt9v2nbLabel.Name = "EhrRus5p7qt9v2nbLabel";
            this.EhrRus5p7qt9v2nbLabel.Size = new System.Drawing.Size(181, 13);
            this.EhrRus5p7qt9v2nbLabel.TabIndex = 4;
            this.EhrRus5p7qt9v2nbLabel.Text = "Номенклатура медицинских услуг";
            // 
            // CdaOncConsSurDetailForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.ProcBeginDateLabel);
            this.Controls.Add(this.ProcBeginDateVCLibDateBox);
            this.Controls.Add(this.ProcEndDateLabel);
            this.Controls.Add(this.ProcEndDateVCLibDateBox);
            this.Controls.Add(this.EhrRus5p7qt9v2nbLabel);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.EhrRus5p7qt9v2nbVcLibLinkBox);
            this.Controls.Add(this.PostVCLibLinkBox);
            this.Controls.Add(this.SurgProcedureLabel);
            this.Controls.Add(this.SurgProcedureDbcTextBox);
            this.Controls.Add(this.UniqueMisIdLabel);
            this.Controls.Add(this.UniqueMisIdDbcTextBox);
            this.Controls.Add(this.UniqueRemdIdLabel);
            this.Controls.Add(this.UniqueRemdIdDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(587, 232);
            this.Name = "CdaOncConsSurDetailForm";
            this.Size = new System.Drawing.Size(587, 252);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// The EhrRus5p7qt9v2nb label and link box are declared last but appear at y 86 to 89,
        /// between the Post row and the operation text.
        /// </summary>
        private System.Windows.Forms.Label ProcBeginDateLabel;
        private System.Windows.Forms.Label ProcEndDateLabel;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label SurgProcedureLabel;
        private System.Windows.Forms.Label UniqueMisIdLabel;
        private System.Windows.Forms.Label UniqueRemdIdLabel;
        private PriteTra.UI.VCLibDateBox ProcBeginDateVCLibDateBox;
        private PriteTra.UI.VCLibDateBox ProcEndDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox PostVCLibLinkBox;
        private PriteTra.UI.DbcTextBox SurgProcedureDbcTextBox;
        private PriteTra.UI.DbcTextBox UniqueMisIdDbcTextBox;
        private PriteTra.UI.DbcTextBox UniqueRemdIdDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRus5p7qt9v2nbVcLibLinkBox;
        private System.Windows.Forms.Label EhrRus5p7qt9v2nbLabel;
        #endregion
    }
}
