/*
 * A WinForms data form for editing one CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO object, which it
 * reads from DataObjectAtPath. InitializeComponent builds the layout and wires the event handlers.
 * CustomInitControls then binds each control to a path on that object and passes it to Connect.
 * When the MKB code changes, the code's name is copied into the section's MKBDesc and the
 * read-only description box is refreshed. GetRequiredAttributes adds two document links to the
 * attributes the base form requests.
 */
using System.Windows.Forms;
using System.ComponentModel;

using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.UI;

using EHR.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
    /// <summary>
    /// Класс, содержащий код формы для секции информации об инструментальном исследовании в ЭМД
    /// </summary>
    public class CdaSectionInstrumentalResearchDocinfoForm : AKUZDataForm
    {
        /// <summary>
        /// The cast throws if the form is bound to an object of another type, and the MKB handler
        /// reaches the section only through this property.
        /// </summary>
        CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO CdaSectionInstrumentalResearchDocinfo
        {
            get { return (CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO)DataObjectAtPath; }
        }


        /// <summary>
        /// конструктор формы
        /// </summary>
        public CdaSectionInstrumentalResearchDocinfoForm()
        {
            InitializeComponent();
        }
        
        // инициализация связей контролов с объектом данных.
        protected override void CustomInitControls()
        {
            // Вид обращения
            PathsCollection attrs = new PathsCollection();
            // For the linked dictionary record, only the id and name are requested along with the
            // link.
            attrs.Add(EHR_RUS_C42007.siaIdEHR);
            attrs.Add(EHR_RUS_C42007.siaNameEHR);

            // The path and fetch list are set on the box before Connect registers it with the
            // form.
            EhrRusC42007VCLibLinkBox.SetDataPath(CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO.sipEhrRusC42007);
            EhrRusC42007VCLibLinkBox.FetchAttributes = attrs;
            this.Connect(EhrRusC42007VCLibLinkBox);

            // Место оказания мед. помощи
            attrs = new PathsCollection();
            attrs.Add(EHR_RUS_T2IA7UQPSP.siaIdEHR);
            attrs.Add(EHR_RUS_T2IA7UQPSP.siaNameEHR);

            EhrRusT2IA7UQPSPVCLibLinkBox.SetDataPath(CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO.sipEhrRusT2IA7UQPSP);
            EhrRusT2IA7UQPSPVCLibLinkBox.FetchAttributes = attrs;
            this.Connect(EhrRusT2IA7UQPSPVCLibLinkBox);

            // по мкб
            MkbCodeLinkBox.SetDataPath(CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO.siaMKBCode);
            Connect(MkbCodeLinkBox);

            // диагноз
            MkbDescTextBox.SetDataPath(CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO.siaMKBDesc);
            Connect(MkbDescTextBox);

            // инф об инструем.исследоании
            CdaInstrumentalResearchInfosDbcListView2.SetDataPath(new Path(CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO.sicCdaInstrumentalResearchInfos));
            // Column order follows columnHeader1 to columnHeader3. The third entry is a two-step
            // path: it goes from each research info record through the sipEhrRusQbreemvdru link to
            // the linked record's NameEHR.
            CdaInstrumentalResearchInfosDbcListView2.Attributes =
              new PathsList { CDA_INSTRUMENTAL_RESEARCH_INFO.siaResearchDateStart,
                CDA_INSTRUMENTAL_RESEARCH_INFO.siaResearchStopDate,
                new Path(CDA_INSTRUMENTAL_RESEARCH_INFO.sipEhrRusQbreemvdru, EHR_RUS_QBREEMVDRU.siaNameEHR) };
            Connect(CdaInstrumentalResearchInfosDbcListView2);
        }
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // The base set is kept and extended. The two document links are requested even though
            // no control on this form displays them.
            PathsCollection attrs = base.GetRequiredAttributes(context);
            attrs.Add(CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO.sipCdaInstrumentalResearchDocument);
            attrs.Add(CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO.sipCdaOnkoInstrumentalResearchDocument);
            return attrs;
        }

        #region
        /// <summary>
        /// The Azure tint set here is undone only by the Leave handler below. The list is therefore
        /// tinted from a click until focus moves elsewhere.
        /// </summary>
        private void CdaInstrumentalResearchInfosDbcListView2_MouseDown(object sender, MouseEventArgs e)
        {
            CdaInstrumentalResearchInfosDbcListView2.Focus();
            CdaInstrumentalResearchInfosDbcListView2.BackColor = System.Drawing.Color.Azure;

        }

        private void CdaInstrumentalResearchInfosDbcListView2_Leave(object sender, System.EventArgs e)
        {
            CdaInstrumentalResearchInfosDbcListView2.BackColor = System.Drawing.SystemColors.Window;
        }

        private void MkbCodeLinkBox_OnEdited(object sender, System.EventArgs e)
        {
            // `as` yields null when the box is cleared or holds another type. In that case MKBDesc
            // is set to null rather than left holding the previous diagnosis text.
            EHR_RUS_MKB308 mkb = MkbCodeLinkBox.DataObject as EHR_RUS_MKB308;

            if (mkb != null)
            {
                CdaSectionInstrumentalResearchDocinfo.MKBDesc.Value = mkb.NameEHR.Value;
            }
            else
            {
                CdaSectionInstrumentalResearchDocinfo.MKBDesc.IsNull = true;
            }
            // The value was changed on the data object, not through the text box, so the box must
            // be told to re-read it.
            MkbDescTextBox.RefreshData();
        }

        #endregion
        #region обязательный скрытый код конструктора форм

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null unless the designer created a container. The base Dispose runs
            // either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.EhrRusC42007Label = new System.Windows.Forms.Label();
            this.EhrRusT2IA7UQPSPLabel = new System.Windows.Forms.Label();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.CdaInstrumentalResearchInfosLabel = new System.Windows.Forms.Label();
            this.EhrRusC42007VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusT2IA7UQPSPVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.CdaInstrumentalResearchInfosDbcListView2 = new PriteTra.UI.DbcListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.MkbDescTextBox = new PriteTra.UI.DbcTextBox();
            this.MkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // EhrRusC42007Label
            // 
            this.EhrRusC42007Label.AutoSize = true;
            this.EhrRusC42007Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC42007Label.Location = new System.Drawing.Point(12, 14);
            this.EhrRusC42007Label.Name = "EhrRusC42007Label";
            this.EhrRusC42007Label.Size = new System.Drawing.Size(89, 13);
            this.EhrRusC42007Label.TabIndex = 4;
            this.EhrRusC42007Label.Text = "Вид обращения:";
            // 
            // EhrRusT2IA7UQPSPLabel
            // 
            this.EhrRusT2IA7UQPSPLabel.AutoSize = true;
            this.EhrRusT2IA7UQPSPLabel.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusT2IA7UQPSPLabel.Location = new System.Drawing.Point(12, 40);
            this.EhrRusT2IA7UQPSPLabel.Name = "EhrRusT2IA7UQPSPLabel";
            this.EhrRusT2IA7UQPSPLabel.Size = new System.Drawing.Size(208, 13);
            this.EhrRusT2IA7UQPSPLabel.TabIndex = 6;
            this.EhrRusT2IA7UQPSPLabel.Text = "Место оказания медицинской помощи:";
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbLabel.Location = new System.Drawing.Point(12, 66);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(141, 13);
            this.MkbLabel.TabIndex = 8;
            this.MkbLabel.Text = "Направительный диагноз:";
            // 
            // CdaInstrumentalResearchInfosLabel
            // 
            this.CdaInstrumentalResearchInfosLabel.AutoSize = true;
            this.CdaInstrumentalResearchInfosLabel.BackColor = System.Drawing.Color.Transparent;
            this.CdaInstrumentalResearchInfosLabel.Location = new System.Drawing.Point(8, 202);
            this.CdaInstrumentalResearchInfosLabel.Name = "CdaInstrumentalResearchInfosLabel";
            this.CdaInstrumentalResearchInfosLabel.Size = new System.Drawing.Size(231, 13);
            this.CdaInstrumentalResearchInfosLabel.TabIndex = 10;
            this.CdaInstrumentalResearchInfosLabel.Text = "Информация об инструмент. исследовании:";
            // 
            // EhrRusC42007VCLibLinkBox
            // 
            this.EhrRusC42007VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusC42007VCLibLinkBox.EnteredText = "";
            this.EhrRusC42007VCLibLinkBox.Location = new System.Drawing.Point(249, 11);
            this.EhrRusC42007VCLibLinkBox.Name = "EhrRusC42007VCLibLinkBox";
            this.EhrRusC42007VCLibLinkBox.Size = new System.Drawing.Size(271, 20);
            this.EhrRusC42007VCLibLinkBox.TabIndex = 5;
            // 
            // EhrRusT2IA7UQPSPVCLibLinkBox
            // 
            this.EhrRusT2IA7UQPSPVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EhrRusT2IA7UQPSPVCLibLinkBox.EnteredText = "";
            this.EhrRusT2IA7UQPSPVCLibLinkBox.Location = new System.Drawing.Point(249, 37);
            this.EhrRusT2IA7UQPSPVCLibLinkBox.Name = "EhrRusT2IA7UQPSPVCLibLinkBox";
            this.EhrRusT2IA7UQPSPVCLibLinkBox.Size = new System.Drawing.Size(271, 20);
            this.EhrRusT2IA7UQPSPVCLibLinkBox.TabIndex = 7;
            // 
            // CdaInstrumentalResearchInfosDbcListView2
            // 
            this.CdaInstrumentalResearchInfosDbcListView2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.CdaInstrumentalResearchInfosDbcListView2.FullRowSelect = true;
            this.CdaInstrumentalResearchInfosDbcListView2.GridLines = true;
            this.CdaInstrumentalResearchInfosDbcListView2.HideSelection = false;
            this.CdaInstrumentalResearchInfosDbcListView2.Location = new System.Drawing.Point(249, 139);
            this.CdaInstrumentalResearchInfosDbcListView2.MultiSelect = false;
            this.CdaInstrumentalResearchInfosDbcListView2.Name = "CdaInstrumentalResearchInfosDbcListView2";
            this.CdaInstrumentalResearchInfosDbcListView2.SelectedObject = null;
            this.CdaInstrumentalResearchInfosDbcListView2.Size = new System.Drawing.Size(271, 149);
            this.CdaInstrumentalResearchInfosDbcListView2.StyleType = null;
            this.CdaInstrumentalResearchInfosDbcListView2.TabIndex = 11;
            this.CdaInstrumentalResearchInfosDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaInstrumentalResearchInfosDbcListView2.View = System.Windows.Forms.View.Details;
            this.CdaInstrumentalResearchInfosDbcListView2.ViewFilter = null;
            this.CdaInstrumentalResearchInfosDbcListView2.Leave += new System.EventHandler(this.CdaInstrumentalResearchInfosDbcListView2_Leave);
            this.CdaInstrumentalResearchInfosDbcListView2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CdaInstrumentalResearchInfosDbcListView2_MouseDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Дата начала";
            this.columnHeader1.Width = 96;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Дата окончания";
            this.columnHeader2.Width = 93;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Исследование";
            this.columnHeader3.Width = 77;
            // 
            // MkbDescTextBox
            // 
            this.MkbDescTextBox.ForceReadOnly = true;
            this.MkbDescTextBox.Location = new System.Drawing.Point(249, 89);
            this.MkbDescTextBox.Multiline = true;
            this.MkbDescTextBox.Name = "MkbDescTextBox";
            this.MkbDescTextBox.Size = new System.Drawing.Size(271, 44);
            this.MkbDescTextBox.TabIndex = 28;
            // 
            // MkbCodeLinkBox
            // 
            this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbCodeLinkBox.EnteredText = "";
            this.MkbCodeLinkBox.Location = new System.Drawing.Point(249, 63);
            this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
            this.MkbCodeLinkBox.Size = new System.Drawing.Size(271, 20);
            this.MkbCodeLinkBox.TabIndex = 31;
            this.MkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbCodeLinkBox_OnEdited);
            // 
            // CdaSectionInstrumentalResearchDocinfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.MkbCodeLinkBox);
            this.Controls.Add(this.MkbDescTextBox);
            this.Controls.Add(this.EhrRusC42007Label);
            this.Controls.Add(this.EhrRusC42007VCLibLinkBox);
            this.Controls.Add(this.EhrRusT2IA7UQPSPLabel);
            this.Controls.Add(this.EhrRusT2IA7UQPSPVCLibLinkBox);
            this.Controls.Add(this.MkbLabel);
            this.Controls.Add(this.CdaInstrumentalResearchInfosLabel);
            this.Controls.Add(this.CdaInstrumentalResearchInfosDbcListView2);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(1000, 1000);
            this.MinimumSize = new System.Drawing.Size(523, 241);
            this.Name = "CdaSectionInstrumentalResearchDocinfoForm";
            this.Size = new System.Drawing.Size(523, 396);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion



        /// <summary>
        /// These fields are assigned in InitializeComponent. The constructor calls it, so the
        /// fields are set before any handler or binding uses them.
        /// </summary>
        private PriteTra.UI.VCLibLinkBox EhrRusC42007VCLibLinkBox;
        private PriteTra.UI.VCLibLinkBox EhrRusT2IA7UQPSPVCLibLinkBox;
        private DbcListView CdaInstrumentalResearchInfosDbcListView2;
        private System.Windows.Forms.Label EhrRusC42007Label;
        private System.Windows.Forms.Label EhrRusT2IA7UQPSPLabel;
        private System.Windows.Forms.Label MkbLabel;
        private System.Windows.Forms.Label CdaInstrumentalResearchInfosLabel;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private DbcTextBox MkbDescTextBox;
        private EHR.Client.MKBCodeLinkBox MkbCodeLinkBox;
        #endregion
    }
}
