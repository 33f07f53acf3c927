/*
 * Edits one vaccination entry of a motherhood event, with a date box and a vaccine-library link
 * box bound to the entry's attributes. GetRequiredAttributes asks for the chain from the entry
 * through its event to the vaccine library of each sibling entry.
 * VaccineLibraryVCLibLinkBox_OnSelecting walks that chain before the user picks a vaccine. It
 * hides the vaccines the other entries already use, so the picker offers only unused ones.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Expression;
using PriteTra.UI;
using PriteTra.UI.Common;
using PriteTra.Common;
using AKUZ.Entities;
using Newtonsoft.Json;

namespace AKUZ.Client
{
    public class PregnantVaccinationsInfoForm : AKUZDataForm
	{
		#region Поля

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label DateLabel;
		private PriteTra.UI.VCLibDateBox DateVCLibDateBox;
		private System.Windows.Forms.Label VaccineLibraryLabel;
		private PriteTra.UI.VCLibLinkBox VaccineLibraryVCLibLinkBox;

		#endregion

		#region Методы доступа

		private PREGNANT_VACCINATIONS_INFO PregnantVaccinationsInfo
		{
			get { return (PREGNANT_VACCINATIONS_INFO)this.DataObjectAtPath; }
		}

		#endregion

		#region Методы

		public PregnantVaccinationsInfoForm()
        {
            InitializeComponent();
        }

        protected override void CustomInitControls()
        {
			this.DateVCLibDateBox.SetDataPath(PREGNANT_VACCINATIONS_INFO.siaDate);
			this.Connect(this.DateVCLibDateBox);

            this.VaccineLibraryVCLibLinkBox.SetDataPath(PREGNANT_VACCINATIONS_INFO.sipVaccineLibrary);
            this.Connect(this.VaccineLibraryVCLibLinkBox);
        }

        /// <summary>
        /// Adds the path from the entry through MotherhoodEvent and PregnantVaccinationsInfos to
        /// VaccineLibrary. This is the exact chain the OnSelecting handler reads for every sibling
        /// entry.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection retVal = base.GetRequiredAttributes(context);
            retVal.Add(new Path(PREGNANT_VACCINATIONS_INFO.sipMotherhoodEvent, MOTHERHOOD_EVENT.sicPregnantVaccinationsInfos, PREGNANT_VACCINATIONS_INFO.sipVaccineLibrary));
            return retVal;
        }

		/// <summary>
		/// Collects the VaccineLibraryID of every other entry in the same event into a NotIn
		/// filter. For example, with siblings using IDs 3 and 7, the picker hides 3 and 7. The
		/// current entry's own vaccine still shows, because BaseObject.Equals skips it. Entries
		/// without a vaccine add nothing.
		/// </summary>
		private void VaccineLibraryVCLibLinkBox_OnSelecting(object sender, EventArgs e)
		{
			LexemList criterionTerms = new LexemList();
			foreach (PREGNANT_VACCINATIONS_INFO info in this.PregnantVaccinationsInfo.MotherhoodEvent.PregnantVaccinationsInfos)
				if (!BaseObject.Equals(this.PregnantVaccinationsInfo, info) && info.VaccineLibrary != null)
					criterionTerms.Add(new ConstOperand(info.VaccineLibrary.VaccineLibraryID.Value));

			// When no sibling has a vaccine, HiddenFilter is set to null. This clears a filter
			// left from an earlier selection instead of building a NotIn with an empty list.
			if (criterionTerms.Count > 0)
			{
				Criteria filter = new Criteria();
				filter.Add(new Criterion(new Path(VACCINE_LIBRARY.siaVaccineLibraryID), criterionTerms, CriterionOperator.NotIn, true));
				this.VaccineLibraryVCLibLinkBox.HiddenFilter = filter;
			}
			else
				this.VaccineLibraryVCLibLinkBox.HiddenFilter = null;
		}

		protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// OnSelecting is wired here, so the hidden filter is rebuilt each time the link box raises
		/// that event.
		/// </summary>
		private void InitializeComponent()
        {
			this.DateLabel = new System.Windows.Forms.Label();
			this.VaccineLibraryLabel = new System.Windows.Forms.Label();
			this.DateVCLibDateBox = new PriteTra.UI.VCLibDateBox();
			this.VaccineLibraryVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// DateLabel
			// 
			this.DateLabel.AutoSize = true;
			this.DateLabel.Location = new System.Drawing.Point(12, 13);
			this.DateLabel.Name = "DateLabel";
			this.DateLabel.Size = new System.Drawing.Size(105, 13);
			this.DateLabel.TabIndex = 0;
			this.DateLabel.Text = "Дата провердения:";
			// 
			// VaccineLibraryLabel
			// 
			this.VaccineLibraryLabel.AutoSize = true;
			this.VaccineLibraryLabel.Location = new System.Drawing.Point(12, 38);
			this.VaccineLibraryLabel.Name = "VaccineLibraryLabel";
			this.VaccineLibraryLabel.Size = new System.Drawing.Size(203, 13);
			this.VaccineLibraryLabel.TabIndex = 2;
			this.VaccineLibraryLabel.Text = "Справочник по вакцинопрофилактике:";
			// 
			// DateVCLibDateBox
			// 
			this.DateVCLibDateBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DateVCLibDateBox.EditTextInShortDateFromat = true;
			this.DateVCLibDateBox.Location = new System.Drawing.Point(221, 9);
			this.DateVCLibDateBox.Name = "DateVCLibDateBox";
			this.DateVCLibDateBox.Size = new System.Drawing.Size(120, 20);
			this.DateVCLibDateBox.TabIndex = 0;
			// 
			// VaccineLibraryVCLibLinkBox
			// 
			this.VaccineLibraryVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.VaccineLibraryVCLibLinkBox.EnteredText = "";
			this.VaccineLibraryVCLibLinkBox.Location = new System.Drawing.Point(221, 35);
			this.VaccineLibraryVCLibLinkBox.Name = "VaccineLibraryVCLibLinkBox";
			this.VaccineLibraryVCLibLinkBox.Size = new System.Drawing.Size(401, 20);
			this.VaccineLibraryVCLibLinkBox.TabIndex = 1;
			this.VaccineLibraryVCLibLinkBox.OnSelecting += new System.EventHandler(this.VaccineLibraryVCLibLinkBox_OnSelecting);
			// 
			// PregnantVaccinationsInfoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.DateLabel);
			this.Controls.Add(this.DateVCLibDateBox);
			this.Controls.Add(this.VaccineLibraryLabel);
			this.Controls.Add(this.VaccineLibraryVCLibLinkBox);
			this.FetchMode = PriteTra.UI.FetchMode.None;
			this.MaximumSize = new System.Drawing.Size(627, 58);
			this.MinimumSize = new System.Drawing.Size(627, 58);
			this.Name = "PregnantVaccinationsInfoForm";
			this.Size = new System.Drawing.Size(627, 58);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

		#endregion
	}
}
