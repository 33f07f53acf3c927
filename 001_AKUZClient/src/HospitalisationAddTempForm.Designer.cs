using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.Common.Reports;
using PriteTra.Common.Crypto;
using PriteTra.Common.Diagnostics;
using PriteTra.UI;
using PriteTra.UI.Editors;
using PriteTra.UI.Common;
using PriteTra.UI.XtraTreeLib;
using PriteTra.Expression;

using AKUZ.Entities;
using AKUZ.Common;

namespace AKUZ.Client
{
	partial class HospitalisationAddTempForm
	{
        protected override void CustomInitControls()
        {
            DivisionVCLibLinkBox.SetDataPath(HOSPITALISATION_ADD_TEMP.sipDivision);
            Criteria criteriaDiv = new Criteria();
            criteriaDiv.Add(new Criterion(new Path(DIVISION.sipBranch, BRANCH.sipLpuMain),
                new BaseObjectOperand(LocalConfiguration.LpuMain)));
            criteriaDiv.Add(new Criterion(new Path(DIVISION.siaIsActive), new ConstOperand(true)));
            criteriaDiv.Add(new Criterion(new Path(DIVISION.sipDivisionType),
                new BaseObjectOperand("VCLib.ENUMS", 12806, null)));
            DivisionVCLibLinkBox.HiddenFilter = criteriaDiv;
            this.Connect(DivisionVCLibLinkBox);

            StructureBedVCLibLinkBox.SetDataPath(HOSPITALISATION_ADD_TEMP.sipStructureBed);
            this.Connect(StructureBedVCLibLinkBox);
        }
        public override void RefreshData()
        {
            base.RefreshData();
        }
        private void DivisionVCLibLinkBox_OnEdited(object sender, EventArgs e)
        {
            if (HospitalisationAddTemp.Division != null)
            {
                Query query = new Query("AKUZ.STRUCTURE_BED");
                query.ReturnAttributes = GetRequiredAttributes().GetCollection(StructureBedVCLibLinkBox.DataPath);
                Criteria criteria = new Criteria();

                //Должно быть связывание отделения со всеми профилями коек
                CriterionExists criterionExists = new CriterionExists();
                criterionExists.EntityName = "AKUZ.DIVISION_LINK_STRUCTURE_BED";
                Criteria criteriaExists = new Criteria();
                criteriaExists.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipDivision,
                    DIVISION.siaDivisionID),
                    new ConstOperand(HospitalisationAddTemp.Division.DivisionID.Value)));
                criteriaExists.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed,
                    STRUCTURE_BED.siaStructureBedID),
                    new Path(STRUCTURE_BED.siaStructureBedID) {OwnerQueryLevel = 1}));
                criterionExists.Condition = criteriaExists;

                criteria.Add(criterionExists);
                query.Condition = criteria;
                query.Top = 2;
                QueryResult Er = query.Run();
                if (Er.Count == 1)
                {
                    HospitalisationAddTemp.StructureBed = (STRUCTURE_BED) Er[0];
                }
                else
                {
                    HospitalisationAddTemp.StructureBed = null;
                }
            }
            else
            {
                HospitalisationAddTemp.StructureBed = null;
                StructureBedVCLibLinkBox.HiddenFilter =
                    new Criterion(new Path(STRUCTURE_BED.siaName), new ConstOperand("не существует"));
            }
            SetDirty();
            RefreshData();
        }
        private void StructureBedVCLibLinkBox_OnSelecting(object sender, EventArgs e)
        {
            if (HospitalisationAddTemp.Division != null)
            {
                Criteria criteria = new Criteria();

                //Должно быть связывание отделения со всеми профилями коек
                CriterionExists criterionExists = new CriterionExists();
                criterionExists.EntityName = "AKUZ.DIVISION_LINK_STRUCTURE_BED";
                Criteria criteriaExists = new Criteria();
                criteriaExists.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipDivision,
                    DIVISION.siaDivisionID),
                    new ConstOperand(HospitalisationAddTemp.Division.DivisionID.Value)));
                // по этому отделению выбираем профили коек
                criteriaExists.Add(new Criterion(new Path(DIVISION_LINK_STRUCTURE_BED.sipStructureBed,
                    STRUCTURE_BED.siaStructureBedID),
                    new Path(STRUCTURE_BED.siaStructureBedID) {OwnerQueryLevel = 1}));
                criterionExists.Condition = criteriaExists;

                criteria.Add(criterionExists);
                StructureBedVCLibLinkBox.HiddenFilter = criteria;
            }
            else
            {
                StructureBedVCLibLinkBox.HiddenFilter =
                    new Criterion(new Path(STRUCTURE_BED.siaName), new ConstOperand("не существует"));
            }
        }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.StructureBedLabel = new System.Windows.Forms.Label();
            this.DivisionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.StructureBedVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.AutoSize = true;
            this.DivisionLabel.Location = new System.Drawing.Point(5, 7);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(153, 13);
            this.DivisionLabel.TabIndex = 0;
            this.DivisionLabel.Text = "Реанимационное отделение:";
            // 
            // StructureBedLabel
            // 
            this.StructureBedLabel.AutoSize = true;
            this.StructureBedLabel.Location = new System.Drawing.Point(5, 32);
            this.StructureBedLabel.Name = "StructureBedLabel";
            this.StructureBedLabel.Size = new System.Drawing.Size(163, 13);
            this.StructureBedLabel.TabIndex = 2;
            this.StructureBedLabel.Text = "Профиль койки в реанимации:";
            // 
            // DivisionVCLibLinkBox
            // 
            this.DivisionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DivisionVCLibLinkBox.EnteredText = "";
            this.DivisionVCLibLinkBox.Location = new System.Drawing.Point(186, 5);
            this.DivisionVCLibLinkBox.Name = "DivisionVCLibLinkBox";
            this.DivisionVCLibLinkBox.Size = new System.Drawing.Size(301, 20);
            this.DivisionVCLibLinkBox.TabIndex = 1;
            this.DivisionVCLibLinkBox.OnEdited += new System.EventHandler(this.DivisionVCLibLinkBox_OnEdited);
            // 
            // StructureBedVCLibLinkBox
            // 
            this.StructureBedVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StructureBedVCLibLinkBox.EnteredText = "";
            this.StructureBedVCLibLinkBox.Location = new System.Drawing.Point(186, 30);
            this.StructureBedVCLibLinkBox.Name = "StructureBedVCLibLinkBox";
            this.StructureBedVCLibLinkBox.Size = new System.Drawing.Size(301, 20);
            this.StructureBedVCLibLinkBox.TabIndex = 3;
            this.StructureBedVCLibLinkBox.OnSelecting += new System.EventHandler(this.StructureBedVCLibLinkBox_OnSelecting);
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(8, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(479, 48);
            this.label1.TabIndex = 4;
            this.label1.Text = "Важно!!! В случае если Вы нажмете ОК, при присвоении номера истории болезни \r\nбу" +
    "дет АВТОМАТИЧЕСКИ создана картапоступления пациента в отделение, \r\nзатем переводн" +
    "ая карта в отделение реанимации\r\n\r\n";
            // 
            // HospitalisationAddTempForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DivisionLabel);
            this.Controls.Add(this.DivisionVCLibLinkBox);
            this.Controls.Add(this.StructureBedLabel);
            this.Controls.Add(this.StructureBedVCLibLinkBox);
            this.FetchMode = PriteTra.UI.FetchMode.Default;
            this.MaximumSize = new System.Drawing.Size(490, 110);
            this.MinimumSize = new System.Drawing.Size(490, 110);
            this.Name = "HospitalisationAddTempForm";
            this.Size = new System.Drawing.Size(490, 110);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
