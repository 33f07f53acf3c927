/*
 * Shows a route record in a data form. CustomInitControls binds each control to an attribute path
 * and connects it to the form. RefreshData sets which fields are read-only from the record's
 * current values, and two edit handlers keep dependent fields in step. The branch link box gets a
 * hidden filter built once at initialization from the record's subtype, performer and linked code;
 * when no filter can be built, the box stays read-only.
 */
using System;
using System.Windows.Forms;

using PriteTra.Common;
using PriteTra.UI;
using PriteTra.Expression;

using VCLib.Entities;

using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// Представляет форму просмотра данных записи в федеральный сервис.
	/// </summary>
    public partial class RouteRecordForm : PELVETECDataForm
	{
		/// <summary>
		/// Получает просматриваемое направление.
		/// </summary>
		private ROUTE_RECORD RouteRecord
		{
			// Casts on every access, so the bound object must be a ROUTE_RECORD or a subtype; any
			// other type throws InvalidCastException.
			get { return ( ROUTE_RECORD )DataObjectAtPath; }
		}

		/// <summary>
		/// Инициализирует новый экземпляр класса.
		/// </summary>
		public RouteRecordForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Выполняет конфигурирование элементов управления формой.
		/// </summary>
		protected override void CustomInitControls()
		{
			RouteDateVCLibDateBox.SetDataPath( PRESCRIPTION_RECORD.siaRouteDate );
			this.Connect( RouteDateVCLibDateBox );

			PerformerLpuVCLibLinkBox.SetDataPath( ROUTE_RECORD.sipPerformerLpu );
			this.Connect( PerformerLpuVCLibLinkBox );

			NumberDbcTextBox.SetDataPath( ROUTE_TO_DIAGNOSTICS.siaNumber );
			this.Connect( NumberDbcTextBox );

			Referral_End_DateVCLibDateBox.SetDataPath( ROUTE_RECORD.siaReferral_End_Date );
			this.Connect( Referral_End_DateVCLibDateBox );

			EhrRus8bbd9qiel9VCLibLinkBox.SetDataPath( ROUTE_RECORD.sipEhrRus8bbd9qiel9 );
			this.Connect( EhrRus8bbd9qiel9VCLibLinkBox );

			To_Resource_NameDbcTextBox.SetDataPath( ROUTE_RECORD.siaTo_Resource_Name );
			this.Connect( To_Resource_NameDbcTextBox );

			To_Resource_SnilsDbcTextBox.SetDataPath( ROUTE_RECORD.siaTo_Resource_Snils );
			this.Connect( To_Resource_SnilsDbcTextBox );

			NoteDbcTextBox.SetDataPath( ROUTE_RECORD.siaNote );
			this.Connect( NoteDbcTextBox );

			Available_RecordDbcComboBoxTbl.SetDataPath( ROUTE_RECORD.sichAvailable_Record );
			this.Connect( Available_RecordDbcComboBoxTbl );

			Reason_Not_AvailableDbcTextBox.SetDataPath( ROUTE_RECORD.siaReason_Not_Available );
			this.Connect( Reason_Not_AvailableDbcTextBox );

			To_Branch_vcLibLinkBox.SetDataPath( ROUTE_RECORD.sipTo_Branch );
			// Built once, from the record as it stands here. RefreshData only tests the filter for
			// null, so later edits to the performer or code do not rebuild it.
			To_Branch_vcLibLinkBox.HiddenFilter = GetHiddenFilterFor_ToBranchVCLibLinkBox();
			this.Connect( To_Branch_vcLibLinkBox );

			RouteRemoteEntrysListView.SetDataPath( new Path( ROUTE_RECORD.sicRouteRemoteEntrys ) );
			// These seven paths are listed in the same order as the seven column headers added in
			// the designer: date, time, speciality, doctor, place, status and ticket. Keep both
			// lists in step when changing either.
			RouteRemoteEntrysListView.Attributes = new PathsList( 
				new Path( ROUTE_REMOTE_ENTRY.siaEntryDate ), 
				new Path( ROUTE_REMOTE_ENTRY.siaEntryTime ),
				new Path( ROUTE_REMOTE_ENTRY.siaSpeciality ), 
				new Path( ROUTE_REMOTE_ENTRY.siaDoctorFIO ), 
				new Path( ROUTE_REMOTE_ENTRY.siaVisitPlace ), 
				new Path( ROUTE_REMOTE_ENTRY.sichAppointment_Status ), 
				new Path( ROUTE_REMOTE_ENTRY.siaTicketNumber ) );
			this.Connect( RouteRemoteEntrysListView );
		}

		/// <summary>
		///  Получает заголовок формы.
		/// </summary>
		public override string Caption
		{
			get { return "Данные записи в федеральный сервис"; }
		}

		/// <summary>
		/// Обновляет элементы управления.
		/// </summary>
		public override void RefreshData()
		{
			// Flags are set before base.RefreshData so controls draw with the current state. The
			// reason box is editable only while Available_Record holds 4, and the SNILS box only
			// while the name is non-empty.
			Reason_Not_AvailableDbcTextBox.ForceReadOnly = !( RouteRecord.Available_Record.Value == 4 );
			To_Resource_SnilsDbcTextBox.ForceReadOnly = RouteRecord.To_Resource_Name.IsEmpty;
			// A null filter means GetHiddenFilterFor_ToBranchVCLibLinkBox matched neither route
			// subtype, so the branch cannot be picked.
			To_Branch_vcLibLinkBox.ForceReadOnly = To_Branch_vcLibLinkBox.HiddenFilter == null;

			base.RefreshData();
		}

		private void Available_RecordDbcComboBoxTbl_OnEdited( object sender, EventArgs e )
		{
			// With the null-conditional chain, a missing record or choice compares null to 4,
			// which is false, so the box locks.
			Reason_Not_AvailableDbcTextBox.ForceReadOnly = !( RouteRecord?.Available_Record?.Value == 4 );

			// A stored reason is cleared once its box locks, and the form is marked dirty so the
			// clearing counts as a change. An already empty reason leaves the dirty state alone.
			if ( Reason_Not_AvailableDbcTextBox.ForceReadOnly && !RouteRecord.Reason_Not_Available.IsEmpty )
			{
				RouteRecord.Reason_Not_Available.Value = null;
				SetDirty();
			}
			
			Reason_Not_AvailableDbcTextBox.RefreshData();
		}
		
		private void To_Resource_NameDbcTextBox_OnEdited( object sender, EventArgs e )
		{
			// Mirrors the availability handler: emptying the name while a SNILS is stored locks
			// the SNILS box, sets the SNILS to null and marks the form dirty.
			To_Resource_SnilsDbcTextBox.ForceReadOnly = RouteRecord.To_Resource_Name.IsEmpty;

			if ( To_Resource_SnilsDbcTextBox.ForceReadOnly && !RouteRecord.To_Resource_Snils.IsEmpty )
			{
				RouteRecord.To_Resource_Snils.Value = null;
				SetDirty();
			}
			
			To_Resource_SnilsDbcTextBox.RefreshData();
		}

		/// <summary>
		/// Получает фильтр для свойства <see cref="To_Branch_vcLibLinkBox"/>.
		/// </summary>
		private Lexem GetHiddenFilterFor_ToBranchVCLibLinkBox()
		{
			// Stays null unless a route subtype below has every value its criteria need.
			Lexem result = null;

			// A branch passes when some RESOURCE_SERVICE has a resource in that branch (linked to
			// the outer BRANCH row through OwnerQueryLevel 1), under the performer's main LPU,
			// with a service of the research's CodeEHR. Its Permission must also carry both flags
			// 1 << 4 and 1 << 7. Each flag test masks and compares: 144 & 16 = 16 and 144 & 128 =
			// 128 pass, but 16 & 128 = 0 fails.
			if ( RouteRecord is ROUTE_TO_DIAGNOSTICS routeToDiagnostics && routeToDiagnostics.PerformerLpu != null && routeToDiagnostics.Research?.EhrRus5p7qt9v2nb != null && !routeToDiagnostics.Research.EhrRus5p7qt9v2nb.CodeEHR.IsNull )
			{
				CriterionExists criterionExists =
					new CriterionExists
					{
						EntityName = "AKUZ.RESOURCE_SERVICE",
						Condition = new Criteria 
						{ 
							new Criterion( new Path( BRANCH.siaLpuID ) { OwnerQueryLevel = 1 }, new Path( RESOURCE_SERVICE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaLpuID ) ),
							new Criterion( new Path( RESOURCE_SERVICE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuID ), new ConstOperand( routeToDiagnostics.PerformerLpu.LpuID.Value ) ),
							new Criterion( new MathOperator {  Sign = "&", Operand1 = new Path( RESOURCE_SERVICE.sipResource, RESOURCE.sichPermission ), Operand2 = new ChoiceOperand( 1 << 4, "AKUZ.RESOURCE", "Permission" ) }, new ChoiceOperand( 1 << 4, "AKUZ.RESOURCE", "Permission" ) ),
							new Criterion( new MathOperator {  Sign = "&", Operand1 = new Path( RESOURCE_SERVICE.sipResource, RESOURCE.sichPermission ), Operand2 = new ChoiceOperand( 1 << 7, "AKUZ.RESOURCE", "Permission" ) }, new ChoiceOperand( 1 << 7, "AKUZ.RESOURCE", "Permission" ) ),
							new Criterion( new Path( RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb, EHR.Entities.EHR_RUS_5P7QT9V2NB.siaCodeEHR ), new ConstOperand( routeToDiagnostics.Research.EhrRus5p7qt9v2nb.CodeEHR.Value )),
							new Criterion( new Path( RESOURCE_SERVICE.sipResource, RESOURCE.sichDatamartPermission ), new ChoiceOperand( 3, "AKUZ.RESOURCE", "DatamartPermission" ), true ),
						}
					};

				result = criterionExists;
			}
			else
			{
				// Also reached by a diagnostics route lacking its performer or code. The criteria
				// follow the same pattern but query RESOURCE directly and match the speciality's
				// IdEHR.
				if ( RouteRecord is ROUTE_TO_DOCTOR_INSPECTION routeToDoctorInspection && routeToDoctorInspection.PerformerLpu != null && routeToDoctorInspection.Speciality?.EhrRusUk23amlfl7 != null && !routeToDoctorInspection.Speciality.EhrRusUk23amlfl7.IdEHR.IsNull )
				{
					CriterionExists criterionExists =
						new CriterionExists
						{
							EntityName = "AKUZ.RESOURCE",
							Condition = new Criteria 
							{ 
								new Criterion( new Path( BRANCH.siaLpuID ) { OwnerQueryLevel = 1 }, new Path( RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaLpuID ) ),
								new Criterion( new Path( RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaLpuID ), new ConstOperand( routeToDoctorInspection.PerformerLpu.LpuID.Value ) ),
								new Criterion( new MathOperator {  Sign = "&", Operand1 = new Path( RESOURCE.sichPermission ), Operand2 = new ChoiceOperand( 1 << 4, "AKUZ.RESOURCE", "Permission" ) }, new ChoiceOperand( 1 << 4, "AKUZ.RESOURCE", "Permission" ) ),
								new Criterion( new MathOperator {  Sign = "&", Operand1 = new Path( RESOURCE.sichPermission ), Operand2 = new ChoiceOperand( 1 << 7, "AKUZ.RESOURCE", "Permission" ) }, new ChoiceOperand( 1 << 7, "AKUZ.RESOURCE", "Permission" ) ),
								new Criterion( new Path( RESOURCE.sipSpeciality, SPECIALITY.sipEhrRusUk23amlfl7, EHR.Entities.EHR_RUS_UK23AMLFL7.siaIdEHR ), new ConstOperand( routeToDoctorInspection.Speciality.EhrRusUk23amlfl7.IdEHR.Value ) ),
								new Criterion( new Path( RESOURCE.sichDatamartPermission ), new ChoiceOperand( 3, "AKUZ.RESOURCE", "DatamartPermission" ), true ),
							}
						};

					result = criterionExists;
				}
			}

			return result;
		}
	}
}
