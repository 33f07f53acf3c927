/*
 * A WinForms data form that edits a CDA_DISPENSOBS_RETRO_DATA object. The constructor builds the
 * controls, and CustomInitControls binds each data control to one field path of that object and
 * registers it through Connect. When the MKB code box is edited, its handler fills the description
 * field from the chosen reference entry, or clears it when the code is empty, and then redisplays
 * the description box.
 */
using System;
using AKUZ.Entities;

namespace AKUZ.Client
{
    public class CdaDispensobsRetroDataForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private PriteTra.UI.VCLibDateBox DispensaryStartDateVCLibDateBox;
        private PriteTra.UI.VCLibLinkBox EhrRusRl682VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusC43004VCLibLinkBox;
        private System.Windows.Forms.Label ServiceDateTimeLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.VCLibLinkBox PostvcLibLinkBox;
        private System.Windows.Forms.Label label2;
        private PriteTra.UI.DbcTextBox MkbDescDbcTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label EhrRusMkb308Label;
        private System.Windows.Forms.Label label4;
        private PriteTra.UI.VCLibDateBox NextAppearanceDatevcLibDateBox;
        private System.Windows.Forms.Label label5;
        private PriteTra.UI.VCLibDateBox DispensaryTerminationDatevcLibDateBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private PriteTra.UI.VCLibLinkBox EhrRusNk0371vcLibLinkBox;
        private EHR.Client.MKBCodeLinkBox MkbCodeMkbCodeLinkBox;

        /// <summary>
        /// Casts DataObjectAtPath, so it throws InvalidCastException if the form is bound to an
        /// object of another type.
        /// </summary>
        CDA_DISPENSOBS_RETRO_DATA CdaDispensobsRetroData
        { get { return (CDA_DISPENSOBS_RETRO_DATA)DataObjectAtPath; } }


        public CdaDispensobsRetroDataForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Each of the nine data controls gets its field path first and is then passed to Connect.
        /// A control missing from this list gets no data path here.
        /// </summary>
        protected override void CustomInitControls()
        {
            this.EhrRusRl682VCLibLinkBox.SetDataPath(CDA_DISPENSOBS_RETRO_DATA.sipEhrRusRl682);
            Connect(this.EhrRusRl682VCLibLinkBox);

            this.PostvcLibLinkBox.SetDataPath(CDA_DISPENSOBS_RETRO_DATA.sipPost);
            Connect(this.PostvcLibLinkBox);

            this.DispensaryStartDateVCLibDateBox.SetDataPath(CDA_DISPENSOBS_RETRO_DATA.siaDispensaryStartDate);
            Connect(this.DispensaryStartDateVCLibDateBox);

            this.MkbCodeMkbCodeLinkBox.SetDataPath(CDA_DISPENSOBS_RETRO_DATA.siaMkbCode);
            Connect(this.MkbCodeMkbCodeLinkBox);

            this.MkbDescDbcTextBox.SetDataPath(CDA_DISPENSOBS_RETRO_DATA.siaMkbDesc);
            Connect(this.MkbDescDbcTextBox);

            this.NextAppearanceDatevcLibDateBox.SetDataPath(CDA_DISPENSOBS_RETRO_DATA.siaNextAppearanceDate);
            Connect(this.NextAppearanceDatevcLibDateBox);

            this.DispensaryTerminationDatevcLibDateBox.SetDataPath(CDA_DISPENSOBS_RETRO_DATA.siaDispensaryTerminationDate);
            Connect(this.DispensaryTerminationDatevcLibDateBox);

            this.EhrRusC43004VCLibLinkBox.SetDataPath(CDA_DISPENSOBS_RETRO_DATA.sipEhrRusC43004);
            Connect(this.EhrRusC43004VCLibLinkBox);

            this.EhrRusNk0371vcLibLinkBox.SetDataPath(CDA_DISPENSOBS_RETRO_DATA.sipEhrRusNk0371);
            Connect(this.EhrRusNk0371vcLibLinkBox);
        }

        /// <summary>
        /// Wired to OnEdited in InitializeComponent, so the description follows the code after each
        /// user edit.
        /// </summary>
        private void MkbCodeMkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            // An empty code sets the description to null rather than leaving text that belonged to
            // the previous code.
            if(CdaDispensobsRetroData.MkbCode.IsEmpty)
            {
                CdaDispensobsRetroData.MkbDesc.IsNull = true;
            }
            else
            {
                var mKB308 = this.MkbCodeMkbCodeLinkBox.DataObject as EHR.Entities.EHR_RUS_MKB308;
                CdaDispensobsRetroData.MkbDesc.Value = mKB308.NameEHR.Value;
            }

            // The description was written to the data object, not to the text box, so the box must
            // reload to show the new value.
            this.MkbDescDbcTextBox.RefreshData();
        }
        
        #region Windows Form Designer generated code

        /// <summary>
        /// The designer container is released only when disposing is true.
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
        /// Builds the controls with fixed positions. The form's minimum and maximum sizes are both
        /// 472 by 433, so it cannot be resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.ServiceDateTimeLabel = new System.Windows.Forms.Label();
            this.DispensaryStartDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusRl682VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusC43004VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.PostvcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label2 = new System.Windows.Forms.Label();
            this.MkbDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.EhrRusMkb308Label = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.NextAppearanceDatevcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label5 = new System.Windows.Forms.Label();
            this.DispensaryTerminationDatevcLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.EhrRusNk0371vcLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.MkbCodeMkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ServiceDateTimeLabel
            // 
            this.ServiceDateTimeLabel.AutoSize = true;
            this.ServiceDateTimeLabel.Location = new System.Drawing.Point(12, 112);
            this.ServiceDateTimeLabel.Name = "ServiceDateTimeLabel";
            this.ServiceDateTimeLabel.Size = new System.Drawing.Size(219, 13);
            this.ServiceDateTimeLabel.TabIndex = 1;
            this.ServiceDateTimeLabel.Text = "Дата начала диспансерного наблюдения:";
            // 
            // DispensaryStartDateVCLibDateBox
            // 
            this.DispensaryStartDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DispensaryStartDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.DispensaryStartDateVCLibDateBox.Location = new System.Drawing.Point(12, 128);
            this.DispensaryStartDateVCLibDateBox.Name = "DispensaryStartDateVCLibDateBox";
            this.DispensaryStartDateVCLibDateBox.Size = new System.Drawing.Size(222, 20);
            this.DispensaryStartDateVCLibDateBox.TabIndex = 2;
            // 
            // EhrRusRl682VCLibLinkBox
            // 
            this.EhrRusRl682VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusRl682VCLibLinkBox.EnteredText = "";
            this.EhrRusRl682VCLibLinkBox.Location = new System.Drawing.Point(9, 31);
            this.EhrRusRl682VCLibLinkBox.Name = "EhrRusRl682VCLibLinkBox";
            this.EhrRusRl682VCLibLinkBox.Size = new System.Drawing.Size(441, 20);
            this.EhrRusRl682VCLibLinkBox.TabIndex = 1;
            // 
            // EhrRusC43004VCLibLinkBox
            // 
            this.EhrRusC43004VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC43004VCLibLinkBox.EnteredText = "";
            this.EhrRusC43004VCLibLinkBox.Location = new System.Drawing.Point(12, 357);
            this.EhrRusC43004VCLibLinkBox.Name = "EhrRusC43004VCLibLinkBox";
            this.EhrRusC43004VCLibLinkBox.Size = new System.Drawing.Size(435, 20);
            this.EhrRusC43004VCLibLinkBox.TabIndex = 12;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Роль:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.PostvcLibLinkBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.EhrRusRl682VCLibLinkBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(5, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(462, 104);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Врач, осуществляющий диспансерное наблюдение";
            // 
            // PostvcLibLinkBox
            // 
            this.PostvcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PostvcLibLinkBox.EnteredText = "";
            this.PostvcLibLinkBox.Location = new System.Drawing.Point(9, 73);
            this.PostvcLibLinkBox.Name = "PostvcLibLinkBox";
            this.PostvcLibLinkBox.Size = new System.Drawing.Size(441, 20);
            this.PostvcLibLinkBox.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Автор документа (роль):";
            // 
            // MkbDescDbcTextBox
            // 
            this.MkbDescDbcTextBox.Location = new System.Drawing.Point(12, 206);
            this.MkbDescDbcTextBox.Multiline = true;
            this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
            this.MkbDescDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.MkbDescDbcTextBox.Size = new System.Drawing.Size(435, 40);
            this.MkbDescDbcTextBox.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 190);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Описание:";
            // 
            // EhrRusMkb308Label
            // 
            this.EhrRusMkb308Label.AutoSize = true;
            this.EhrRusMkb308Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusMkb308Label.Location = new System.Drawing.Point(12, 151);
            this.EhrRusMkb308Label.Name = "EhrRusMkb308Label";
            this.EhrRusMkb308Label.Size = new System.Drawing.Size(371, 13);
            this.EhrRusMkb308Label.TabIndex = 3;
            this.EhrRusMkb308Label.Text = "Шифр по МКБ-10, по которому установлено диспансерное наблюдение:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 253);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(318, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Дата следующей явки в рамках диспансерного наблюдения:";
            // 
            // NextAppearanceDatevcLibDateBox
            // 
            this.NextAppearanceDatevcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.NextAppearanceDatevcLibDateBox.EditTextInShortDateFromat = true;
            this.NextAppearanceDatevcLibDateBox.Location = new System.Drawing.Point(12, 271);
            this.NextAppearanceDatevcLibDateBox.Name = "NextAppearanceDatevcLibDateBox";
            this.NextAppearanceDatevcLibDateBox.Size = new System.Drawing.Size(222, 20);
            this.NextAppearanceDatevcLibDateBox.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 296);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(253, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Дата прекращения диспансерного наблюдения:";
            // 
            // DispensaryTerminationDatevcLibDateBox
            // 
            this.DispensaryTerminationDatevcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DispensaryTerminationDatevcLibDateBox.EditTextInShortDateFromat = true;
            this.DispensaryTerminationDatevcLibDateBox.Location = new System.Drawing.Point(12, 314);
            this.DispensaryTerminationDatevcLibDateBox.Name = "DispensaryTerminationDatevcLibDateBox";
            this.DispensaryTerminationDatevcLibDateBox.Size = new System.Drawing.Size(222, 20);
            this.DispensaryTerminationDatevcLibDateBox.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 339);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(272, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Причины прекращения диспансерного наблюдения:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 382);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(267, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Уточнение причины снятия с диспансерного учета:";
            // 
            // EhrRusNk0371vcLibLinkBox
            // 
            this.EhrRusNk0371vcLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusNk0371vcLibLinkBox.EnteredText = "";
            this.EhrRusNk0371vcLibLinkBox.Location = new System.Drawing.Point(12, 400);
            this.EhrRusNk0371vcLibLinkBox.Name = "EhrRusNk0371vcLibLinkBox";
            this.EhrRusNk0371vcLibLinkBox.Size = new System.Drawing.Size(435, 20);
            this.EhrRusNk0371vcLibLinkBox.TabIndex = 14;
            // 
            // MkbCodeMkbCodeLinkBox
            // 
            this.MkbCodeMkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbCodeMkbCodeLinkBox.EnteredText = "";
            this.MkbCodeMkbCodeLinkBox.Location = new System.Drawing.Point(12, 167);
            this.MkbCodeMkbCodeLinkBox.Name = "MkbCodeMkbCodeLinkBox";
            this.MkbCodeMkbCodeLinkBox.Size = new System.Drawing.Size(435, 20);
            this.MkbCodeMkbCodeLinkBox.TabIndex = 15;
            this.MkbCodeMkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbCodeMkbCodeLinkBox_OnEdited);
            // 
            // CdaDispensobsRetroDataForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.MkbCodeMkbCodeLinkBox);
            this.Controls.Add(this.MkbDescDbcTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.EhrRusMkb308Label);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.EhrRusNk0371vcLibLinkBox);
            this.Controls.Add(this.EhrRusC43004VCLibLinkBox);
            this.Controls.Add(this.DispensaryTerminationDatevcLibDateBox);
            this.Controls.Add(this.NextAppearanceDatevcLibDateBox);
            this.Controls.Add(this.DispensaryStartDateVCLibDateBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ServiceDateTimeLabel);
            this.FetchMode = PriteTra.UI.FetchMode.None;
            this.MaximumSize = new System.Drawing.Size(472, 433);
            this.MinimumSize = new System.Drawing.Size(472, 433);
            this.Name = "CdaDispensobsRetroDataForm";
            this.Size = new System.Drawing.Size(472, 433);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
