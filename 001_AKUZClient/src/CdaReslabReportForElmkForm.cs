/*
 * Binds the form's seven input controls to attributes of a CDA_RESLAB_REPORT_FOR_ELMK object and
 * limits what the two link boxes offer. CustomInitControls gives each control its attribute path
 * and connects it to the form. GetRequiredAttributes adds to the base paths the three related
 * attributes that the first selection handler reads. That handler,
 * EhrRus7sjg7js4t2VCLibLinkBox_OnSelecting, walks the enclosing report's document sections and the
 * sibling entries to build a hidden filter. The second link box gets a fixed list of allowed ids.
 */
using System;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Cdt;
using PriteTra.UI;
using VCLib.WinForms.Controls;

using AKUZ.Entities;
using PriteTra.Expression;
using EHR.Entities;

namespace AKUZ.Client
{
	public partial class CdaReslabReportForElmkForm : AKUZDataForm
	{
                 /// <summary>
                 /// Casts the bound object on every read, so an object of any other type bound at
                 /// DataObjectAtPath makes this throw.
                 /// </summary>
                 private CDA_RESLAB_REPORT_FOR_ELMK CdaReslabReportForElmk
        {
            get { return (CDA_RESLAB_REPORT_FOR_ELMK)DataObjectAtPath; }
        }
        #region Initialize
        public CdaReslabReportForElmkForm()
		{
			InitializeComponent();
		}
		/// <summary>
		/// The sip-prefixed paths go to the two link boxes through a cast to DbcLinkBox2, and the
		/// sia-prefixed paths go to the text and date boxes; each control has its path set before
		/// it is connected.
		/// </summary>
		protected override void CustomInitControls()
		{
				((DbcLinkBox2)EhrRus7sjg7js4t2VCLibLinkBox).SetDataPath(CDA_RESLAB_REPORT_FOR_ELMK.sipEhrRus7sjg7js4t2);
							this.Connect(EhrRus7sjg7js4t2VCLibLinkBox);
			
				NoteDbcTextBox.SetDataPath(CDA_RESLAB_REPORT_FOR_ELMK.siaNote);
						this.Connect(NoteDbcTextBox);
			
				DateResVCLibDateBox.SetDataPath(CDA_RESLAB_REPORT_FOR_ELMK.siaDateRes);
						this.Connect(DateResVCLibDateBox);
			
				((DbcLinkBox2)EhrRus876TV2P893VCLibLinkBox).SetDataPath(CDA_RESLAB_REPORT_FOR_ELMK.sipEhrRus876TV2P893);
							this.Connect(EhrRus876TV2P893VCLibLinkBox);
			
				TiterDbcTextBox.SetDataPath(CDA_RESLAB_REPORT_FOR_ELMK.siaTiter);
						this.Connect(TiterDbcTextBox);
			
				DocInMISDbcTextBox.SetDataPath(CDA_RESLAB_REPORT_FOR_ELMK.siaDocInMIS);
						this.Connect(DocInMISDbcTextBox);
			
				DocInREMDDbcTextBox.SetDataPath(CDA_RESLAB_REPORT_FOR_ELMK.siaDocInREMD);
						this.Connect(DocInREMDDbcTextBox);
			
		}

		#endregion

		#region Required Attributes

		/// <summary>
		/// The three paths added here lead to the sibling entries' EhrRus7sjg7js4t2 ids, the
		/// docinfo section's EhrRusPrf26 id and each preventive vaccination's MIBP group id, which
		/// are the values the selection handler below reads.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
				PathsCollection paths = base.GetRequiredAttributes(context);

				paths.Add(new Path(new ILexem[] {
					CDA_RESLAB_REPORT_FOR_ELMK.sipCdaSectionReslabReportForElmk,
					CDA_SECTION_RESLAB_REPORT_FOR_ELMK.sicCdaReslabReportForElmks,
					CDA_RESLAB_REPORT_FOR_ELMK.sipEhrRus7sjg7js4t2,
					EHR_RUS_7SJG7JS4T2.siaIdEHR }));

				paths.Add(new Path(new ILexem[] {
					CDA_RESLAB_REPORT_FOR_ELMK.sipCdaSectionReslabReportForElmk,
					CDA_SECTION_RESLAB_REPORT_FOR_ELMK.sipCdaReportForElmk,
					CDA_REPORT_FOR_ELMK.silCdaSectionDocinfoReportForElmk,
					CDA_SECTION_DOCINFO_REPORT_FOR_ELMK.sipEhrRusPrf26,
					EHR_RUS_PRF26.siaIdEHR }));

				paths.Add(new Path(new ILexem[] {
					CDA_RESLAB_REPORT_FOR_ELMK.sipCdaSectionReslabReportForElmk,
					CDA_SECTION_RESLAB_REPORT_FOR_ELMK.sipCdaReportForElmk,
					CDA_REPORT_FOR_ELMK.silCdaSectionDocinfoReportForElmk,
					CDA_SECTION_DOCINFO_REPORT_FOR_ELMK.sicCdaDocinfoPreventiveVaccinations,
					CDA_DOCINFO_PREVENTIVE_VACCINATION.sipEhrRusGruppaZabolevaniyMibp,
					EHR_RUS_Gruppa_zabolevaniy_MIBP.siaIdEHR }));

				return paths;
		}

		#endregion
	
	
		private void EhrRus7sjg7js4t2VCLibLinkBox_OnSelecting(object sender, EventArgs e)
		{
				Criteria hiddenFilter = new Criteria();
				LexemList enableInsuranceFilter = new LexemList();
				// Sections of another type give null from the "as" cast and are skipped; the break
				// after the first docinfo section means only that section is examined.
				foreach (Path sect in ((CDA_DOCUMENT)this.CdaReslabReportForElmk.CdaSectionReslabReportForElmk.CdaReportForElmk).CdaSectionsPaths)
				{
						CDA_SECTION_DOCINFO_REPORT_FOR_ELMK currentSection = ((CDA_DOCUMENT)this.CdaReslabReportForElmk.CdaSectionReslabReportForElmk.CdaReportForElmk).GetAttribute(sect) as CDA_SECTION_DOCINFO_REPORT_FOR_ELMK;
						if (currentSection != null)
						{
								bool prevVacc = false;
								// prevVacc becomes true as soon as any vaccination has an MIBP
								// group whose id is 18, and vaccinations without a group are
								// ignored.
								foreach (BaseObject prevaccin in currentSection.CdaDocinfoPreventiveVaccinations)
								{
										if (((CDA_DOCINFO_PREVENTIVE_VACCINATION)prevaccin).EhrRusGruppaZabolevaniyMibp != null
											&& ((CDA_DOCINFO_PREVENTIVE_VACCINATION)prevaccin).EhrRusGruppaZabolevaniyMibp.IdEHR.Value == 18)
										{
												prevVacc = true;
												break;
										}
								}
								// Id 10510 is offered only when no vaccination in the section has
								// group 18.
								if (!prevVacc)
								{
										enableInsuranceFilter.Add(new ConstOperand(10510));
								}
								// A missing EhrRusPrf26 or an id outside 211–214 adds nothing
								// more. For example, id 212 with no group-18 vaccination gives the
								// list {10510, 10268, 10506}. If no docinfo section exists, the
								// list stays empty.
								if (currentSection.EhrRusPrf26 != null)
								switch (currentSection.EhrRusPrf26.IdEHR.Value)
								{
										case 211:
										{
												enableInsuranceFilter.Add(new ConstOperand(10268));
												enableInsuranceFilter.Add(new ConstOperand(10479));
												enableInsuranceFilter.Add(new ConstOperand(10506));
												enableInsuranceFilter.Add(new ConstOperand(10507));
												enableInsuranceFilter.Add(new ConstOperand(10508));
												break;
										}
										case 212:
										{
												enableInsuranceFilter.Add(new ConstOperand(10268));
												enableInsuranceFilter.Add(new ConstOperand(10506));
												break;
										}
										case 213:
										{
												enableInsuranceFilter.Add(new ConstOperand(10268));
												enableInsuranceFilter.Add(new ConstOperand(10479));
												enableInsuranceFilter.Add(new ConstOperand(10506));
												enableInsuranceFilter.Add(new ConstOperand(10507));
												enableInsuranceFilter.Add(new ConstOperand(10509));
												break;
										}
										case 214:
										{
												enableInsuranceFilter.Add(new ConstOperand(10479));
												enableInsuranceFilter.Add(new ConstOperand(10506));
												enableInsuranceFilter.Add(new ConstOperand(10507));
												enableInsuranceFilter.Add(new ConstOperand(10509));
												break;
										}
								}
								break;
						}
				}
				hiddenFilter.Add(new Criterion(
					EHR_RUS_7SJG7JS4T2.siaIdEHR, enableInsuranceFilter,
					CriterionOperator.In));
				LexemList notInInsuranceFilter = new LexemList();

				// Collects the ids already set on the entries in the section's list, and skips
				// entries with no value.
				foreach (CDA_RESLAB_REPORT_FOR_ELMK crrftl in this.CdaReslabReportForElmk.CdaSectionReslabReportForElmk.CdaReslabReportForElmks)
				{
						if (crrftl.EhrRus7sjg7js4t2 != null)
						{
								notInInsuranceFilter.Add(new ConstOperand(crrftl.EhrRus7sjg7js4t2.IdEHR.Value));
						}
				}
				// Built like the first criterion but with the extra true argument, and applied to
				// the ids collected from the entries.
				hiddenFilter.Add(new Criterion(
					EHR_RUS_7SJG7JS4T2.siaIdEHR, notInInsuranceFilter,
					CriterionOperator.In, true));

				((LinkBox)EhrRus7sjg7js4t2VCLibLinkBox).HiddenFilter = hiddenFilter;

		}

		/// <summary>
		/// Rebuilt on every selection with the same two ids, 54 and 55; it replaces any earlier
		/// filter on this box.
		/// </summary>
		private void EhrRus876TV2P893VCLibLinkBox_OnSelecting(object sender, EventArgs e)
		{
				LexemList insuranceFilter = new LexemList();
				insuranceFilter.Add(new ConstOperand(54));
				insuranceFilter.Add(new ConstOperand(55));
				((LinkBox)EhrRus876TV2P893VCLibLinkBox).HiddenFilter = new Criterion(
					EHR_RUS_876TV2P893.siaIdEHR, insuranceFilter,
					CriterionOperator.In);
		}
	}
}
