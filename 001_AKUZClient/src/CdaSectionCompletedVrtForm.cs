/*
 * Lays out eight input controls, each with a label, and binds them to the fields of a
 * CDA_SECTION_COMPLETED_VRT object. The constructor builds and positions the controls through
 * InitializeComponent. The CustomInitControls override then gives each control the field step it
 * edits and passes it to Connect. The current data object is read back through DataObjectAtPath.
 */
using System.Windows.Forms;
using PriteTra.Client;
using PriteTra.Common;
using PriteTra.Controls.List;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.UI.Common;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Группа полей для записи сведений о результативности программ ВРТ
    /// </summary>
    public class CdaSectionCompletedVrtForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components = null;
        private PriteTra.UI.VCLibDateBox VrtBeginVCLibDateBox;
        private PriteTra.UI.VCLibDateBox VrtEndVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusQ7HAOAUM15VCLibLinkBox;
        private PriteTra.UI.VCLibDateBox EmbryoTransferDateVCLibDateBox;
        private PriteTra.UI.AKUZNumBox TranferredEmbryosCountAKUZNumBox;
        private PriteTra.UI.VCLibDateBox VrtResultDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusGmp07bs916VCLibLinkBox;
        private System.Windows.Forms.Label VrtBeginLabel;
        private System.Windows.Forms.Label VrtEndLabel;
        private System.Windows.Forms.Label EhrRusQ7HAOAUM15Label;
        private System.Windows.Forms.Label EmbryoTransferDateLabel;
        private System.Windows.Forms.Label TranferredEmbryosCountLabel;
        private System.Windows.Forms.Label VrtResultDateLabel;
        private System.Windows.Forms.Label EhrRusGmp07bs916Label;
        private System.Windows.Forms.Label CommentLabel;
        private PriteTra.UI.DbcTextBox CommentDbcTextBox;

        /// <summary>
        /// Casts DataObjectAtPath to the section type. A value of another type throws
        /// InvalidCastException, and null passes through as null.
        /// </summary>
        private CDA_SECTION_COMPLETED_VRT CdaSectionCompletedVrt
        {
            get { return (CDA_SECTION_COMPLETED_VRT)DataObjectAtPath; }
        }

        public CdaSectionCompletedVrtForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every control is bound in the same two steps: SetDataPath with the field step cast to
        /// Step, then Connect. A new field needs both calls here, plus its control and label in
        /// InitializeComponent.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.VrtBeginVCLibDateBox.SetDataPath((PriteTra.Expression.Step)CDA_SECTION_COMPLETED_VRT.siaVrtBegin);
            this.Connect(this.VrtBeginVCLibDateBox);

            this.VrtEndVCLibDateBox.SetDataPath((PriteTra.Expression.Step)CDA_SECTION_COMPLETED_VRT.siaVrtEnd);
            this.Connect(this.VrtEndVCLibDateBox);

            this.EhrRusQ7HAOAUM15VCLibLinkBox.SetDataPath((PriteTra.Expression.Step)CDA_SECTION_COMPLETED_VRT.sipEhrRusQ7HAOAUM15);
            this.Connect(this.EhrRusQ7HAOAUM15VCLibLinkBox);

            this.EmbryoTransferDateVCLibDateBox.SetDataPath((PriteTra.Expression.Step)CDA_SECTION_COMPLETED_VRT.siaEmbryoTransferDate);
            this.Connect(this.EmbryoTransferDateVCLibDateBox);

            this.TranferredEmbryosCountAKUZNumBox.SetDataPath((PriteTra.Expression.Step)CDA_SECTION_COMPLETED_VRT.siaTranferredEmbryosCount);
            this.Connect(this.TranferredEmbryosCountAKUZNumBox);

            this.VrtResultDateVCLibDateBox.SetDataPath((PriteTra.Expression.Step)CDA_SECTION_COMPLETED_VRT.siaVrtResultDate);
            this.Connect(this.VrtResultDateVCLibDateBox);

            this.EhrRusGmp07bs916VCLibLinkBox.SetDataPath((PriteTra.Expression.Step)CDA_SECTION_COMPLETED_VRT.sipEhrRusGmp07bs916);
            this.Connect(this.EhrRusGmp07bs916VCLibLinkBox);

            this.CommentDbcTextBox.SetDataPath((PriteTra.Expression.Step)CDA_SECTION_COMPLETED_VRT.siaComment);
            this.Connect(this.CommentDbcTextBox);
        }

        /// <summary>
        /// components is disposed only when disposing is true and it is non-null; base.Dispose runs
        /// in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Tab order follows vertical position, not declaration order. EhrRusGmp07bs916VCLibLinkBox
        /// at y 140 takes TabIndex 5, ahead of VrtResultDateVCLibDateBox at y 166 with 6. The
        /// number box bounds use decimal(int[]), whose first element is the low 32 bits, so
        /// {100,0,0,0} gives a maximum of 100 and {0,0,0,0} a minimum of 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.VrtBeginLabel = new System.Windows.Forms.Label();
            this.VrtEndLabel = new System.Windows.Forms.Label();
            this.EhrRusQ7HAOAUM15Label = new System.Windows.Forms.Label();
            this.EmbryoTransferDateLabel = new System.Windows.Forms.Label();
            this.TranferredEmbryosCountLabel = new System.Windows.Forms.Label();
            this.VrtResultDateLabel = new System.Windows.Forms.Label();
            this.EhrRusGmp07bs916Label = new System.Windows.Forms.Label();
            this.CommentLabel = new System.Windows.Forms.Label();
            this.VrtBeginVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.VrtEndVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusQ7HAOAUM15VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EmbryoTransferDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.TranferredEmbryosCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
            this.VrtResultDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusGmp07bs916VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CommentDbcTextBox = new PriteTra.UI.DbcTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // VrtBeginLabel
            // 
            this.VrtBeginLabel.AutoSize = true;
            this.VrtBeginLabel.BackColor = System.Drawing.Color.Transparent;
            this.VrtBeginLabel.Location = new System.Drawing.Point(13, 17);
            this.VrtBeginLabel.Name = "VrtBeginLabel";
            this.VrtBeginLabel.Size = new System.Drawing.Size(154, 13);
            this.VrtBeginLabel.TabIndex = 4;
            this.VrtBeginLabel.Text = "Дата начала протокола ВРТ:";
            // 
            // VrtEndLabel
            // 
            this.VrtEndLabel.AutoSize = true;
            this.VrtEndLabel.BackColor = System.Drawing.Color.Transparent;
            this.VrtEndLabel.Location = new System.Drawing.Point(13, 42);
            this.VrtEndLabel.Name = "VrtEndLabel";
            this.VrtEndLabel.Size = new System.Drawing.Size(172, 13);
            this.VrtEndLabel.TabIndex = 6;
            this.VrtEndLabel.Text = "Дата окончания протокола ВРТ:";
            // 
            // EhrRusQ7HAOAUM15Label
            // 
            this.EhrRusQ7HAOAUM15Label.AutoSize = true;
            this.EhrRusQ7HAOAUM15Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusQ7HAOAUM15Label.Location = new System.Drawing.Point(13, 67);
            this.EhrRusQ7HAOAUM15Label.Name = "EhrRusQ7HAOAUM15Label";
            this.EhrRusQ7HAOAUM15Label.Size = new System.Drawing.Size(123, 13);
            this.EhrRusQ7HAOAUM15Label.TabIndex = 8;
            this.EhrRusQ7HAOAUM15Label.Text = "Типы протоколов ВРТ:";
            // 
            // EmbryoTransferDateLabel
            // 
            this.EmbryoTransferDateLabel.AutoSize = true;
            this.EmbryoTransferDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.EmbryoTransferDateLabel.Location = new System.Drawing.Point(13, 92);
            this.EmbryoTransferDateLabel.Name = "EmbryoTransferDateLabel";
            this.EmbryoTransferDateLabel.Size = new System.Drawing.Size(140, 13);
            this.EmbryoTransferDateLabel.TabIndex = 10;
            this.EmbryoTransferDateLabel.Text = "Дата переноса эмбриона:";
            // 
            // TranferredEmbryosCountLabel
            // 
            this.TranferredEmbryosCountLabel.AutoSize = true;
            this.TranferredEmbryosCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.TranferredEmbryosCountLabel.Location = new System.Drawing.Point(13, 117);
            this.TranferredEmbryosCountLabel.Name = "TranferredEmbryosCountLabel";
            this.TranferredEmbryosCountLabel.Size = new System.Drawing.Size(204, 13);
            this.TranferredEmbryosCountLabel.TabIndex = 12;
            this.TranferredEmbryosCountLabel.Text = "Количество перенесенных эмбрионов:";
            // 
            // VrtResultDateLabel
            // 
            this.VrtResultDateLabel.AutoSize = true;
            this.VrtResultDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.VrtResultDateLabel.Location = new System.Drawing.Point(13, 170);
            this.VrtResultDateLabel.Name = "VrtResultDateLabel";
            this.VrtResultDateLabel.Size = new System.Drawing.Size(308, 13);
            this.VrtResultDateLabel.TabIndex = 14;
            this.VrtResultDateLabel.Text = "Дата констатации результата выполнения протокола ВРТ:";
            // 
            // EhrRusGmp07bs916Label
            // 
            this.EhrRusGmp07bs916Label.AutoSize = true;
            this.EhrRusGmp07bs916Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusGmp07bs916Label.Location = new System.Drawing.Point(13, 142);
            this.EhrRusGmp07bs916Label.Name = "EhrRusGmp07bs916Label";
            this.EhrRusGmp07bs916Label.Size = new System.Drawing.Size(86, 13);
            this.EhrRusGmp07bs916Label.TabIndex = 16;
            this.EhrRusGmp07bs916Label.Text = "Результат ВРТ:";
            // 
            // CommentLabel
            // 
            this.CommentLabel.AutoSize = true;
            this.CommentLabel.BackColor = System.Drawing.Color.Transparent;
            this.CommentLabel.Location = new System.Drawing.Point(13, 196);
            this.CommentLabel.Name = "CommentLabel";
            this.CommentLabel.Size = new System.Drawing.Size(80, 13);
            this.CommentLabel.TabIndex = 18;
            this.CommentLabel.Text = "Комментарий:";
            // 
            // VrtBeginVCLibDateBox
            // 
            this.VrtBeginVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VrtBeginVCLibDateBox.EditTextInShortDateFromat = true;
            this.VrtBeginVCLibDateBox.Location = new System.Drawing.Point(224, 13);
            this.VrtBeginVCLibDateBox.Name = "VrtBeginVCLibDateBox";
            this.VrtBeginVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.VrtBeginVCLibDateBox.TabIndex = 0;
            // 
            // VrtEndVCLibDateBox
            // 
            this.VrtEndVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VrtEndVCLibDateBox.EditTextInShortDateFromat = true;
            this.VrtEndVCLibDateBox.Location = new System.Drawing.Point(224, 38);
            this.VrtEndVCLibDateBox.Name = "VrtEndVCLibDateBox";
            this.VrtEndVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.VrtEndVCLibDateBox.TabIndex = 1;
            // 
            // EhrRusQ7HAOAUM15VCLibLinkBox
            // 
            this.EhrRusQ7HAOAUM15VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusQ7HAOAUM15VCLibLinkBox.EnteredText = "";
            this.EhrRusQ7HAOAUM15VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusQ7HAOAUM15VCLibLinkBox.Location = new System.Drawing.Point(224, 63);
            this.EhrRusQ7HAOAUM15VCLibLinkBox.Name = "EhrRusQ7HAOAUM15VCLibLinkBox";
            this.EhrRusQ7HAOAUM15VCLibLinkBox.Size = new System.Drawing.Size(401, 20);
            this.EhrRusQ7HAOAUM15VCLibLinkBox.TabIndex = 2;
            // 
            // EmbryoTransferDateVCLibDateBox
            // 
            this.EmbryoTransferDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EmbryoTransferDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.EmbryoTransferDateVCLibDateBox.Location = new System.Drawing.Point(224, 89);
            this.EmbryoTransferDateVCLibDateBox.Name = "EmbryoTransferDateVCLibDateBox";
            this.EmbryoTransferDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.EmbryoTransferDateVCLibDateBox.TabIndex = 3;
            // 
            // TranferredEmbryosCountAKUZNumBox
            // 
            this.TranferredEmbryosCountAKUZNumBox.Editing = false;
            this.TranferredEmbryosCountAKUZNumBox.Location = new System.Drawing.Point(224, 114);
            this.TranferredEmbryosCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.TranferredEmbryosCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TranferredEmbryosCountAKUZNumBox.Name = "TranferredEmbryosCountAKUZNumBox";
            this.TranferredEmbryosCountAKUZNumBox.Size = new System.Drawing.Size(120, 20);
            this.TranferredEmbryosCountAKUZNumBox.TabIndex = 4;
            // 
            // VrtResultDateVCLibDateBox
            // 
            this.VrtResultDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.VrtResultDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.VrtResultDateVCLibDateBox.Location = new System.Drawing.Point(328, 166);
            this.VrtResultDateVCLibDateBox.Name = "VrtResultDateVCLibDateBox";
            this.VrtResultDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.VrtResultDateVCLibDateBox.TabIndex = 6;
            // 
            // EhrRusGmp07bs916VCLibLinkBox
            // 
            this.EhrRusGmp07bs916VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusGmp07bs916VCLibLinkBox.EnteredText = "";
            this.EhrRusGmp07bs916VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusGmp07bs916VCLibLinkBox.Location = new System.Drawing.Point(224, 140);
            this.EhrRusGmp07bs916VCLibLinkBox.Name = "EhrRusGmp07bs916VCLibLinkBox";
            this.EhrRusGmp07bs916VCLibLinkBox.Size = new System.Drawing.Size(401, 20);
            this.EhrRusGmp07bs916VCLibLinkBox.TabIndex = 5;
            // 
            // CommentDbcTextBox
            // 
            this.CommentDbcTextBox.Location = new System.Drawing.Point(16, 212);
            this.CommentDbcTextBox.Multiline = true;
            this.CommentDbcTextBox.Name = "CommentDbcTextBox";
            this.CommentDbcTextBox.Size = new System.Drawing.Size(609, 68);
            this.CommentDbcTextBox.TabIndex = 7;
            // 
            // CdaSectionCompletedVrtForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.CommentDbcTextBox);
            this.Controls.Add(this.VrtBeginLabel);
            this.Controls.Add(this.VrtBeginVCLibDateBox);
            this.Controls.Add(this.VrtEndLabel);
            this.Controls.Add(this.VrtEndVCLibDateBox);
            this.Controls.Add(this.EhrRusQ7HAOAUM15Label);
            this.Controls.Add(this.EhrRusQ7HAOAUM15VCLibLinkBox);
            this.Controls.Add(this.EmbryoTransferDateLabel);
            this.Controls.Add(this.EmbryoTransferDateVCLibDateBox);
            this.Controls.Add(this.TranferredEmbryosCountLabel);
            this.Controls.Add(this.TranferredEmbryosCountAKUZNumBox);
            this.Controls.Add(this.VrtResultDateLabel);
            this.Controls.Add(this.VrtResultDateVCLibDateBox);
            this.Controls.Add(this.EhrRusGmp07bs916Label);
            this.Controls.Add(this.EhrRusGmp07bs916VCLibLinkBox);
            this.Controls.Add(this.CommentLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MinimumSize = new System.Drawing.Size(646, 297);
            this.Name = "CdaSectionCompletedVrtForm";
            this.Size = new System.Drawing.Size(646, 297);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
