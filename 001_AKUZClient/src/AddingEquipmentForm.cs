/*
 * Edit form for an ADDING_EQUIPMENT object. CustomInitControls binds every designer control to an
 * attribute, reference or child collection of the current data object through SetDataPath, then
 * registers it with Connect. The research list's add handler lets the user pick EHR_RUS_5P7QT9V2NB
 * entries and appends one EQUIPMENT_RESEARCH child per pick. The handler writes through
 * AddingEquipment, a typed view of DataObjectAtPath.
 */
using System.Windows.Forms;
using PriteTra.Common.UI;
using PriteTra.Processes;
using PriteTra.Processes.UI;
using PriteTra.UI;
using AKUZ.Entities;
using EHR.Entities;

namespace AKUZ.Client
{
	public partial class AddingEquipmentForm : AKUZDataForm
	{
		/// <summary>
		/// Casts on every read. It throws InvalidCastException if the object at the form's path is
		/// not an ADDING_EQUIPMENT, and yields null if that object is null.
		/// </summary>
		private global::AKUZ.Entities.ADDING_EQUIPMENT AddingEquipment
		{
			get { return (global::AKUZ.Entities.ADDING_EQUIPMENT)DataObjectAtPath; }
		}

		public AddingEquipmentForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each control gets SetDataPath and then Connect. A control left out of this list is not
		/// bound by this method.
		/// </summary>
		protected override void CustomInitControls()
		{
			SerialNumberDbcTextBox.SetDataPath(global::AKUZ.Entities.ADDING_EQUIPMENT.siaSerialNumber);
			Connect(SerialNumberDbcTextBox);
			InventoryNumberDbcTextBox.SetDataPath(global::AKUZ.Entities.ADDING_EQUIPMENT.siaInventoryNumber);
			Connect(InventoryNumberDbcTextBox);
			NameDbcTextBox.SetDataPath(global::AKUZ.Entities.ADDING_EQUIPMENT.siaName);
			Connect(NameDbcTextBox);
			IdDbcNumBox.SetDataPath(global::AKUZ.Entities.ADDING_EQUIPMENT.siaId);
			Connect(IdDbcNumBox);
			// The link boxes take sip-prefixed constants, while the text, number, date and check
			// boxes take sia-prefixed ones.
			EhrRusSqu9kca8b9VCLibLinkBox.SetDataPath(global::AKUZ.Entities.ADDING_EQUIPMENT.sipEhrRusSqu9kca8b9);
			Connect(EhrRusSqu9kca8b9VCLibLinkBox);
			EhrRusMdr308VCLibLinkBox.SetDataPath(global::AKUZ.Entities.ADDING_EQUIPMENT.sipEhrRusMdr308);
			Connect(EhrRusMdr308VCLibLinkBox);
			EhrRusBr9ap1s2qbVCLibLinkBox.SetDataPath(global::AKUZ.Entities.ADDING_EQUIPMENT.sipEhrRusBr9ap1s2qb);
			Connect(EhrRusBr9ap1s2qbVCLibLinkBox);
			EhrRusEp3fvd4dulVCLibLinkBox.SetDataPath(global::AKUZ.Entities.ADDING_EQUIPMENT.sipEhrRusEp3fvd4dul);
			Connect(EhrRusEp3fvd4dulVCLibLinkBox);
			AddressDbcTextBox.SetDataPath(global::AKUZ.Entities.ADDING_EQUIPMENT.siaAddress);
			Connect(AddressDbcTextBox);
			CabinetDbcTextBox.SetDataPath(global::AKUZ.Entities.ADDING_EQUIPMENT.siaCabinet);
			Connect(CabinetDbcTextBox);
			ComissioningDateVCLibDateBox.SetDataPath(global::AKUZ.Entities.ADDING_EQUIPMENT.siaComissioningDate);
			Connect(ComissioningDateVCLibDateBox);
			ConnectionDateVCLibDateBox.SetDataPath(global::AKUZ.Entities.ADDING_EQUIPMENT.siaConnectionDate);
			Connect(ConnectionDateVCLibDateBox);
			DescriptionDbcTextBox.SetDataPath(global::AKUZ.Entities.ADDING_EQUIPMENT.siaDescription);
			Connect(DescriptionDbcTextBox);
			IsAvailableForOtherMoDbcCheckBox.SetDataPath(global::AKUZ.Entities.ADDING_EQUIPMENT.siaIsAvailableForOtherMo);
			Connect(IsAvailableForOtherMoDbcCheckBox);
			ActiveDbcCheckBox.SetDataPath(global::AKUZ.Entities.ADDING_EQUIPMENT.siaActive);
			Connect(ActiveDbcCheckBox);
			DateAnnulmentVCLibDateBox.SetDataPath(global::AKUZ.Entities.ADDING_EQUIPMENT.siaDateAnnulment);
			Connect(DateAnnulmentVCLibDateBox);
			AnnulmentReasonDbcTextBox.SetDataPath(global::AKUZ.Entities.ADDING_EQUIPMENT.siaAnnulmentReason);
			Connect(AnnulmentReasonDbcTextBox);
			PatientMaxWeightDbcNumBox.SetDataPath(global::AKUZ.Entities.ADDING_EQUIPMENT.siaPatientMaxWeight);
			Connect(PatientMaxWeightDbcNumBox);
			// The two lists bind to child collections, so their paths are wrapped in
			// PriteTra.Expression.Path rather than passed as bare attribute names.
			EquipmentResearchsDbcListView2.SetDataPath(new PriteTra.Expression.Path(global::AKUZ.Entities.ADDING_EQUIPMENT.sicEquipmentResearchs));
			Connect(EquipmentResearchsDbcListView2);
			DicomStoragesDbcListView2.SetDataPath(new PriteTra.Expression.Path(global::AKUZ.Entities.ADDING_EQUIPMENT.sicDicomStorages));
			Connect(DicomStoragesDbcListView2);
			DicomModalityVCLibLinkBox.SetDataPath(global::AKUZ.Entities.ADDING_EQUIPMENT.sipDicomModality);
			Connect(DicomModalityVCLibLinkBox);
			// This box is ForceReadOnly in the designer, so it is bound like the others but set
			// read-only.
			LpuMainVCLibLinkBox.SetDataPath(global::AKUZ.Entities.ADDING_EQUIPMENT.sipLpuMain);
			Connect(LpuMainVCLibLinkBox);
		}

		#region События для объектных списков

		/// <summary>
		/// Runs when the user adds to the research list. It looks up a reference-book id and opens
		/// a multi-select list of EHR_RUS_5P7QT9V2NB entries filtered to that id. It then appends a
		/// new EQUIPMENT_RESEARCH child for each entry returned. The event argument e is neither
		/// read nor cancelled here.
		/// </summary>
		private void EquipmentResearchsDbcListView2_OnAdd(object sender, DbcListViewCancelEventArgs e)
		{
			// The id comes from the entity and attribute names passed here, and becomes the
			// constant in the HiddenFilterLexem criterion below.
			object typeId = EHR.Entities.GetEhrRusRefBookIDProcess.Run("AKUZ.EQUIPMENT_RESEARCH", "EhrRus5p7qt9v2nb");

			// The result may be a QueryResult of several objects or a single EHR_RUS_5P7QT9V2NB.
			// Any other result, null included, fails both type checks below and adds nothing.
			object res = OpenListProcess.Run(new StandardListFormParameters()
			{
				Entity = "EHR.EHR_RUS_5P7QT9V2NB",
				AutoSelectNewObject = true,
				Caption = "Добавление исследования",
				MultiSelect = true,
				FetchAttributes = GetRequiredAttributes(null).GetCollection(
					new PriteTra.Expression.Path(global::AKUZ.Entities.ADDING_EQUIPMENT.sicEquipmentResearchs,
						EQUIPMENT_RESEARCH.sipEhrRus5p7qt9v2nb)),
				HiddenFilterLexem =
				new PriteTra.Expression.Criterion(new PriteTra.Expression.Path(EHR_RUS_5P7QT9V2NB.sipEhrRusRefBooks),
					new PriteTra.Expression.ConstOperand(typeId))
			}, true);
			if (res is PriteTra.Common.QueryResult)
			{
				PriteTra.Common.QueryResult qr = (PriteTra.Common.QueryResult)res;
				// An empty result skips both SetDirty and the refresh, so the form's dirty state
				// is left unchanged.
				if (qr != null && qr.Count > 0)
				{
					// Every element is cast to EHR_RUS_5P7QT9V2NB. An element of another type
					// throws InvalidCastException partway through, after the earlier children were
					// already added.
					foreach (PriteTra.Common.BaseObject queryObject in qr)
					{
						((global::AKUZ.Entities.EQUIPMENT_RESEARCH)AddingEquipment.EquipmentResearchs.AddNewChild()).EhrRus5p7qt9v2nb = (EHR_RUS_5P7QT9V2NB)queryObject;
					}

					// The children are added straight to the entity rather than through a bound
					// control. The form is therefore marked dirty by hand, and the list is
					// refreshed to show the new rows.
					SetDirty();
					EquipmentResearchsDbcListView2.RefreshData();
				}
			}
			else if (res is EHR.Entities.EHR_RUS_5P7QT9V2NB)
			{
				// For a single pick, one child is added and the form is updated the same way as in
				// the loop above.
				EHR.Entities.EHR_RUS_5P7QT9V2NB ehrRus5p7qt9v2nb = ((EHR.Entities.EHR_RUS_5P7QT9V2NB)res);
				((global::AKUZ.Entities.EQUIPMENT_RESEARCH)AddingEquipment.EquipmentResearchs.AddNewChild()).EhrRus5p7qt9v2nb = ehrRus5p7qt9v2nb;

				SetDirty();
				EquipmentResearchsDbcListView2.RefreshData();
			}
		}
		#endregion

	}
}
