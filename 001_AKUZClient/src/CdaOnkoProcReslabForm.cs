/*
 * A fixed-size 512 by 247 data form that edits one CDA_ONKO_PROC_RESLAB record: a document link, a
 * multiline result description, a date, a linked author and a list of indicator rows. The
 * constructor builds and lays out the controls. The CustomInitControls override then binds each
 * editor to its field of the record and connects it to the form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;

namespace AKUZ.Client
{
	public class CdaOnkoProcReslabForm : AKUZDataForm
    {
        private System.ComponentModel.IContainer components;
        private DbcTextBox ResearchDocumentLinkDbcTextBox;
        private DbcTextBox DiagnosticsResultDescriptionDbcTextBox;
        private VCLibDateBox DiagnosticsResultDateTimeVCLibDateBox;
        private VCLibLinkBox DiagnosticsResultPostVCLibLinkBox;
        private PriteTra.UI.DbcListView2 CdaOnkoReslabIndicatorsDbcListView2;
        private System.Windows.Forms.Label ResearchDocumentLinkLabel;
        private System.Windows.Forms.Label DiagnosticsResultDescriptionLabel;
        private System.Windows.Forms.Label DiagnosticsResultDateTimeLabel;
        private System.Windows.Forms.Label DiagnosticsResultPostLabel;
        private System.Windows.Forms.Label CdaOnkoReslabIndicatorsLabel;

        #region Реализация при необходимости
        /// <summary>
        /// The cast throws if the object at the data path is of another type; a null object yields
        /// null.
        /// </summary>
        private CDA_ONKO_PROC_RESLAB CdaOnkoProcReslab
        {
            get { return (CDA_ONKO_PROC_RESLAB)DataObjectAtPath; }
        }
        #endregion

        /// <summary>
        /// Only creates the controls here; data binding waits for CustomInitControls.
        /// </summary>
        public CdaOnkoProcReslabForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        ///<summary>Элемент управления инициализирован</summary>
		protected override void CustomInitControls() 
        {
            // Each editor is given its data path and then connected, and all five editors follow
            // this pattern.
            ResearchDocumentLinkDbcTextBox.SetDataPath(CDA_ONKO_PROC_RESLAB.siaResearchDocumentLink);
            Connect(ResearchDocumentLinkDbcTextBox);

            DiagnosticsResultDescriptionDbcTextBox.SetDataPath(CDA_ONKO_PROC_RESLAB.siaDiagnosticsResultDescription);
            Connect(DiagnosticsResultDescriptionDbcTextBox);

            DiagnosticsResultDateTimeVCLibDateBox.SetDataPath(CDA_ONKO_PROC_RESLAB.siaDiagnosticsResultDateTime);
            Connect(DiagnosticsResultDateTimeVCLibDateBox);

            DiagnosticsResultPostVCLibLinkBox.SetDataPath(CDA_ONKO_PROC_RESLAB.sipDiagnosticsResultPost);
            Connect(DiagnosticsResultPostVCLibLinkBox);

            // The indicator list takes a Path built from the collection identifier, while the
            // other four editors take their identifiers directly.
            CdaOnkoReslabIndicatorsDbcListView2.SetDataPath(new Path(CDA_ONKO_PROC_RESLAB.sicCdaOnkoReslabIndicators));
            Connect(CdaOnkoReslabIndicatorsDbcListView2);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not during finalization.
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            // Base cleanup runs in both cases.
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
            this.ResearchDocumentLinkLabel = new System.Windows.Forms.Label();
            this.DiagnosticsResultDescriptionLabel = new System.Windows.Forms.Label();
            this.DiagnosticsResultDateTimeLabel = new System.Windows.Forms.Label();
            this.DiagnosticsResultPostLabel = new System.Windows.Forms.Label();
            this.CdaOnkoReslabIndicatorsLabel = new System.Windows.Forms.Label();
            this.ResearchDocumentLinkDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DiagnosticsResultDescriptionDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DiagnosticsResultDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.DiagnosticsResultPostVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaOnkoReslabIndicatorsDbcListView2 = new PriteTra.UI.DbcListView2();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // ResearchDocumentLinkLabel
            // 
            this.ResearchDocumentLinkLabel.AutoSize = true;
            this.ResearchDocumentLinkLabel.Location = new System.Drawing.Point(3, 6);
            this.ResearchDocumentLinkLabel.Name = "ResearchDocumentLinkLabel";
            this.ResearchDocumentLinkLabel.Size = new System.Drawing.Size(274, 13);
            this.ResearchDocumentLinkLabel.TabIndex = 0;
            this.ResearchDocumentLinkLabel.Text = "Идентификатор исходного документа-исследования";
            // 
            // DiagnosticsResultDescriptionLabel
            // 
            this.DiagnosticsResultDescriptionLabel.AutoSize = true;
            this.DiagnosticsResultDescriptionLabel.Location = new System.Drawing.Point(3, 26);
            this.DiagnosticsResultDescriptionLabel.Name = "DiagnosticsResultDescriptionLabel";
            this.DiagnosticsResultDescriptionLabel.Size = new System.Drawing.Size(321, 13);
            this.DiagnosticsResultDescriptionLabel.TabIndex = 2;
            this.DiagnosticsResultDescriptionLabel.Text = "Заключение по проведенным лабораторным исследованиям:";
            // 
            // DiagnosticsResultDateTimeLabel
            // 
            this.DiagnosticsResultDateTimeLabel.AutoSize = true;
            this.DiagnosticsResultDateTimeLabel.Location = new System.Drawing.Point(3, 90);
            this.DiagnosticsResultDateTimeLabel.Name = "DiagnosticsResultDateTimeLabel";
            this.DiagnosticsResultDateTimeLabel.Size = new System.Drawing.Size(152, 13);
            this.DiagnosticsResultDateTimeLabel.TabIndex = 4;
            this.DiagnosticsResultDateTimeLabel.Text = "Дата установки примечания";
            // 
            // DiagnosticsResultPostLabel
            // 
            this.DiagnosticsResultPostLabel.AutoSize = true;
            this.DiagnosticsResultPostLabel.Location = new System.Drawing.Point(3, 115);
            this.DiagnosticsResultPostLabel.Name = "DiagnosticsResultPostLabel";
            this.DiagnosticsResultPostLabel.Size = new System.Drawing.Size(101, 13);
            this.DiagnosticsResultPostLabel.TabIndex = 6;
            this.DiagnosticsResultPostLabel.Text = "Автор примечания";
            // 
            // CdaOnkoReslabIndicatorsLabel
            // 
            this.CdaOnkoReslabIndicatorsLabel.AutoSize = true;
            this.CdaOnkoReslabIndicatorsLabel.Location = new System.Drawing.Point(3, 135);
            this.CdaOnkoReslabIndicatorsLabel.Name = "CdaOnkoReslabIndicatorsLabel";
            this.CdaOnkoReslabIndicatorsLabel.Size = new System.Drawing.Size(338, 13);
            this.CdaOnkoReslabIndicatorsLabel.TabIndex = 8;
            this.CdaOnkoReslabIndicatorsLabel.Text = "Кодирование группы показателей лабораторного исследования:";
            // 
            // ResearchDocumentLinkDbcTextBox
            // 
            this.ResearchDocumentLinkDbcTextBox.Location = new System.Drawing.Point(283, 3);
            this.ResearchDocumentLinkDbcTextBox.Name = "ResearchDocumentLinkDbcTextBox";
            this.ResearchDocumentLinkDbcTextBox.Size = new System.Drawing.Size(226, 20);
            this.ResearchDocumentLinkDbcTextBox.TabIndex = 1;
            // 
            // DiagnosticsResultDescriptionDbcTextBox
            // 
            this.DiagnosticsResultDescriptionDbcTextBox.Location = new System.Drawing.Point(3, 42);
            this.DiagnosticsResultDescriptionDbcTextBox.Multiline = true;
            this.DiagnosticsResultDescriptionDbcTextBox.Name = "DiagnosticsResultDescriptionDbcTextBox";
            this.DiagnosticsResultDescriptionDbcTextBox.Size = new System.Drawing.Size(506, 39);
            this.DiagnosticsResultDescriptionDbcTextBox.TabIndex = 3;
            // 
            // DiagnosticsResultDateTimeVCLibDateBox
            // 
            this.DiagnosticsResultDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiagnosticsResultDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
            this.DiagnosticsResultDateTimeVCLibDateBox.Location = new System.Drawing.Point(283, 87);
            this.DiagnosticsResultDateTimeVCLibDateBox.Name = "DiagnosticsResultDateTimeVCLibDateBox";
            this.DiagnosticsResultDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.DiagnosticsResultDateTimeVCLibDateBox.TabIndex = 5;
            // 
            // DiagnosticsResultPostVCLibLinkBox
            // 
            this.DiagnosticsResultPostVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DiagnosticsResultPostVCLibLinkBox.EnteredText = "";
            this.DiagnosticsResultPostVCLibLinkBox.Location = new System.Drawing.Point(283, 112);
            this.DiagnosticsResultPostVCLibLinkBox.Name = "DiagnosticsResultPostVCLibLinkBox";
            this.DiagnosticsResultPostVCLibLinkBox.Size = new System.Drawing.Size(226, 20);
            this.DiagnosticsResultPostVCLibLinkBox.TabIndex = 7;
            // 
            // CdaOnkoReslabIndicatorsDbcListView2
            // 
            this.CdaOnkoReslabIndicatorsDbcListView2.ForceReadOnly = false;
            this.CdaOnkoReslabIndicatorsDbcListView2.FullRowSelect = true;
            this.CdaOnkoReslabIndicatorsDbcListView2.GridLines = true;
            this.CdaOnkoReslabIndicatorsDbcListView2.HideSelection = false;
            this.CdaOnkoReslabIndicatorsDbcListView2.Location = new System.Drawing.Point(3, 151);
            this.CdaOnkoReslabIndicatorsDbcListView2.Name = "CdaOnkoReslabIndicatorsDbcListView2";
            this.CdaOnkoReslabIndicatorsDbcListView2.SelectedObject = null;
            this.CdaOnkoReslabIndicatorsDbcListView2.ShowItemToolTips = true;
            this.CdaOnkoReslabIndicatorsDbcListView2.Size = new System.Drawing.Size(506, 93);
            this.CdaOnkoReslabIndicatorsDbcListView2.StyleType = null;
            this.CdaOnkoReslabIndicatorsDbcListView2.TabIndex = 9;
            this.CdaOnkoReslabIndicatorsDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaOnkoReslabIndicatorsDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // CdaOnkoProcReslabForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DiagnosticsResultPostVCLibLinkBox);
            this.Controls.Add(this.CdaOnkoReslabIndicatorsDbcListView2);
            this.Controls.Add(this.ResearchDocumentLinkDbcTextBox);
            this.Controls.Add(this.DiagnosticsResultDescriptionDbcTextBox);
            this.Controls.Add(this.ResearchDocumentLinkLabel);
            this.Controls.Add(this.DiagnosticsResultDescriptionLabel);
            this.Controls.Add(this.DiagnosticsResultDateTimeLabel);
            this.Controls.Add(this.DiagnosticsResultDateTimeVCLibDateBox);
            this.Controls.Add(this.DiagnosticsResultPostLabel);
            this.Controls.Add(this.CdaOnkoReslabIndicatorsLabel);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(512, 247);
            this.MinimumSize = new System.Drawing.Size(512, 247);
            this.Name = "CdaOnkoProcReslabForm";
            this.Size = new System.Drawing.Size(512, 247);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion
	}
}
