/*
 * Shows and edits a CDA_ONKO_SECTION_STATEADM entity as a fixed-size panel. CustomInitControls
 * binds four link boxes and one date box to the entity's attributes, each by SetDataPath followed
 * by Connect. The form adds no refresh logic and no event handlers of its own, so loading and
 * saving values is left to the base form's connected controls.
 */
namespace AKUZ.Client
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;

    using PriteTra.UI;
    using PriteTra.UI.Common;
    using PriteTra.Common;
    using PriteTra.Common.Collections.Generic;
    using PriteTra.Expression;
    using PriteTra.Processes;
    using PriteTra.Processes.UI;
    using PriteTra.Diagnostics;
    
    public class CdaOnkoSectionStateadmForm : AKUZDataForm
    {
        private AKUZ.Entities.CDA_ONKO_SECTION_STATEADM CdaOnkoSectionStateadm
        {
            get { return (AKUZ.Entities.CDA_ONKO_SECTION_STATEADM)DataObjectAtPath; }
        }
        
        #region BuilderSource
		private System.ComponentModel.IContainer components;
		private PriteTra.UI.VCLibLinkBox EhrRusC42010VCLibLinkBox;
		private PriteTra.UI.VCLibDateBox InspectionDateTimeVCLibDateBox;
		private PriteTra.UI.VCLibLinkBox EhrRusNk0467VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusGrpl9dnvg8VCLibLinkBox;
		private PriteTra.UI.VCLibLinkBox EhrRusS34V9KPD7GVCLibLinkBox;
		private System.Windows.Forms.Label EhrRusC42010Label;
		private System.Windows.Forms.Label InspectionDateTimeLabel;
		private System.Windows.Forms.Label EhrRusNk0467Label;
		private System.Windows.Forms.Label EhrRusGrpl9dnvg8Label;
		private System.Windows.Forms.Label EhrRusS34V9KPD7GLabel;
      #endregion
      
        public CdaOnkoSectionStateadmForm()
        {
            InitializeComponent();
        }
        
       	protected override void CustomInitControls()
        {
            // Each editor gets its data path before it is passed to Connect, and all five editors
            // follow this same pairing.
            EhrRusC42010VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_STATEADM.sipEhrRusC42010);
            Connect(EhrRusC42010VCLibLinkBox);
            InspectionDateTimeVCLibDateBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_STATEADM.siaInspectionDateTime);
            Connect(InspectionDateTimeVCLibDateBox);
            EhrRusNk0467VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_STATEADM.sipEhrRusNk0467);
            Connect(EhrRusNk0467VCLibLinkBox);
            EhrRusGrpl9dnvg8VCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_STATEADM.sipEhrRusGrpl9dnvg8);
            Connect(EhrRusGrpl9dnvg8VCLibLinkBox);
            EhrRusS34V9KPD7GVCLibLinkBox.SetDataPath(AKUZ.Entities.CDA_ONKO_SECTION_STATEADM.sipEhrRusS34V9KPD7G);
            Connect(EhrRusS34V9KPD7GVCLibLinkBox);
        }
        
        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Lays out five rows 25 pixels apart: labels at Y 6, 31, 56, 81 and 106, with editors at X
		/// 271. TabIndex alternates label and editor from 0 to 9, so the tab order follows the
		/// rows. The date box edits in short date format. Size, MinimumSize and MaximumSize are all
		/// 498x127.
		/// </summary>
		private void InitializeComponent()
		{
			EhrRusC42010Label = new System.Windows.Forms.Label();
			InspectionDateTimeLabel = new System.Windows.Forms.Label();
			EhrRusNk0467Label = new System.Windows.Forms.Label();
			EhrRusGrpl9dnvg8Label = new System.Windows.Forms.Label();
			EhrRusS34V9KPD7GLabel = new System.Windows.Forms.Label();
			EhrRusC42010VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			InspectionDateTimeVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			EhrRusNk0467VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			EhrRusGrpl9dnvg8VCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			EhrRusS34V9KPD7GVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
			SuspendLayout();
			// 
			// EhrRusC42010Label
			// 
			EhrRusC42010Label.AutoSize = true;
			EhrRusC42010Label.Location = new System.Drawing.Point(3, 6);
			EhrRusC42010Label.Name = "EhrRusC42010Label";
			EhrRusC42010Label.Size = new System.Drawing.Size(200, 13);
			EhrRusC42010Label.TabIndex = 0;
			EhrRusC42010Label.Text = "Степень тяжести состояния пациента";
			// 
			// InspectionDateTimeLabel
			// 
			InspectionDateTimeLabel.AutoSize = true;
			InspectionDateTimeLabel.Location = new System.Drawing.Point(3, 31);
			InspectionDateTimeLabel.Name = "InspectionDateTimeLabel";
			InspectionDateTimeLabel.Size = new System.Drawing.Size(203, 13);
			InspectionDateTimeLabel.TabIndex = 2;
			InspectionDateTimeLabel.Text = "Дата проведения первичного осмотра";
			// 
			// EhrRusNk0467Label
			// 
			EhrRusNk0467Label.AutoSize = true;
			EhrRusNk0467Label.Location = new System.Drawing.Point(3, 56);
			EhrRusNk0467Label.Name = "EhrRusNk0467Label";
			EhrRusNk0467Label.Size = new System.Drawing.Size(184, 13);
			EhrRusNk0467Label.TabIndex = 4;
			EhrRusNk0467Label.Text = "Клинические группы больных ЗНО";
			// 
			// EhrRusGrpl9dnvg8Label
			// 
			EhrRusGrpl9dnvg8Label.AutoSize = true;
			EhrRusGrpl9dnvg8Label.Location = new System.Drawing.Point(3, 81);
			EhrRusGrpl9dnvg8Label.Name = "EhrRusGrpl9dnvg8Label";
			EhrRusGrpl9dnvg8Label.Size = new System.Drawing.Size(222, 13);
			EhrRusGrpl9dnvg8Label.TabIndex = 6;
			EhrRusGrpl9dnvg8Label.Text = "Общее состояние пациента - шкала ECOG";
			// 
			// EhrRusS34V9KPD7GLabel
			// 
			EhrRusS34V9KPD7GLabel.AutoSize = true;
			EhrRusS34V9KPD7GLabel.Location = new System.Drawing.Point(3, 106);
			EhrRusS34V9KPD7GLabel.Name = "EhrRusS34V9KPD7GLabel";
			EhrRusS34V9KPD7GLabel.Size = new System.Drawing.Size(262, 13);
			EhrRusS34V9KPD7GLabel.TabIndex = 8;
			EhrRusS34V9KPD7GLabel.Text = "Общее состояние пациента - индекс Карновского";
			// 
			// EhrRusC42010VCLibLinkBox
			// 
			EhrRusC42010VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			EhrRusC42010VCLibLinkBox.EnteredText = "";
			EhrRusC42010VCLibLinkBox.Location = new System.Drawing.Point(271, 3);
			EhrRusC42010VCLibLinkBox.Name = "EhrRusC42010VCLibLinkBox";
			EhrRusC42010VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			EhrRusC42010VCLibLinkBox.TabIndex = 1;
			// 
			// InspectionDateTimeVCLibDateBox
			// 
			InspectionDateTimeVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			InspectionDateTimeVCLibDateBox.EditTextInShortDateFromat = true;
			InspectionDateTimeVCLibDateBox.Location = new System.Drawing.Point(271, 28);
			InspectionDateTimeVCLibDateBox.Name = "InspectionDateTimeVCLibDateBox";
			InspectionDateTimeVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			InspectionDateTimeVCLibDateBox.TabIndex = 3;
			// 
			// EhrRusNk0467VCLibLinkBox
			// 
			EhrRusNk0467VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			EhrRusNk0467VCLibLinkBox.EnteredText = "";
			EhrRusNk0467VCLibLinkBox.Location = new System.Drawing.Point(271, 53);
			EhrRusNk0467VCLibLinkBox.Name = "EhrRusNk0467VCLibLinkBox";
			EhrRusNk0467VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			EhrRusNk0467VCLibLinkBox.TabIndex = 5;
			// 
			// EhrRusGrpl9dnvg8VCLibLinkBox
			// 
			EhrRusGrpl9dnvg8VCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			EhrRusGrpl9dnvg8VCLibLinkBox.EnteredText = "";
			EhrRusGrpl9dnvg8VCLibLinkBox.Location = new System.Drawing.Point(271, 78);
			EhrRusGrpl9dnvg8VCLibLinkBox.Name = "EhrRusGrpl9dnvg8VCLibLinkBox";
			EhrRusGrpl9dnvg8VCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			EhrRusGrpl9dnvg8VCLibLinkBox.TabIndex = 7;
			// 
			// EhrRusS34V9KPD7GVCLibLinkBox
			// 
			EhrRusS34V9KPD7GVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			EhrRusS34V9KPD7GVCLibLinkBox.EnteredText = "";
			EhrRusS34V9KPD7GVCLibLinkBox.Location = new System.Drawing.Point(271, 103);
			EhrRusS34V9KPD7GVCLibLinkBox.Name = "EhrRusS34V9KPD7GVCLibLinkBox";
			EhrRusS34V9KPD7GVCLibLinkBox.Size = new System.Drawing.Size(224, 20);
			EhrRusS34V9KPD7GVCLibLinkBox.TabIndex = 9;
			// 
			// CdaOnkoSectionStateadmForm
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.Transparent;
			BackgroundImage = AKUZ.Client.Properties.Resources.blueCDAFormFon;
			Controls.Add(EhrRusC42010Label);
			Controls.Add(EhrRusC42010VCLibLinkBox);
			Controls.Add(InspectionDateTimeLabel);
			Controls.Add(InspectionDateTimeVCLibDateBox);
			Controls.Add(EhrRusNk0467Label);
			Controls.Add(EhrRusNk0467VCLibLinkBox);
			Controls.Add(EhrRusGrpl9dnvg8Label);
			Controls.Add(EhrRusGrpl9dnvg8VCLibLinkBox);
			Controls.Add(EhrRusS34V9KPD7GLabel);
			Controls.Add(EhrRusS34V9KPD7GVCLibLinkBox);
			FetchMode = PriteTra.UI.FetchMode.Default;
			MaximumSize = new System.Drawing.Size(498, 127);
			MinimumSize = new System.Drawing.Size(498, 127);
			Name = "CdaOnkoSectionStateadmForm";
			Size = new System.Drawing.Size(498, 127);
			((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
    }
}
