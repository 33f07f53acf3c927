using System;
using System.Windows.Forms;
using EHR.Entities;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI.Common;
using VMP.Entities;

// Added (no file of 001 declares it): the tab "Лист ожидания ВМП" of the hospital and polyclinic ARMs, shown when the
// VMP module is loaded and the current post has a care profile. It lists the VMP events of the waiting list as the VMP
// module's menu list "Лист ожидания" selects them (VmpClientModule): the provider choice confirmed by the MO, no
// execution result yet, the post's profile (unless NotUseProfileFilter), chosen for this MO or with the MO changed.
// A double click opens the event, as RehabRegistryPattern opens its records.
namespace AKUZ.Client
{
	/// <summary>The VMP waiting list of the post's profile.</summary>
	public class VMPPatientsPattern : MainPattern
	{
		private readonly PriteTra.UI.StandardListForm VmpStandardList;

		public VMPPatientsPattern()
		{
			SuspendLayout();
			VmpStandardList = new PriteTra.UI.StandardListForm
			{
				AutoRefreshAllowed = false,
				Dock = DockStyle.Fill,
				HideSelection = false,
				InModalState = true,
				Name = "VmpStandardList",
				ProcessIndicatorVisible = false
			};
			VmpStandardList.ItemActivated += ListView_DoubleClick;
			VmpStandardList.SelectedItemChanged += ListView_SelectedIndexChanged;
			Controls.Add(VmpStandardList);
			Name = "VMPPatientsPattern";
			ResumeLayout(false);
		}

		public override void GetData()
		{
			GetWaitingList();
			base.GetData();
		}

		private void GetWaitingList()
		{
			StandardListFormParameters slfp = new StandardListFormParameters();
			slfp.Entity = VMP_EVENT.EntityId;
			slfp.Context = VMP.Client.VmpClientModule.Context;

			Criteria ses = new Criteria();
			ses.Add(new Criterion(new Path(VMP_EVENT.sichCurrentStatus), new ChoiceOperand((int)VMP_EVENT.CurrentStatusEnum.HospZavOtd, VMP_EVENT.EntityId, VMP_EVENT.siaCurrentStatusId), true));
			ses.Add(new Criterion(new Path(VMP_EVENT.sichCurrentStatus), new ChoiceOperand((int)VMP_EVENT.CurrentStatusEnum.HospMedCategory, VMP_EVENT.EntityId, VMP_EVENT.siaCurrentStatusId), true));
			ses.Add(new Criterion(new Path(VMP_EVENT.silChoiceMedicalCareProviderStage, CHOICE_MEDICAL_CARE_PROVIDER_STAGE.sichCurrentStatus), new ChoiceOperand((int)CHOICE_MEDICAL_CARE_PROVIDER_STAGE.CurrentStatusEnum.ConfirmByMO, CHOICE_MEDICAL_CARE_PROVIDER_STAGE.EntityId, CHOICE_MEDICAL_CARE_PROVIDER_STAGE.siaCurrentStatusId)));
			ses.Add(new Criterion(new Path(VMP_EVENT.silVmpExecutionResultStage), new BaseObjectOperand(VMP_EXECUTION_RESULT_STAGE.LogicalObjectId)));
			EHR_RUS_FMQD3F8D1M profile = global::AKUZ.Entities.LocalConfiguration.CurrentPost.EhrRusFmqd3f8d1m;
			if (!VMP.Client.VmpClientModule.NotUseProfileFilter && profile != null)
				ses.Add(new Criterion(new Path(VMP_EVENT.silPolyclinicVmpStage, POLYCLINIC_VMP_STAGE.sipEhrRusFmqd3f8d1m), new BaseObjectOperand(profile)));
			VMP.Client.VmpClientModule module = UIHelper.GetComponent<VMP.Client.VmpClientModule>(this, VMP.Client.VmpClientModule.Key);
			Criteria or = new Criteria(ConditionType.Or);
			or.Add(new Criterion(new Path(VMP_EVENT.silChoiceMedicalCareProviderStage, CHOICE_MEDICAL_CARE_PROVIDER_STAGE.sipEhrRusMdr308Provider, EHR_RUS_MDR308.siaoid), new ConstOperand(module != null ? module.GetOidMo() : null)));
			or.Add(new Criterion(new Path(VMP_EVENT.silChoiceMedicalCareProviderStage, CHOICE_MEDICAL_CARE_PROVIDER_STAGE.siaChangeMO), new ConstOperand(true)));
			ses.Add(or);
			slfp.HiddenFilterLexem = ses;

			slfp.CheckBoxes = false;
			slfp.ShowFilterBar = true;
			slfp.CloseOnSelect = true;

			VmpStandardList.Initialize(slfp, true);
			VmpStandardList.RefreshList(true, true);
			VmpStandardList.InModalState = false;
		}

		private void ListView_SelectedIndexChanged(object sender, EventArgs e)
		{
			QueryResult qr = VmpStandardList.GetSelectedObjects(true);
			SelectedObject = qr.Count > 0 ? qr[0] as VMP_EVENT : null;
			RefreshPattern(false, true);
		}

		private void ListView_DoubleClick(object sender, EventArgs e)
		{
			VMP_EVENT vmpEvent = SelectedObject as VMP_EVENT;
			if (vmpEvent != null)
				OpenFormProcess.Run(vmpEvent, true, Context);
			RefreshPattern(true, true);
		}
	}
}
