/*
 * Binds one epicrisis record, read through the IemkEpicrisis cast of DataObjectAtPath, to the
 * tabbed controls, and adds child records to its collections. CustomInitControls gives each
 * control a data path before Connect registers it with the form. Relatives and services are
 * created in the record's apartment, linked back to it and edited in a modal form. Once accepted,
 * they join their collection, the form is marked dirty and the data is refreshed. Risk factors are
 * picked from a modal list of EHR_RUS_STR336 entries and become new children of the risk-factor
 * collection.
 */
using System.Windows.Forms;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using PriteTra.UI.Common;
using AKUZ.Common;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
	public partial class IemkEpicrisisForm : AKUZDataForm
	{
		public IemkEpicrisisForm(
			)
		{
			InitializeComponent();
		}


		/// <summary>
		/// Every control gets SetDataPath before Connect. Each list view also takes a
		/// child-collection path, a delete link and an Attributes list whose paths fill its columns
		/// in order.
		/// </summary>
		protected override void CustomInitControls(
			)
		{
			ComplaintTextBox.SetDataPath(IEMK_EPICRISIS.siaPrimaryInspectionComplaintText);
			Connect(ComplaintTextBox);

			STR366VCLibLinkBox.SetDataPath(IEMK_EPICRISIS.sipEhrRusStr366);
			Connect(STR366VCLibLinkBox);

			ComplaintDateTime.SetDataPath(IEMK_EPICRISIS.siaPrimaryInspectionComplaintDate);
			Connect(ComplaintDateTime);

			dbcTBLanamBiogr.SetDataPath(IEMK_EPICRISIS.siaLifeHistoryBiographicalInfo);
			Connect(dbcTBLanamBiogr);

			dbcTBLanamSocial.SetDataPath(IEMK_EPICRISIS.siaLifeHistorySocialStatus);
			Connect(dbcTBLanamSocial);

			listViewFamily.SetDataPath(new Path(IEMK_EPICRISIS.sicIemkDiseaseRelatives));
			listViewFamily.SetDelButton(DeleteLinkLabelFamily);
			listViewFamily.CanOpenObjects = true;
			// The three paths fill the designer's columns in order: relation name from the linked
			// IEMK_ENUM_FAMILY, then the code column, then the name column (columnHeader1,
			// columnHeader2, columnHeader10).
			listViewFamily.Attributes = new PathsList(new Path(IEMK_DISEASE_RELATIVE.sipIemkEnumFamily, IEMK_ENUM_FAMILY.siaName),
								new Path(IEMK_DISEASE_RELATIVE.siaMkb),
								new Path(IEMK_DISEASE_RELATIVE.siaDiagnosis)
							);
			Connect(listViewFamily);

			listViewRiscFactor.SetDataPath(new Path(IEMK_EPICRISIS.sicIemkRiskFactorss));
			listViewRiscFactor.SetDelButton(DeleteRiskFactorLinkLabel);
			listViewRiscFactor.CanOpenObjects = true;
			listViewRiscFactor.Attributes = new PathsList(new Path(IEMK_RISK_FACTORS.sipEhrRusStr336, EHR_RUS_STR336.siaNameEHR));
			Connect(listViewRiscFactor);

			dbcTBAnamText.SetDataPath(IEMK_EPICRISIS.siaHistoryDiseaseText);
			Connect(dbcTBAnamText);

			dbcTBSUMUsedStandart.SetDataPath(IEMK_EPICRISIS.siaInformAboutTreatmentStandart);
			Connect(dbcTBSUMUsedStandart);

			ELVOVEX366VCLibLinkBox.SetDataPath(IEMK_EPICRISIS.sipEhrRusElvovex366);
			Connect(ELVOVEX366VCLibLinkBox);

			dbcTBDEC.SetDataPath(IEMK_EPICRISIS.siaCausesExtract);
			Connect(dbcTBDEC);

			vcLVSERVICES.SetDataPath(new Path(IEMK_EPICRISIS.sicIemkEpicrisServicess));
			vcLVSERVICES.SetDelButton(DeleteServisesLinkLabel);
			vcLVSERVICES.CanOpenObjects = true;
			// The six paths line up one for one with columnHeader4 to columnHeader9: start, end,
			// then the siaNameEHR of each of the four linked reference entries.
			vcLVSERVICES.Attributes = new PathsList(new Path(IEMK_EPICRIS_SERVICES.siaStartDate),
								new Path(IEMK_EPICRIS_SERVICES.siaEndDate),
								new Path(IEMK_EPICRIS_SERVICES.sipEhrRusSst365, EHR_RUS_SST365.siaNameEHR),
								new Path(IEMK_EPICRIS_SERVICES.sipEhrRusC42002, EHR_RUS_C42002.siaNameEHR),
								new Path(IEMK_EPICRIS_SERVICES.sipEhrRusC44005, EHR_RUS_C44005.siaNameEHR),
								new Path(IEMK_EPICRIS_SERVICES.sipEhrRusC32001, EHR_RUS_C32001.siaNameEHR)
							);
			Connect(vcLVSERVICES);
		}

		private void AddLinkLabelFamily_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The new relative is created in the same apartment as the epicrisis. Its parent link
			// is set before the form opens, and the add below goes through that link.
			IEMK_DISEASE_RELATIVE dr = (IEMK_DISEASE_RELATIVE)IemkEpicrisis.Apartment.GetInstance("AKUZ.IEMK_DISEASE_RELATIVE", true);
			dr.IemkEpicrisis = IemkEpicrisis;

			dr = OpenFormProcess.Run(
					dr,
					true,
					null,
					this,
					listViewFamily.DataPath
				) as IEMK_DISEASE_RELATIVE;

			// A null result from the form skips the add, so the relative never joins the
			// collection.
			if (dr != null)
			{
				dr.IemkEpicrisis.IemkDiseaseRelatives.Add(dr);
				SetDirty();
				RefreshData();
			}
		}

		private void AddRiskFactorLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			StandardListFormParameters lst = new StandardListFormParameters();
			lst.Entity = "EHR.EHR_RUS_STR336";
			lst.FetchAttributes = new PathsCollection();
			lst.FetchAttributes.Add(EHR_RUS_STR336.siaNameEHR);

			// The list shows only siaNameEHR. If nothing comes back, no risk factor is created.
			EHR_RUS_STR336 searchel = OpenListProcess.OpenListModal(lst) as EHR_RUS_STR336;

			if (searchel != null)
			{
				// AddNewChild creates the child inside the collection, so no separate Add call is
				// needed.
				IEMK_RISK_FACTORS risc = (IEMK_RISK_FACTORS)IemkEpicrisis.IemkRiskFactorss.AddNewChild();
				risc.EhrRusStr336 = searchel;
				RefreshData();
			}
		}

		private void AddServicesLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// This follows the relative handler: create in the apartment, link the parent, edit
			// modally, and add only on a non-null result.
			IEMK_EPICRIS_SERVICES service = 
				(IEMK_EPICRIS_SERVICES)IemkEpicrisis.Apartment.GetInstance("AKUZ.IEMK_EPICRIS_SERVICES", true);
			
			service.IemkEpicrisis = IemkEpicrisis;

			service = OpenFormProcess.Run(
					service,
					true,
					null,
					this,
					vcLVSERVICES.DataPath
				) as IEMK_EPICRIS_SERVICES;

			if (service != null)
			{
				service.IemkEpicrisis.IemkEpicrisServicess.Add(service);
				SetDirty();
				RefreshData();
			}
		}
	}
}
