/*
 * Edits a KVD_LAB_ANALYSIS record. Two link boxes pick the analysis type and the result from
 * dictionaries, a text box holds the titre, and a read-only box shows ImpResult.
 * CustomInitControls binds each control to its attribute and registers it with the form.
 * RefreshData decides whether the ImpResult box and its label stay shown and then hands the
 * refresh to the base form. GetRequiredAttributes adds the code of the chosen result to the
 * attributes the base form already requires.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.UI.ExtendedComboBox;
using PriteTra.UI.ExtendedCheckedListBox;
using PriteTra.Common;
using PriteTra.Common.Providers;
using PriteTra.Reporting;
using PriteTra.Expression;
using VCLW.WinForms.Controls;

namespace AKUZ.Client
{
	/// <summary>
	/// Форма редактирования данных об анализах - справочнике KVD_LAB_ANALYSIS
	/// </summary>
	public class KvdLabAnalysisForm : AKUZDataForm
	{
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label TitrLabel;
        private PriteTra.UI.DbcTextBox TitrTextBox;
        private PriteTra.UI.VCLibLinkBox AnalysisTypeLinkBox;
        private System.Windows.Forms.Label AnalysisTypeLabel;
        private System.Windows.Forms.Label AnalysisResultLabel;
        private PriteTra.UI.VCLibLinkBox AnalysisResultLinkBox;
        /// <summary>
        /// The designer sets ForceReadOnly on this box, so it only displays ImpResult.
        /// </summary>
        private PriteTra.UI.DbcTextBox OldResultDbcTextBox;
        private System.Windows.Forms.Label OldResultLabel;


        public KvdLabAnalysisForm()
		{
			InitializeComponent();
		}

        private AKUZ.Entities.KVD_LAB_ANALYSIS KvdLabAnalysis
        {
            get { return (AKUZ.Entities.KVD_LAB_ANALYSIS)DataObjectAtPath; }
        }
		
        protected override void CustomInitControls()
        {
            AnalysisTypeLinkBox.SetDataPath(AKUZ.Entities.KVD_LAB_ANALYSIS.sipKvdAnalysisType);
            Connect(AnalysisTypeLinkBox);
            AnalysisTypeLinkBox.SetSearchPath(new Path[] { new Path(AKUZ.Entities.DICTIONARY_BASE.siaCode), new Path(AKUZ.Entities.DICTIONARY_BASE.siaName) });
            
            AnalysisResultLinkBox.SetDataPath(AKUZ.Entities.KVD_LAB_ANALYSIS.sipKvdAnalysisResult);
            Connect(AnalysisResultLinkBox);
            AnalysisResultLinkBox.SetSearchPath(new Path[] { new Path(AKUZ.Entities.DICTIONARY_BASE.siaCode), new Path(AKUZ.Entities.DICTIONARY_BASE.siaName) });


            // The titre box binds to a plain attribute, so unlike the link boxes it gets no search
            // path.
            TitrTextBox.SetDataPath(AKUZ.Entities.KVD_LAB_ANALYSIS.siaTitr);
            Connect(TitrTextBox);

            OldResultDbcTextBox.SetDataPath(AKUZ.Entities.KVD_LAB_ANALYSIS.siaImpResult);
            Connect(OldResultDbcTextBox);

        }

        public override void RefreshData()
        {
            // The || short-circuits, so when ImpResult is null the result's Code is never read. If
            // ImpResult is set and the result Code is "0", both controls keep their current
            // visibility. If ImpResult is null, or the Code is "1", both are hidden. The
            // visibility is settled before base.RefreshData runs.
            if (KvdLabAnalysis.ImpResult.IsNull || ((AKUZ.Entities.DICTIONARY_BASE)KvdLabAnalysis.KvdAnalysisResult).Code.Value!="0")
            {
                OldResultDbcTextBox.Visible = false;
                OldResultLabel.Visible = false;
            }

            base.RefreshData();

        }


        //Незаполненные обязательные notnull поля попадают в список обязательных полей при создании новой формы через клиент  
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Переопределяем метод,чтобы включить в список обязательных полей атрибуты sitKvdAnalysisResult
            PathsCollection requiredAttributes = base.GetRequiredAttributes(context);
            // The two-lexem path goes from the KvdAnalysisResult link into the linked
            // DICTIONARY_BASE entry's Code, so the required attribute is the code of the selected
            // result entry.
            requiredAttributes.Add(new Path(new ILexem[] { AKUZ.Entities.KVD_LAB_ANALYSIS.sipKvdAnalysisResult, AKUZ.Entities.DICTIONARY_BASE.siaCode }));
            return requiredAttributes;
        }


        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KvdLabAnalysisForm));
            this.TitrLabel = new System.Windows.Forms.Label();
            this.TitrTextBox = new PriteTra.UI.DbcTextBox();
            this.AnalysisTypeLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.AnalysisTypeLabel = new System.Windows.Forms.Label();
            this.AnalysisResultLabel = new System.Windows.Forms.Label();
            this.AnalysisResultLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.OldResultDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.OldResultLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // TitrLabel
            // 
            this.TitrLabel.AutoSize = true;
            this.TitrLabel.Location = new System.Drawing.Point(5, 59);
            this.TitrLabel.Name = "TitrLabel";
            this.TitrLabel.Size = new System.Drawing.Size(112, 13);
            this.TitrLabel.TabIndex = 4;
            this.TitrLabel.Text = "Титр / Коэффициент";
            // 
            // TitrTextBox
            // 
            this.TitrTextBox.Location = new System.Drawing.Point(122, 55);
            this.TitrTextBox.Name = "TitrTextBox";
            this.TitrTextBox.ParentControl = null;
            this.TitrTextBox.Size = new System.Drawing.Size(170, 20);
            this.TitrTextBox.TabIndex = 5;
            // 
            // AnalysisTypeLinkBox
            // 
            this.AnalysisTypeLinkBox.EnteredText = "";
            this.AnalysisTypeLinkBox.Location = new System.Drawing.Point(122, 3);
            this.AnalysisTypeLinkBox.Name = "AnalysisTypeLinkBox";
            this.AnalysisTypeLinkBox.Size = new System.Drawing.Size(170, 20);
            this.AnalysisTypeLinkBox.TabIndex = 1;
            // 
            // AnalysisTypeLabel
            // 
            this.AnalysisTypeLabel.AutoSize = true;
            this.AnalysisTypeLabel.Location = new System.Drawing.Point(5, 6);
            this.AnalysisTypeLabel.Name = "AnalysisTypeLabel";
            this.AnalysisTypeLabel.Size = new System.Drawing.Size(71, 13);
            this.AnalysisTypeLabel.TabIndex = 0;
            this.AnalysisTypeLabel.Text = "Тип анализа";
            // 
            // AnalysisResultLabel
            // 
            this.AnalysisResultLabel.AutoSize = true;
            this.AnalysisResultLabel.Location = new System.Drawing.Point(5, 32);
            this.AnalysisResultLabel.Name = "AnalysisResultLabel";
            this.AnalysisResultLabel.Size = new System.Drawing.Size(104, 13);
            this.AnalysisResultLabel.TabIndex = 2;
            this.AnalysisResultLabel.Text = "Результат анализа";
            // 
            // AnalysisResultLinkBox
            // 
            this.AnalysisResultLinkBox.EnteredText = "";
            this.AnalysisResultLinkBox.Location = new System.Drawing.Point(122, 29);
            this.AnalysisResultLinkBox.Name = "AnalysisResultLinkBox";
            this.AnalysisResultLinkBox.Size = new System.Drawing.Size(170, 20);
            this.AnalysisResultLinkBox.TabIndex = 3;
            // 
            // OldResultDbcTextBox
            // 
            this.OldResultDbcTextBox.ForceReadOnly = true;
            this.OldResultDbcTextBox.Location = new System.Drawing.Point(122, 81);
            this.OldResultDbcTextBox.Name = "OldResultDbcTextBox";
            this.OldResultDbcTextBox.ParentControl = null;
            this.OldResultDbcTextBox.Size = new System.Drawing.Size(170, 20);
            this.OldResultDbcTextBox.TabIndex = 5;
            // 
            // OldResultLabel
            // 
            this.OldResultLabel.AutoSize = true;
            this.OldResultLabel.Location = new System.Drawing.Point(5, 85);
            this.OldResultLabel.Name = "OldResultLabel";
            this.OldResultLabel.Size = new System.Drawing.Size(85, 13);
            this.OldResultLabel.TabIndex = 4;
            this.OldResultLabel.Text = "Несоответсвие";
            // 
            // KvdLabAnalysisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AnalysisResultLinkBox);
            this.Controls.Add(this.AnalysisResultLabel);
            this.Controls.Add(this.AnalysisTypeLinkBox);
            this.Controls.Add(this.AnalysisTypeLabel);
            this.Controls.Add(this.OldResultLabel);
            this.Controls.Add(this.TitrLabel);
            this.Controls.Add(this.OldResultDbcTextBox);
            this.Controls.Add(this.TitrTextBox);
            this.MinimumSize = new System.Drawing.Size(300, 118);
            this.Name = "KvdLabAnalysisForm";
            this.Size = new System.Drawing.Size(300, 118);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            // Owned components are disposed only on an explicit Dispose (disposing is true) and
            // only if the container was assigned.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
