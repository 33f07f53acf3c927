/*
 * Edits one oncology outpatient visit record. The constructor builds and lays out the controls
 * through InitializeComponent. The override CustomInitControls then binds each editor to a field
 * or child collection of the visit and registers it with the form through Connect. Labels are
 * never bound; they only caption the editors.
 */
using System.Windows.Forms;
using VCLib.Common;
using VCLib.Entities;
using PriteTra.Common;
using PriteTra.Common.Constraints;
using PriteTra.Common.Definitions;
using PriteTra.Common.Print;
using PriteTra.Common.Resources;
using PriteTra.Expression;
using PriteTra.Common.ComponentEntity;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Представление онкологического посещения 
    /// </summary>
    public class CdaOnkoAmbsvVisitForm : AKUZDataForm
    {
        private PriteTra.UI.VCLibDateBox DateBeginRaldaViaDateBox;
        private PriteTra.UI.VCLibDateBox DateEndRaldaViaDateBox;
        private PriteTra.UI.VCLibLinkBox PostRaldaViaLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusT2IA7UQPSPVCLibLinkBox;
        private PriteTra.UI.DbcListView2 CdaOnkoAmbsvVisitServiceLinksDbcListView2;
        private PriteTra.UI.DbcTextBox ComplaintsDbcTextBox;
        private PriteTra.UI.DbcTextBox ObjectiveDataDbcTextBox;
        private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
        private PriteTra.UI.VCLibLinkBox EhrRusApke6ar2v5RaldaViaLinkBox;
        private PriteTra.UI.DbcListView2 CdaOnkoAmbsvVisitDiagnosissDbcListView2;
        private PriteTra.UI.DbcTextBox RecomendationsDbcTextBox;
        private System.Windows.Forms.Label DateBeginLabel;
        private System.Windows.Forms.Label DateEndLabel;
        private System.Windows.Forms.Label PostLabel;
        private System.Windows.Forms.Label EhrRusT2IA7UQPSPLabel;
        private System.Windows.Forms.Label CdaOnkoAmbsvVisitServiceLinksLabel;
        private System.Windows.Forms.Label ComplaintsLabel;
        private System.Windows.Forms.Label ObjectiveDataLabel;
        private System.Windows.Forms.Label ConclusionLabel;
        private System.Windows.Forms.Label EhrRusApke6ar2v5Label;
        private System.Windows.Forms.Label CdaOnkoAmbsvVisitDiagnosissLabel;
        private System.Windows.Forms.Label RecomendationsLabel;
        private System.ComponentModel.IContainer components; 

		/// <summary>
		/// Casts whatever object the form holds at its data path, so it throws InvalidCastException
		/// if that object is not a CDA_ONKO_AMBSV_VISIT.
		/// </summary>
		private CDA_ONKO_AMBSV_VISIT CdaOnkoAmbsvVisit { get { return (CDA_ONKO_AMBSV_VISIT)DataObjectAtPath; } }

		public CdaOnkoAmbsvVisitForm()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Each editor gets its data path first and is then passed to Connect. A new editor created
		/// in InitializeComponent needs both calls added here, or it stays unbound to the visit.
		/// </summary>
		protected override void CustomInitControls()
        {
VisitDbcTextBox.SetDataPath(CDA_ONKO_AMBSV_VISIT.siaVisitData);
       this.Connect(VisitDbcTextBox);
       DateBeginRaldaViaDateBox.SetDataPath(CDA_ONKO_AMBSV_VISIT.siaDateBegin);
       this.Connect(DateBeginRaldaViaDateBox);
       DateEndRaldaViaDateBox.SetDataPath(CDA_ONKO_AMBSV_VISIT.siaDateEnd);
       this.Connect(DateEndRaldaViaDateBox);
       PostRaldaViaLinkBox.SetDataPath(CDA_ONKO_AMBSV_VISIT.sipPost);
       this.Connect(PostRaldaViaLinkBox);
       EhrRusT2IA7UQPSPVCLibLinkBox.SetDataPath(CDA_ONKO_AMBSV_VISIT.sipEhrRusT2IA7UQPSP);
       this.Connect(EhrRusT2IA7UQPSPVCLibLinkBox);
       // The two list views take a Path built from a collection member (sic prefix). The text,
       // date and link editors take their member directly.
       CdaOnkoAmbsvVisitServiceLinksDbcListView2.SetDataPath(
new Path(CDA_ONKO_AMBSV_VISIT.sicCdaOnkoAmbsvVisitServiceLinks));
       this.Connect(CdaOnkoAmbsvVisitServiceLinksDbcListView2);
       ComplaintsDbcTextBox.SetDataPath(CDA_ONKO_AMBSV_VISIT.siaComplaints);
       this.Connect(ComplaintsDbcTextBox);
       ObjectiveDataDbcTextBox.SetDataPath(CDA_ONKO_AMBSV_VISIT.siaObjectiveData);
       this.Connect(ObjectiveDataDbcTextBox);
       ConclusionDbcTextBox.SetDataPath(CDA_ONKO_AMBSV_VISIT.siaConclusion);
       this.Connect(ConclusionDbcTextBox);
       EhrRusApke6ar2v5RaldaViaLinkBox.SetDataPath(CDA_ONKO_AMBSV_VISIT.sipEhrRusApke6ar2v5);
       this.Connect(EhrRusApke6ar2v5RaldaViaLinkBox);
       CdaOnkoAmbsvVisitDiagnosissDbcListView2.SetDataPath(
new Path(CDA_ONKO_AMBSV_VISIT.sicCdaOnkoAmbsvVisitDiagnosiss));
       this.Connect(CdaOnkoAmbsvVisitDiagnosissDbcListView2);
       RecomendationsDbcTextBox.SetDataPath(CDA_ONKO_AMBSV_VISIT.siaRecomendations);
       this.Connect(RecomendationsDbcTextBox);
		}
		
		/// <summary>
		/// Disposes the designer container only on explicit disposal. The base class's own cleanup
		/// still runs in every case.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// BeginInit/EndInit on the inherited errorProvider and SuspendLayout/ResumeLayout bracket
		/// all property settings, so layout runs once at the end. VisitDbcTextBox is created last
		/// but sits at the top of the form with TabIndex 24. Keyboard order therefore follows the
		/// TabIndex values, not the creation order.
		/// </summary>
		private void InitializeComponent()
		{
this.components = new System.ComponentModel.Container();
this.DateBeginLabel = new System.Windows.Forms.Label();
this.DateEndLabel = new System.Windows.Forms.Label();
this.PostLabel = new System.Windows.Forms.Label();
this.EhrRusT2IA7UQPSPLabel = new System.Windows.Forms.Label();
this.CdaOnkoAmbsvVisitServiceLinksLabel = new System.Windows.Forms.Label();
this.ComplaintsLabel = new System.Windows.Forms.Label();
this.ObjectiveDataLabel = new System.Windows.Forms.Label();
this.ConclusionLabel = new System.Windows.Forms.Label();
this.EhrRusApke6ar2v5Label = new System.Windows.Forms.Label();
this.CdaOnkoAmbsvVisitDiagnosissLabel = new System.Windows.Forms.Label();
this.RecomendationsLabel = new System.Windows.Forms.Label();
this.DateBeginRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
this.DateEndRaldaViaDateBox = new PriteTra.UI.VCLibDateBox();
this.PostRaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
this.EhrRusT2IA7UQPSPVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
this.CdaOnkoAmbsvVisitServiceLinksDbcListView2 = new PriteTra.UI.DbcListView2();
this.ComplaintsDbcTextBox = new PriteTra.UI.DbcTextBox();
this.ObjectiveDataDbcTextBox = new PriteTra.UI.DbcTextBox();
this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
this.EhrRusApke6ar2v5RaldaViaLinkBox = new PriteTra.UI.VCLibLinkBox();
this.CdaOnkoAmbsvVisitDiagnosissDbcListView2 = new PriteTra.UI.DbcListView2();
this.RecomendationsDbcTextBox = new PriteTra.UI.DbcTextBox();

            
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
this.DateBeginLabel.AutoSize = true;
this.DateBeginLabel.Location = new System.Drawing.Point(3, 91);
this.DateBeginLabel.Name = "DateBeginLabel";
this.DateBeginLabel.Size = new System.Drawing.Size(71, 13);
this.DateBeginLabel.TabIndex = 2;
this.DateBeginLabel.Text = "Дата начала";
this.DateEndLabel.AutoSize = true;
this.DateEndLabel.Location = new System.Drawing.Point(318, 91);
this.DateEndLabel.Name = "DateEndLabel";
this.DateEndLabel.Size = new System.Drawing.Size(89, 13);
this.DateEndLabel.TabIndex = 4;
this.DateEndLabel.Text = "Дата окончания";
this.PostLabel.AutoSize = true;
this.PostLabel.Location = new System.Drawing.Point(3, 117);
this.PostLabel.Name = "PostLabel";
this.PostLabel.Size = new System.Drawing.Size(74, 13);
this.PostLabel.TabIndex = 6;
this.PostLabel.Text = "Исполнитель";
this.EhrRusT2IA7UQPSPLabel.AutoSize = true;
this.EhrRusT2IA7UQPSPLabel.Location = new System.Drawing.Point(3, 143);
this.EhrRusT2IA7UQPSPLabel.Name = "EhrRusT2IA7UQPSPLabel";
this.EhrRusT2IA7UQPSPLabel.Size = new System.Drawing.Size(205, 13);
this.EhrRusT2IA7UQPSPLabel.TabIndex = 8;
this.EhrRusT2IA7UQPSPLabel.Text = "Место оказания медицинской помощи";
this.CdaOnkoAmbsvVisitServiceLinksLabel.AutoSize = true;
this.CdaOnkoAmbsvVisitServiceLinksLabel.Location = new System.Drawing.Point(3, 166);
this.CdaOnkoAmbsvVisitServiceLinksLabel.Name = "CdaOnkoAmbsvVisitServiceLinksLabel";
this.CdaOnkoAmbsvVisitServiceLinksLabel.Size = new System.Drawing.Size(229, 13);
this.CdaOnkoAmbsvVisitServiceLinksLabel.TabIndex = 10;
this.CdaOnkoAmbsvVisitServiceLinksLabel.Text = "Связка посещения с медицинской услугой:";
this.ComplaintsLabel.AutoSize = true;
this.ComplaintsLabel.Location = new System.Drawing.Point(3, 275);
this.ComplaintsLabel.Name = "ComplaintsLabel";
this.ComplaintsLabel.Size = new System.Drawing.Size(53, 13);
this.ComplaintsLabel.TabIndex = 12;
this.ComplaintsLabel.Text = "Жалобы:";
this.ObjectiveDataLabel.AutoSize = true;
this.ObjectiveDataLabel.Location = new System.Drawing.Point(272, 275);
this.ObjectiveDataLabel.Name = "ObjectiveDataLabel";
this.ObjectiveDataLabel.Size = new System.Drawing.Size(121, 13);
this.ObjectiveDataLabel.TabIndex = 14;
this.ObjectiveDataLabel.Text = "Объективные данные:";
this.ConclusionLabel.AutoSize = true;
this.ConclusionLabel.Location = new System.Drawing.Point(3, 354);
this.ConclusionLabel.Name = "ConclusionLabel";
this.ConclusionLabel.Size = new System.Drawing.Size(72, 13);
this.ConclusionLabel.TabIndex = 16;
this.ConclusionLabel.Text = "Заключение:";
this.EhrRusApke6ar2v5Label.AutoSize = true;
this.EhrRusApke6ar2v5Label.Location = new System.Drawing.Point(3, 439);
this.EhrRusApke6ar2v5Label.Name = "EhrRusApke6ar2v5Label";
this.EhrRusApke6ar2v5Label.Size = new System.Drawing.Size(185, 13);
this.EhrRusApke6ar2v5Label.TabIndex = 18;
this.EhrRusApke6ar2v5Label.Text = "Степень обоснованности диагноза";
this.CdaOnkoAmbsvVisitDiagnosissLabel.AutoSize = true;
this.CdaOnkoAmbsvVisitDiagnosissLabel.Location = new System.Drawing.Point(3, 461);
this.CdaOnkoAmbsvVisitDiagnosissLabel.Name = "CdaOnkoAmbsvVisitDiagnosissLabel";
this.CdaOnkoAmbsvVisitDiagnosissLabel.Size = new System.Drawing.Size(127, 13);
this.CdaOnkoAmbsvVisitDiagnosissLabel.TabIndex = 20;
this.CdaOnkoAmbsvVisitDiagnosissLabel.Text = "Кодирование диагноза:";
this.RecomendationsLabel.AutoSize = true;
this.RecomendationsLabel.Location = new System.Drawing.Point(3, 570);
this.RecomendationsLabel.Name = "RecomendationsLabel";
this.RecomendationsLabel.Size = new System.Drawing.Size(85, 13);
this.RecomendationsLabel.TabIndex = 22;
this.RecomendationsLabel.Text = "Рекомендации:";
this.DateBeginRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.DateBeginRaldaViaDateBox.EditTextInShortDateFromat = true;
this.DateBeginRaldaViaDateBox.Location = new System.Drawing.Point(80, 88);
this.DateBeginRaldaViaDateBox.Name = "DateBeginRaldaViaDateBox";
this.DateBeginRaldaViaDateBox.Size = new System.Drawing.Size(120, 20);
this.DateBeginRaldaViaDateBox.TabIndex = 3;
this.DateEndRaldaViaDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.DateEndRaldaViaDateBox.EditTextInShortDateFromat = true;
this.DateEndRaldaViaDateBox.Location = new System.Drawing.Point(413, 88);
this.DateEndRaldaViaDateBox.Name = "DateEndRaldaViaDateBox";
this.DateEndRaldaViaDateBox.Size = new System.Drawing.Size(120, 20);
this.DateEndRaldaViaDateBox.TabIndex = 5;
this.PostRaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.PostRaldaViaLinkBox.EnteredText = "";
this.PostRaldaViaLinkBox.Location = new System.Drawing.Point(222, 114);
this.PostRaldaViaLinkBox.Name = "PostRaldaViaLinkBox";
this.PostRaldaViaLinkBox.Size = new System.Drawing.Size(311, 20);
this.PostRaldaViaLinkBox.TabIndex = 7;
this.EhrRusT2IA7UQPSPVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.EhrRusT2IA7UQPSPVCLibLinkBox.EnteredText = "";
this.EhrRusT2IA7UQPSPVCLibLinkBox.Location = new System.Drawing.Point(222, 140);
this.EhrRusT2IA7UQPSPVCLibLinkBox.Name = "EhrRusT2IA7UQPSPVCLibLinkBox";
this.EhrRusT2IA7UQPSPVCLibLinkBox.Size = new System.Drawing.Size(311, 20);
this.EhrRusT2IA7UQPSPVCLibLinkBox.TabIndex = 9;
this.CdaOnkoAmbsvVisitServiceLinksDbcListView2.ForceReadOnly = false;
this.CdaOnkoAmbsvVisitServiceLinksDbcListView2.FullRowSelect = true;
this.CdaOnkoAmbsvVisitServiceLinksDbcListView2.GridLines = true;
this.CdaOnkoAmbsvVisitServiceLinksDbcListView2.HideSelection = false;
this.CdaOnkoAmbsvVisitServiceLinksDbcListView2.Location = new System.Drawing.Point(3, 182);
this.CdaOnkoAmbsvVisitServiceLinksDbcListView2.Name = "CdaOnkoAmbsvVisitServiceLinksDbcListView2";
this.CdaOnkoAmbsvVisitServiceLinksDbcListView2.OwnerDraw = true;
this.CdaOnkoAmbsvVisitServiceLinksDbcListView2.SelectedObject = null;
this.CdaOnkoAmbsvVisitServiceLinksDbcListView2.ShowItemToolTips = true;
this.CdaOnkoAmbsvVisitServiceLinksDbcListView2.Size = new System.Drawing.Size(530, 90);
this.CdaOnkoAmbsvVisitServiceLinksDbcListView2.StyleType = null;
this.CdaOnkoAmbsvVisitServiceLinksDbcListView2.TabIndex = 11;
this.CdaOnkoAmbsvVisitServiceLinksDbcListView2.UseCompatibleStateImageBehavior = false;
this.CdaOnkoAmbsvVisitServiceLinksDbcListView2.View = System.Windows.Forms.View.Details;
this.ComplaintsDbcTextBox.Location = new System.Drawing.Point(3, 291);
this.ComplaintsDbcTextBox.Multiline = true;
this.ComplaintsDbcTextBox.Name = "ComplaintsDbcTextBox";
this.ComplaintsDbcTextBox.Size = new System.Drawing.Size(262, 60);
this.ComplaintsDbcTextBox.TabIndex = 13;
this.ObjectiveDataDbcTextBox.Location = new System.Drawing.Point(271, 291);
this.ObjectiveDataDbcTextBox.Multiline = true;
this.ObjectiveDataDbcTextBox.Name = "ObjectiveDataDbcTextBox";
this.ObjectiveDataDbcTextBox.Size = new System.Drawing.Size(262, 60);
this.ObjectiveDataDbcTextBox.TabIndex = 15;
this.ConclusionDbcTextBox.Location = new System.Drawing.Point(3, 370);
this.ConclusionDbcTextBox.Multiline = true;
this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
this.ConclusionDbcTextBox.Size = new System.Drawing.Size(530, 60);
this.ConclusionDbcTextBox.TabIndex = 17;
this.EhrRusApke6ar2v5RaldaViaLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
this.EhrRusApke6ar2v5RaldaViaLinkBox.EnteredText = "";
this.EhrRusApke6ar2v5RaldaViaLinkBox.Location = new System.Drawing.Point(222, 436);
this.EhrRusApke6ar2v5RaldaViaLinkBox.Name = "EhrRusApke6ar2v5RaldaViaLinkBox";
this.EhrRusApke6ar2v5RaldaViaLinkBox.Size = new System.Drawing.Size(311, 20);
this.EhrRusApke6ar2v5RaldaViaLinkBox.TabIndex = 19;
this.CdaOnkoAmbsvVisitDiagnosissDbcListView2.CanOpenObjects = true;
this.CdaOnkoAmbsvVisitDiagnosissDbcListView2.ForceReadOnly = false;
this.CdaOnkoAmbsvVisitDiagnosissDbcListView2.FullRowSelect = true;
this.CdaOnkoAmbsvVisitDiagnosissDbcListView2.GridLines = true;
this.CdaOnkoAmbsvVisitDiagnosissDbcListView2.HideSelection = false;
this.CdaOnkoAmbsvVisitDiagnosissDbcListView2.Location = new System.Drawing.Point(3, 477);
this.CdaOnkoAmbsvVisitDiagnosissDbcListView2.Name = "CdaOnkoAmbsvVisitDiagnosissDbcListView2";
this.CdaOnkoAmbsvVisitDiagnosissDbcListView2.OwnerDraw = true;
this.CdaOnkoAmbsvVisitDiagnosissDbcListView2.SelectedObject = null;
this.CdaOnkoAmbsvVisitDiagnosissDbcListView2.ShowItemToolTips = true;
this.CdaOnkoAmbsvVisitDiagnosissDbcListView2.Size = new System.Drawing.Size(530, 90);
this.CdaOnkoAmbsvVisitDiagnosissDbcListView2.StyleType = null;
this.CdaOnkoAmbsvVisitDiagnosissDbcListView2.TabIndex = 21;
this.CdaOnkoAmbsvVisitDiagnosissDbcListView2.UseCompatibleStateImageBehavior = false;
this.CdaOnkoAmbsvVisitDiagnosissDbcListView2.View = System.Windows.Forms.View.Details;
this.RecomendationsDbcTextBox.Location = new System.Drawing.Point(3, 586);
this.RecomendationsDbcTextBox.Multiline = true;
this.RecomendationsDbcTextBox.Name = "RecomendationsDbcTextBox";
this.RecomendationsDbcTextBox.Size = new System.Drawing.Size(530, 60);
this.RecomendationsDbcTextBox.TabIndex = 23;

            this.VisitDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.label1 = new System.Windows.Forms.Label();
            // 
            // VisitDbcTextBox
            // 
            this.VisitDbcTextBox.Location = new System.Drawing.Point(3, 22);
            this.VisitDbcTextBox.Multiline = true;
            this.VisitDbcTextBox.Name = "VisitDbcTextBox";
            this.VisitDbcTextBox.Size = new System.Drawing.Size(530, 60);
            this.VisitDbcTextBox.TabIndex = 24;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "Посещение:";
            // 
            // CdaOnkoAmbsvVisitForm
            // 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.VisitDbcTextBox);
            this.Controls.Add(this.DateBeginLabel);
            this.Controls.Add(this.DateBeginRaldaViaDateBox);
            this.Controls.Add(this.DateEndLabel);
            this.Controls.Add(this.DateEndRaldaViaDateBox);
            this.Controls.Add(this.PostLabel);
            this.Controls.Add(this.PostRaldaViaLinkBox);
            this.Controls.Add(this.EhrRusT2IA7UQPSPLabel);



            this.Controls.Add(this.EhrRusT2IA7UQPSPVCLibLinkBox);
            this.Controls.Add(this.CdaOnkoAmbsvVisitServiceLinksLabel);
            this.Controls.Add(this.CdaOnkoAmbsvVisitServiceLinksDbcListView2);
            this.Controls.Add(this.ComplaintsLabel);
            this.Controls.Add(this.ComplaintsDbcTextBox);
            this.Controls.Add(this.ObjectiveDataLabel);
            this.Controls.Add(this.ObjectiveDataDbcTextBox);
            this.Controls.Add(this.ConclusionLabel);
            this.Controls.Add(this.ConclusionDbcTextBox);
            this.Controls.Add(this.EhrRusApke6ar2v5Label);
            this.Controls.Add(this.EhrRusApke6ar2v5RaldaViaLinkBox);
            this.Controls.Add(this.CdaOnkoAmbsvVisitDiagnosissLabel);
            this.Controls.Add(this.CdaOnkoAmbsvVisitDiagnosissDbcListView2);
            this.Controls.Add(this.RecomendationsLabel);
            this.Controls.Add(this.RecomendationsDbcTextBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.Name = "CdaOnkoAmbsvVisitForm";
			this.Size = new System.Drawing.Size(536, 649);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
  
		}

        /// <summary>
        /// VisitDbcTextBox is bound to the visit data in CustomInitControls, while label1 is only
        /// its caption.
        /// </summary>
        private PriteTra.UI.DbcTextBox VisitDbcTextBox;
        private Label label1;
    }
}
