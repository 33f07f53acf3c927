/*
 * Shows and edits one CDA_CONSULTATION_KAS_RENMEZO record: InitializeComponent, run by the
 * constructor, creates and lays out the labelled controls, and CustomInitControls then binds each
 * control to a member of that entity and connects it to the form. Binding depends on those
 * controls already existing. Scalar members go to date, text, number and post boxes, while the
 * service and diagnosis collections go to two list views.
 */
using System.Windows.Forms;
using PriteTra.UI;
using System.IO;
using AKUZ.Client;
using AKUZ.Entities;

namespace AKUZ.Client
{
   /// <summary>
   /// Дата выполнения консультации/посещения * 
   /// Должность* 
   /// Объективно* 
   /// Заключение* 
   /// Рекомендации* 
   /// Кол-во мед. услуг* 
   /// Медицинские услуги Cda_consultation_service_kas_renmezo
   /// Диагнозы
   /// </summary>
   public class CdaConsultationNorviNexForm : AKUZDataForm
   {
      private System.ComponentModel.IContainer components = null;

      protected override void CustomInitControls()
      {
         // Both date boxes bind to siaConsultationDateTime: this one edits the date in short-date
         // format, while ConsTimeVcLibDateBox takes time-only input shown as HH:mm, so the two
         // controls edit parts of one stored value.
         ConsultationDateTimeVCLibDateBox.SetDataPath(CDA_CONSULTATION_KAS_RENMEZO.siaConsultationDateTime);  
         this.Connect(ConsultationDateTimeVCLibDateBox);
         ConsTimeVcLibDateBox.SetDataPath(CDA_CONSULTATION_KAS_RENMEZO.siaConsultationDateTime);
         this.Connect(ConsTimeVcLibDateBox);
         postLinkBox1.SetDataPath(CDA_CONSULTATION_KAS_RENMEZO.sipPost); 
         this.Connect(postLinkBox1);
         ObjectivelyDbcTextBox.SetDataPath(CDA_CONSULTATION_KAS_RENMEZO.siaObjectively);
         this.Connect(ObjectivelyDbcTextBox);
         ConclusionDbcTextBox.SetDataPath(CDA_CONSULTATION_KAS_RENMEZO.siaConclusion);
         this.Connect(ConclusionDbcTextBox);
         // The designer limits this box to 0 through 100 and starts it with Editing set to false.
         ServicesCountAKUZNumBox.SetDataPath(CDA_CONSULTATION_KAS_RENMEZO.siaServicesCount); 
         this.Connect(ServicesCountAKUZNumBox);
         // The two lists bind to collection paths, which is why they are wrapped in a
         // PriteTra.Expression.Path and not passed as plain members like the scalar fields.
         CdaConsultationServiceNorviNexsDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_CONSULTATION_KAS_RENMEZO.sicCdaConsultationServiceNorviNexs));
         this.Connect(CdaConsultationServiceNorviNexsDbcListView2);
         CdaDgnConsultationNorviNexsDbcListView2.SetDataPath(new PriteTra.Expression.Path(CDA_CONSULTATION_KAS_RENMEZO.sicCdaDgnConsultationNorviNexs));
         this.Connect(CdaDgnConsultationNorviNexsDbcListView2);
         RecommendationsDbcTextBox.SetDataPath(CDA_CONSULTATION_KAS_RENMEZO.siaRecommendations);
         this.Connect(RecommendationsDbcTextBox);
         
      }
      /// <summary>
      /// The cast goes through object, so it compiles whatever the static type of DataObjectAtPath
      /// is; an object of another type throws InvalidCastException at runtime, and null comes back
      /// as null.
      /// </summary>
      private AKUZ.Entities.CDA_CONSULTATION_KAS_RENMEZO CdaConsultationNorviNex
      {
         get { return (AKUZ.Entities.CDA_CONSULTATION_KAS_RENMEZO)(object)DataObjectAtPath; }
      }

      public CdaConsultationNorviNexForm()
      {
         InitializeComponent();
      }
      
      /// <summary>
      /// The designer container is disposed only on the disposing path; the base class then
      /// releases the rest.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing && components != null )
         {
            components.Dispose();
         }
         base.Dispose( disposing );
      }

      
      #region Windows Form Designer generated code

      /// <summary>
      /// The form's height is fixed at 487 because its minimum and maximum heights are equal, while
      /// its width may range from 468 to 2000; the controls anchored to the right edge stretch with
      /// it.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.ConsultationDateTimeLabel = new System.Windows.Forms.Label();
         this.PostLabel = new System.Windows.Forms.Label();
         this.ObjectivelyLabel = new System.Windows.Forms.Label();
         this.ConclusionLabel = new System.Windows.Forms.Label();
         this.ServicesCountLabel = new System.Windows.Forms.Label();
         this.CdaConsultationServiceNorviNexsLabel = new System.Windows.Forms.Label();
         this.CdaDgnConsultationNorviNexsLabel = new System.Windows.Forms.Label();
         this.RecommendationsLabel = new System.Windows.Forms.Label();
         this.ConsultationDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
         this.ObjectivelyDbcTextBox = new PriteTra.UI.DbcTextBox();
         this.ConclusionDbcTextBox = new PriteTra.UI.DbcTextBox();
         this.ServicesCountAKUZNumBox = new PriteTra.UI.AKUZNumBox();
         this.CdaConsultationServiceNorviNexsDbcListView2 = new PriteTra.UI.DbcListView2();
         this.CdaDgnConsultationNorviNexsDbcListView2 = new PriteTra.UI.DbcListView2();
         this.RecommendationsDbcTextBox = new PriteTra.UI.DbcTextBox();
         this.ConsTimeVcLibDateBox = new PriteTra.UI.VCLibDateBox();
         this.postLinkBox1 = new PriteTra.UI.PostLinkBox();
         ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
         this.SuspendLayout();
         // 
         // ConsultationDateTimeLabel
         // 
         this.ConsultationDateTimeLabel.AutoSize = true;
         this.ConsultationDateTimeLabel.BackColor = System.Drawing.Color.Transparent;
         this.ConsultationDateTimeLabel.Location = new System.Drawing.Point(12, 10);
         this.ConsultationDateTimeLabel.Name = "ConsultationDateTimeLabel";
         this.ConsultationDateTimeLabel.Size = new System.Drawing.Size(218, 13);
         this.ConsultationDateTimeLabel.TabIndex = 0;
         this.ConsultationDateTimeLabel.Text = "Дата и время выполнения консультации:";
         // 
         // PostLabel
         // 
         this.PostLabel.AutoSize = true;
         this.PostLabel.BackColor = System.Drawing.Color.Transparent;
         this.PostLabel.Location = new System.Drawing.Point(12, 35);
         this.PostLabel.Name = "PostLabel";
         this.PostLabel.Size = new System.Drawing.Size(68, 13);
         this.PostLabel.TabIndex = 2;
         this.PostLabel.Text = "Должность:";
         // 
         // ObjectivelyLabel
         // 
         this.ObjectivelyLabel.AutoSize = true;
         this.ObjectivelyLabel.BackColor = System.Drawing.Color.Transparent;
         this.ObjectivelyLabel.Location = new System.Drawing.Point(12, 63);
         this.ObjectivelyLabel.Name = "ObjectivelyLabel";
         this.ObjectivelyLabel.Size = new System.Drawing.Size(72, 13);
         this.ObjectivelyLabel.TabIndex = 4;
         this.ObjectivelyLabel.Text = "Объективно:";
         // 
         // ConclusionLabel
         // 
         this.ConclusionLabel.AutoSize = true;
         this.ConclusionLabel.BackColor = System.Drawing.Color.Transparent;
         this.ConclusionLabel.Location = new System.Drawing.Point(12, 113);
         this.ConclusionLabel.Name = "ConclusionLabel";
         this.ConclusionLabel.Size = new System.Drawing.Size(72, 13);
         this.ConclusionLabel.TabIndex = 6;
         this.ConclusionLabel.Text = "Заключение:";
         // 
         // ServicesCountLabel
         // 
         this.ServicesCountLabel.AutoSize = true;
         this.ServicesCountLabel.BackColor = System.Drawing.Color.Transparent;
         this.ServicesCountLabel.Location = new System.Drawing.Point(12, 163);
         this.ServicesCountLabel.Name = "ServicesCountLabel";
         this.ServicesCountLabel.Size = new System.Drawing.Size(169, 13);
         this.ServicesCountLabel.TabIndex = 8;
         this.ServicesCountLabel.Text = "Количество медицинских услуг:";
         // 
         // CdaConsultationServiceNorviNexsLabel
         // 
         this.CdaConsultationServiceNorviNexsLabel.AutoSize = true;
         this.CdaConsultationServiceNorviNexsLabel.BackColor = System.Drawing.Color.Transparent;
         this.CdaConsultationServiceNorviNexsLabel.Location = new System.Drawing.Point(12, 285);
         this.CdaConsultationServiceNorviNexsLabel.Name = "CdaConsultationServiceNorviNexsLabel";
         this.CdaConsultationServiceNorviNexsLabel.Size = new System.Drawing.Size(115, 13);
         this.CdaConsultationServiceNorviNexsLabel.TabIndex = 10;
         this.CdaConsultationServiceNorviNexsLabel.Text = "Медицинские услуги:";
         // 
         // CdaDgnConsultationNorviNexsLabel
         // 
         this.CdaDgnConsultationNorviNexsLabel.AutoSize = true;
         this.CdaDgnConsultationNorviNexsLabel.BackColor = System.Drawing.Color.Transparent;
         this.CdaDgnConsultationNorviNexsLabel.Location = new System.Drawing.Point(12, 414);
         this.CdaDgnConsultationNorviNexsLabel.Name = "CdaDgnConsultationNorviNexsLabel";
         this.CdaDgnConsultationNorviNexsLabel.Size = new System.Drawing.Size(62, 13);
         this.CdaDgnConsultationNorviNexsLabel.TabIndex = 12;
         this.CdaDgnConsultationNorviNexsLabel.Text = "Диагнозы:";
         // 
         // RecommendationsLabel
         // 
         this.RecommendationsLabel.AutoSize = true;
         this.RecommendationsLabel.BackColor = System.Drawing.Color.Transparent;
         this.RecommendationsLabel.Location = new System.Drawing.Point(12, 189);
         this.RecommendationsLabel.Name = "RecommendationsLabel";
         this.RecommendationsLabel.Size = new System.Drawing.Size(85, 13);
         this.RecommendationsLabel.TabIndex = 14;
         this.RecommendationsLabel.Text = "Рекомендации:";
         // 
         // ConsultationDateTimeVCLibDateBox
         // 
         this.ConsultationDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.ConsultationDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
         this.ConsultationDateTimeVCLibDateBox.Location = new System.Drawing.Point(240, 10);
         this.ConsultationDateTimeVCLibDateBox.Name = "ConsultationDateTimeVCLibDateBox";
         this.ConsultationDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
         this.ConsultationDateTimeVCLibDateBox.TabIndex = 0;
         // 
         // ObjectivelyDbcTextBox
         // 
         this.ObjectivelyDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                     | System.Windows.Forms.AnchorStyles.Right)));
         this.ObjectivelyDbcTextBox.Location = new System.Drawing.Point(240, 60);
         this.ObjectivelyDbcTextBox.Multiline = true;
         this.ObjectivelyDbcTextBox.Name = "ObjectivelyDbcTextBox";
         this.ObjectivelyDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
         this.ObjectivelyDbcTextBox.Size = new System.Drawing.Size(224, 44);
         this.ObjectivelyDbcTextBox.TabIndex = 3;
         // 
         // ConclusionDbcTextBox
         // 
         this.ConclusionDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                     | System.Windows.Forms.AnchorStyles.Right)));
         this.ConclusionDbcTextBox.Location = new System.Drawing.Point(240, 110);
         this.ConclusionDbcTextBox.Multiline = true;
         this.ConclusionDbcTextBox.Name = "ConclusionDbcTextBox";
         this.ConclusionDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
         this.ConclusionDbcTextBox.Size = new System.Drawing.Size(224, 44);
         this.ConclusionDbcTextBox.TabIndex = 4;
         // 
         // ServicesCountAKUZNumBox
         // 
         this.ServicesCountAKUZNumBox.Editing = false;
         this.ServicesCountAKUZNumBox.Location = new System.Drawing.Point(240, 160);
         this.ServicesCountAKUZNumBox.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
         this.ServicesCountAKUZNumBox.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
         this.ServicesCountAKUZNumBox.Name = "ServicesCountAKUZNumBox";
         this.ServicesCountAKUZNumBox.Size = new System.Drawing.Size(65, 20);
         this.ServicesCountAKUZNumBox.TabIndex = 5;
         // 
         // CdaConsultationServiceNorviNexsDbcListView2
         // 
         this.CdaConsultationServiceNorviNexsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                     | System.Windows.Forms.AnchorStyles.Right)));
         this.CdaConsultationServiceNorviNexsDbcListView2.CanOpenObjects = true;
         this.CdaConsultationServiceNorviNexsDbcListView2.ForceReadOnly = false;
         this.CdaConsultationServiceNorviNexsDbcListView2.FullRowSelect = true;
         this.CdaConsultationServiceNorviNexsDbcListView2.GridLines = true;
         this.CdaConsultationServiceNorviNexsDbcListView2.HideSelection = false;
         this.CdaConsultationServiceNorviNexsDbcListView2.Location = new System.Drawing.Point(240, 236);
         this.CdaConsultationServiceNorviNexsDbcListView2.Name = "CdaConsultationServiceNorviNexsDbcListView2";
         this.CdaConsultationServiceNorviNexsDbcListView2.SelectedObject = null;
         this.CdaConsultationServiceNorviNexsDbcListView2.ShowItemToolTips = true;
         this.CdaConsultationServiceNorviNexsDbcListView2.Size = new System.Drawing.Size(224, 120);
         this.CdaConsultationServiceNorviNexsDbcListView2.StyleType = null;
         this.CdaConsultationServiceNorviNexsDbcListView2.TabIndex = 7;
         this.CdaConsultationServiceNorviNexsDbcListView2.UseCompatibleStateImageBehavior = false;
         this.CdaConsultationServiceNorviNexsDbcListView2.View = System.Windows.Forms.View.Details;
         // 
         // CdaDgnConsultationNorviNexsDbcListView2
         // 
         this.CdaDgnConsultationNorviNexsDbcListView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                     | System.Windows.Forms.AnchorStyles.Right)));
         this.CdaDgnConsultationNorviNexsDbcListView2.CanOpenObjects = true;
         this.CdaDgnConsultationNorviNexsDbcListView2.ForceReadOnly = false;
         this.CdaDgnConsultationNorviNexsDbcListView2.FullRowSelect = true;
         this.CdaDgnConsultationNorviNexsDbcListView2.GridLines = true;
         this.CdaDgnConsultationNorviNexsDbcListView2.HideSelection = false;
         this.CdaDgnConsultationNorviNexsDbcListView2.Location = new System.Drawing.Point(240, 361);
         this.CdaDgnConsultationNorviNexsDbcListView2.Name = "CdaDgnConsultationNorviNexsDbcListView2";
         this.CdaDgnConsultationNorviNexsDbcListView2.SelectedObject = null;
         this.CdaDgnConsultationNorviNexsDbcListView2.ShowItemToolTips = true;
         this.CdaDgnConsultationNorviNexsDbcListView2.Size = new System.Drawing.Size(224, 120);
         this.CdaDgnConsultationNorviNexsDbcListView2.StyleType = null;
         this.CdaDgnConsultationNorviNexsDbcListView2.TabIndex = 8;
         this.CdaDgnConsultationNorviNexsDbcListView2.UseCompatibleStateImageBehavior = false;
         this.CdaDgnConsultationNorviNexsDbcListView2.View = System.Windows.Forms.View.Details;
         // 
         // RecommendationsDbcTextBox
         // 
         this.RecommendationsDbcTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                     | System.Windows.Forms.AnchorStyles.Right)));
         this.RecommendationsDbcTextBox.Location = new System.Drawing.Point(240, 186);
         this.RecommendationsDbcTextBox.Multiline = true;
         this.RecommendationsDbcTextBox.Name = "RecommendationsDbcTextBox";
         this.RecommendationsDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
         this.RecommendationsDbcTextBox.Size = new System.Drawing.Size(224, 44);
         this.RecommendationsDbcTextBox.TabIndex = 6;
         // 
         // ConsTimeVcLibDateBox
         // 
         this.ConsTimeVcLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.ConsTimeVcLibDateBox.ButtonVisible = false;
         this.ConsTimeVcLibDateBox.DateTimeFormat = "HH:mm";
         this.ConsTimeVcLibDateBox.InputDateFormat = PriteTra.UI.VCLibDateBox.InputFormat.Time;
         this.ConsTimeVcLibDateBox.Location = new System.Drawing.Point(366, 10);
         this.ConsTimeVcLibDateBox.Name = "ConsTimeVcLibDateBox";
         this.ConsTimeVcLibDateBox.Size = new System.Drawing.Size(98, 20);
         this.ConsTimeVcLibDateBox.TabIndex = 1;
         // 
         // postLinkBox1
         // 
         this.postLinkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                     | System.Windows.Forms.AnchorStyles.Right)));
         this.postLinkBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.postLinkBox1.EnteredText = "";
         this.postLinkBox1.Location = new System.Drawing.Point(240, 36);
         this.postLinkBox1.Name = "postLinkBox1";
         this.postLinkBox1.Size = new System.Drawing.Size(224, 20);
         this.postLinkBox1.TabIndex = 2;
         // 
         // CdaConsultationNorviNexForm
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
         this.Controls.Add(this.postLinkBox1);
         this.Controls.Add(this.ConsTimeVcLibDateBox);
         this.Controls.Add(this.ConsultationDateTimeLabel);
         this.Controls.Add(this.ConsultationDateTimeVCLibDateBox);
         this.Controls.Add(this.PostLabel);
         this.Controls.Add(this.ObjectivelyLabel);
         this.Controls.Add(this.ObjectivelyDbcTextBox);
         this.Controls.Add(this.ConclusionLabel);
         this.Controls.Add(this.ConclusionDbcTextBox);
         this.Controls.Add(this.ServicesCountLabel);
         this.Controls.Add(this.ServicesCountAKUZNumBox);
         this.Controls.Add(this.CdaConsultationServiceNorviNexsLabel);
         this.Controls.Add(this.CdaConsultationServiceNorviNexsDbcListView2);
         this.Controls.Add(this.CdaDgnConsultationNorviNexsLabel);
         this.Controls.Add(this.CdaDgnConsultationNorviNexsDbcListView2);
         this.Controls.Add(this.RecommendationsLabel);
         this.Controls.Add(this.RecommendationsDbcTextBox);
         this.FetchMode = PriteTra.UI.FetchMode.Default;
         this.MaximumSize = new System.Drawing.Size(2000, 487);
         this.MinimumSize = new System.Drawing.Size(468, 487);
         this.Name = "CdaConsultationNorviNexForm";
         this.Size = new System.Drawing.Size(468, 487);
         ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion

      private PriteTra.UI.VCLibDateBox ConsultationDateTimeVCLibDateBox;
      private PriteTra.UI.DbcTextBox ObjectivelyDbcTextBox;
      private PriteTra.UI.DbcTextBox ConclusionDbcTextBox;
      private PriteTra.UI.AKUZNumBox ServicesCountAKUZNumBox;
      private PriteTra.UI.DbcListView2 CdaConsultationServiceNorviNexsDbcListView2;
      private PriteTra.UI.DbcListView2 CdaDgnConsultationNorviNexsDbcListView2;
      private PriteTra.UI.DbcTextBox RecommendationsDbcTextBox;
      private System.Windows.Forms.Label ConsultationDateTimeLabel;
      private System.Windows.Forms.Label PostLabel;
      private System.Windows.Forms.Label ObjectivelyLabel;
      private System.Windows.Forms.Label ConclusionLabel;
      private System.Windows.Forms.Label ServicesCountLabel;
      private System.Windows.Forms.Label CdaConsultationServiceNorviNexsLabel;
      private System.Windows.Forms.Label CdaDgnConsultationNorviNexsLabel;
      private System.Windows.Forms.Label RecommendationsLabel;
      /// <summary>
      /// This box sits to the right of the date box at x 366 and binds to the same member.
      /// </summary>
      private PriteTra.UI.VCLibDateBox ConsTimeVcLibDateBox;
      private PriteTra.UI.PostLinkBox postLinkBox1;
   }
}
