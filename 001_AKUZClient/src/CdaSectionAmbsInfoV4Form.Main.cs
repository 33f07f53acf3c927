/*
 * Edits an outpatient case section record: open and close dates, three reference links, a
 * diagnosis code picked from a lookup with its text description, and a list of diagnoses.
 * CustomInitControls binds every editor to a field path of the record and connects it to the form.
 * When the user edits the diagnosis code, MkbCodeLinkBox_OnEdited copies the chosen lookup entry's
 * name into the description field. The code and description stay in step unless the user then
 * changes the text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VCLib.WinForms.Controls;
using PriteTra.Common.Fields;
using PriteTra.Common.Parts;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;

using AKUZ.Entities;
using EHR.Entities;
using VCLib.PresetProperties;

namespace AKUZ.Client
{
	public class CdaSectionAmbsInfoV4Form: AKUZDataForm
	{
        #region Designer

        private System.ComponentModel.IContainer components=null;
        private PriteTra.UI.VCLibDateBox OpenDateVCLibDateBox;
        private System.Windows.Forms.Label OpenDateLabel;
        private PriteTra.UI.VCLibDateBox CloseDateVCLibDateBox;
        private System.Windows.Forms.Label CloseDateLabel;
        private PriteTra.UI.VCLibLinkBox EhrRusC42007VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusC42007Label;
        private System.Windows.Forms.Label EhrRusVrs365Label;
        private PriteTra.UI.VCLibLinkBox EhrRusVrs365VCLibLinkBox;
        private System.Windows.Forms.Label EhrRusSlm365Label;
        private PriteTra.UI.VCLibLinkBox EhrRusSlm365VCLibLinkBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private PriteTra.UI.DbcListView2 CdaAmbsDgnV4sDbcListView2;
		private System.Windows.Forms.Label MkbLabel;
		private EHR.Client.MKBCodeLinkBox MkbCodeLinkBox;
        private PriteTra.UI.DbcTextBox MkbDescDbcTextBox;
        private Label DiagnosisDescriptionLabel;

        #endregion

        public CdaSectionAmbsInfoV4Form()
        {
            InitializeComponent();
        }

       	
		#region Перменные доступа к данным

		/// <summary>
		/// Casts the base form's current data object. The cast throws InvalidCastException if that
		/// object is of another type, so the form must be bound to this record type.
		/// </summary>
		private CDA_SECTION_AMBS_INFO_V4 CdaSectionAmbsInfoV4 
		{
			get { return (CDA_SECTION_AMBS_INFO_V4)this.DataObjectAtPath; }
		}

		#endregion

		#region Инициализация эелементов управления на основе данных

		/// <summary>
		/// Each editor gets its field path first and is then connected. The description box is
		/// bound separately from the code box, so the OnEdited handler below is what keeps the two
		/// in step.
		/// </summary>
		protected override void CustomInitControls()
		{
            OpenDateVCLibDateBox.SetDataPath(CDA_SECTION_AMBS_INFO_V4.siaOpenDate);
            this.Connect(OpenDateVCLibDateBox);

            CloseDateVCLibDateBox.SetDataPath(CDA_SECTION_AMBS_INFO_V4.siaCloseDate);
            this.Connect(CloseDateVCLibDateBox);

            EhrRusC42007VCLibLinkBox.SetDataPath(CDA_SECTION_AMBS_INFO_V4.sipEhrRusC42007);
            this.Connect(EhrRusC42007VCLibLinkBox);
            MkbCodeLinkBox.SetDataPath(CDA_SECTION_AMBS_INFO_V4.siaMkbCode);
            this.Connect(MkbCodeLinkBox);

            MkbDescDbcTextBox.SetDataPath(CDA_SECTION_AMBS_INFO_V4.siaMkbDesc);
            this.Connect(MkbDescDbcTextBox);

            EhrRusVrs365VCLibLinkBox.SetDataPath(CDA_SECTION_AMBS_INFO_V4.sipEhrRusVrs365);
            this.Connect(EhrRusVrs365VCLibLinkBox);

            EhrRusSlm365VCLibLinkBox.SetDataPath(CDA_SECTION_AMBS_INFO_V4.sipEhrRusSlm365);
            this.Connect(EhrRusSlm365VCLibLinkBox);

            CdaAmbsDgnV4sDbcListView2.SetDataPath(CDA_SECTION_AMBS_INFO_V4.sicCdaAmbsDgnV4s);
            this.Connect(CdaAmbsDgnV4sDbcListView2);

        }

        #endregion

        /// <summary>
        /// Runs after the code box is edited, as subscribed in InitializeComponent. A selected
        /// entry of type EHR_RUS_MKB308 supplies its NameEHR as the description. An empty box or
        /// any other object type sets the description to null.
        /// </summary>
        private void MkbCodeLinkBox_OnEdited(object sender, EventArgs e)
        {
            EHR_RUS_MKB308 ehrRusMkb308 = MkbCodeLinkBox.DataObject as EHR_RUS_MKB308;
            if (ehrRusMkb308 != null)
            {
                CdaSectionAmbsInfoV4.MkbDesc.Value = ehrRusMkb308.NameEHR.Value;
            }
            else
            {
                CdaSectionAmbsInfoV4.MkbDesc.IsNull = true;
            }
            // The description is written straight to the record, so the bound text box is
            // refreshed to show the new value.
            MkbDescDbcTextBox.RefreshData();
        }
        #region Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdaSectionAmbsInfoV4Form));
            this.OpenDateLabel = new System.Windows.Forms.Label();
            this.CloseDateLabel = new System.Windows.Forms.Label();
            this.EhrRusC42007Label = new System.Windows.Forms.Label();
            this.EhrRusVrs365Label = new System.Windows.Forms.Label();
            this.EhrRusSlm365Label = new System.Windows.Forms.Label();
            this.OpenDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.CloseDateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
            this.EhrRusC42007VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusVrs365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.EhrRusSlm365VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CdaAmbsDgnV4sDbcListView2 = new PriteTra.UI.DbcListView2();
            this.MkbLabel = new System.Windows.Forms.Label();
            this.MkbCodeLinkBox = new EHR.Client.MKBCodeLinkBox();
            this.MkbDescDbcTextBox = new PriteTra.UI.DbcTextBox();
            this.DiagnosisDescriptionLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // OpenDateLabel
            // 
            this.OpenDateLabel.AutoSize = true;
            this.OpenDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.OpenDateLabel.Location = new System.Drawing.Point(17, 19);
            this.OpenDateLabel.Name = "OpenDateLabel";
            this.OpenDateLabel.Size = new System.Drawing.Size(87, 13);
            this.OpenDateLabel.TabIndex = 4;
            this.OpenDateLabel.Text = "Дата открытия:";
            // 
            // CloseDateLabel
            // 
            this.CloseDateLabel.AutoSize = true;
            this.CloseDateLabel.BackColor = System.Drawing.Color.Transparent;
            this.CloseDateLabel.Location = new System.Drawing.Point(407, 19);
            this.CloseDateLabel.Name = "CloseDateLabel";
            this.CloseDateLabel.Size = new System.Drawing.Size(88, 13);
            this.CloseDateLabel.TabIndex = 6;
            this.CloseDateLabel.Text = "Дата закрытия:";
            // 
            // EhrRusC42007Label
            // 
            this.EhrRusC42007Label.AutoSize = true;
            this.EhrRusC42007Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusC42007Label.Location = new System.Drawing.Point(17, 41);
            this.EhrRusC42007Label.Name = "EhrRusC42007Label";
            this.EhrRusC42007Label.Size = new System.Drawing.Size(114, 13);
            this.EhrRusC42007Label.TabIndex = 8;
            this.EhrRusC42007Label.Text = "Порядок обращения:";
            // 
            // EhrRusVrs365Label
            // 
            this.EhrRusVrs365Label.AutoSize = true;
            this.EhrRusVrs365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusVrs365Label.Location = new System.Drawing.Point(17, 164);
            this.EhrRusVrs365Label.Name = "EhrRusVrs365Label";
            this.EhrRusVrs365Label.Size = new System.Drawing.Size(221, 13);
            this.EhrRusVrs365Label.TabIndex = 12;
            this.EhrRusVrs365Label.Text = "Результаты обращения (госпитализации):";
            // 
            // EhrRusSlm365Label
            // 
            this.EhrRusSlm365Label.AutoSize = true;
            this.EhrRusSlm365Label.BackColor = System.Drawing.Color.Transparent;
            this.EhrRusSlm365Label.Location = new System.Drawing.Point(17, 189);
            this.EhrRusSlm365Label.Name = "EhrRusSlm365Label";
            this.EhrRusSlm365Label.Size = new System.Drawing.Size(240, 13);
            this.EhrRusSlm365Label.TabIndex = 14;
            this.EhrRusSlm365Label.Text = "Тип направления по завершению обращения:";
            // 
            // OpenDateVCLibDateBox
            // 
            this.OpenDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.OpenDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.OpenDateVCLibDateBox.Location = new System.Drawing.Point(271, 15);
            this.OpenDateVCLibDateBox.Name = "OpenDateVCLibDateBox";
            this.OpenDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.OpenDateVCLibDateBox.TabIndex = 5;
            // 
            // CloseDateVCLibDateBox
            // 
            this.CloseDateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CloseDateVCLibDateBox.EditTextInShortDateFromat = true;
            this.CloseDateVCLibDateBox.Location = new System.Drawing.Point(501, 15);
            this.CloseDateVCLibDateBox.Name = "CloseDateVCLibDateBox";
            this.CloseDateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
            this.CloseDateVCLibDateBox.TabIndex = 7;
            // 
            // EhrRusC42007VCLibLinkBox
            // 
            this.EhrRusC42007VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusC42007VCLibLinkBox.EnteredText = "";
            this.EhrRusC42007VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusC42007VCLibLinkBox.Location = new System.Drawing.Point(271, 37);
            this.EhrRusC42007VCLibLinkBox.Name = "EhrRusC42007VCLibLinkBox";
            this.EhrRusC42007VCLibLinkBox.Size = new System.Drawing.Size(350, 20);
            this.EhrRusC42007VCLibLinkBox.TabIndex = 9;
            // 
            // EhrRusVrs365VCLibLinkBox
            // 
            this.EhrRusVrs365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusVrs365VCLibLinkBox.EnteredText = "";
            this.EhrRusVrs365VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusVrs365VCLibLinkBox.Location = new System.Drawing.Point(271, 160);
            this.EhrRusVrs365VCLibLinkBox.Name = "EhrRusVrs365VCLibLinkBox";
            this.EhrRusVrs365VCLibLinkBox.Size = new System.Drawing.Size(350, 20);
            this.EhrRusVrs365VCLibLinkBox.TabIndex = 13;
            // 
            // EhrRusSlm365VCLibLinkBox
            // 
            this.EhrRusSlm365VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.EhrRusSlm365VCLibLinkBox.EnteredText = "";
            this.EhrRusSlm365VCLibLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EhrRusSlm365VCLibLinkBox.Location = new System.Drawing.Point(271, 185);
            this.EhrRusSlm365VCLibLinkBox.Name = "EhrRusSlm365VCLibLinkBox";
            this.EhrRusSlm365VCLibLinkBox.Size = new System.Drawing.Size(350, 20);
            this.EhrRusSlm365VCLibLinkBox.TabIndex = 15;
            // 
            // groupBox1
            // 
            this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
            this.groupBox1.Controls.Add(this.CdaAmbsDgnV4sDbcListView2);
            this.groupBox1.Location = new System.Drawing.Point(3, 211);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(618, 119);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Лабораторные показатели";
            // 
            // CdaAmbsDgnV4sDbcListView2
            // 
            this.CdaAmbsDgnV4sDbcListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CdaAmbsDgnV4sDbcListView2.ForceReadOnly = false;
            this.CdaAmbsDgnV4sDbcListView2.FullRowSelect = true;
            this.CdaAmbsDgnV4sDbcListView2.GridLines = true;
            this.CdaAmbsDgnV4sDbcListView2.HideSelection = false;
            this.CdaAmbsDgnV4sDbcListView2.Location = new System.Drawing.Point(3, 16);
            this.CdaAmbsDgnV4sDbcListView2.Name = "CdaAmbsDgnV4sDbcListView2";
            this.CdaAmbsDgnV4sDbcListView2.OwnerDraw = true;
            this.CdaAmbsDgnV4sDbcListView2.SelectedObject = null;
            this.CdaAmbsDgnV4sDbcListView2.ShowItemToolTips = true;
            this.CdaAmbsDgnV4sDbcListView2.Size = new System.Drawing.Size(612, 100);
            this.CdaAmbsDgnV4sDbcListView2.StyleType = null;
            this.CdaAmbsDgnV4sDbcListView2.TabIndex = 5;
            this.CdaAmbsDgnV4sDbcListView2.UseCompatibleStateImageBehavior = false;
            this.CdaAmbsDgnV4sDbcListView2.View = System.Windows.Forms.View.Details;
            // 
            // MkbLabel
            // 
            this.MkbLabel.AutoSize = true;
            this.MkbLabel.BackColor = System.Drawing.Color.Transparent;
            this.MkbLabel.Location = new System.Drawing.Point(17, 68);
            this.MkbLabel.Name = "MkbLabel";
            this.MkbLabel.Size = new System.Drawing.Size(95, 13);
            this.MkbLabel.TabIndex = 0;
            this.MkbLabel.Text = "Диагноз по МКБ:";
            // 
            // MkbCodeLinkBox
            // 
            this.MkbCodeLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MkbCodeLinkBox.EnteredText = "";
            this.MkbCodeLinkBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MkbCodeLinkBox.Location = new System.Drawing.Point(271, 63);
            this.MkbCodeLinkBox.Name = "MkbCodeLinkBox";
            this.MkbCodeLinkBox.Size = new System.Drawing.Size(350, 20);
            this.MkbCodeLinkBox.TabIndex = 1;
            this.MkbCodeLinkBox.OnEdited += new System.EventHandler(this.MkbCodeLinkBox_OnEdited);
            // 
            // MkbDescDbcTextBox
            // 
            this.MkbDescDbcTextBox.Location = new System.Drawing.Point(271, 89);
            this.MkbDescDbcTextBox.Multiline = true;
            this.MkbDescDbcTextBox.Name = "MkbDescDbcTextBox";
            this.MkbDescDbcTextBox.Size = new System.Drawing.Size(350, 65);
            this.MkbDescDbcTextBox.TabIndex = 3;
            // 
            // DiagnosisDescriptionLabel
            // 
            this.DiagnosisDescriptionLabel.AutoSize = true;
            this.DiagnosisDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.DiagnosisDescriptionLabel.Location = new System.Drawing.Point(17, 92);
            this.DiagnosisDescriptionLabel.Name = "DiagnosisDescriptionLabel";
            this.DiagnosisDescriptionLabel.Size = new System.Drawing.Size(60, 13);
            this.DiagnosisDescriptionLabel.TabIndex = 2;
            this.DiagnosisDescriptionLabel.Text = "Описание:";
            // 
            // CdaSectionAmbsInfoV4Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::AKUZ.Client.Properties.Resources.blueCDAFormFon;
            this.Controls.Add(this.DiagnosisDescriptionLabel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.MkbDescDbcTextBox);
            this.Controls.Add(this.MkbCodeLinkBox);
            this.Controls.Add(this.OpenDateLabel);
            this.Controls.Add(this.MkbLabel);
            this.Controls.Add(this.OpenDateVCLibDateBox);
            this.Controls.Add(this.CloseDateLabel);
            this.Controls.Add(this.CloseDateVCLibDateBox);
            this.Controls.Add(this.EhrRusC42007Label);
            this.Controls.Add(this.EhrRusC42007VCLibLinkBox);
            this.Controls.Add(this.EhrRusVrs365Label);
            this.Controls.Add(this.EhrRusVrs365VCLibLinkBox);
            this.Controls.Add(this.EhrRusSlm365Label);
            this.Controls.Add(this.EhrRusSlm365VCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Full;
            this.MaximumSize = new System.Drawing.Size(641, 334);
            this.MinimumSize = new System.Drawing.Size(641, 334);
            this.Name = "CdaSectionAmbsInfoV4Form";
            this.Size = new System.Drawing.Size(641, 334);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.presetProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
