/*
 * Binds the controls of one data form to an EXAMINATION_DIAGNOSIS_BEFORE object and keeps the
 * dependent fields consistent with the fields they depend on. CustomInitControls ties each control
 * to an attribute path. RefreshData sets which dependent fields are locked from the values already
 * stored. The OnEdited handlers apply the same rule while the user edits, and they also clear a
 * dependent value once its parent value is gone. BeforeLinkLabel_LinkClicked opens a list of
 * OUTCOME_OF_INSPECTION rows for the same ambulance event and copies the chosen MKB code and
 * diagnosis text into the form. That filter relies on the path added in GetRequiredAttributes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.UI;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using PriteTra.UI;
using EHR.Entities;
using AKUZ.Entities;

namespace AKUZ.Client
{
	/// <summary>
	/// The size is fixed at 736 by 251 in InitializeComponent, because the minimum and maximum
	/// sizes are set to the same value.
	/// </summary>
	public class ExaminationDiagnosisBeforeForm : AKUZDataForm
	{
		#region Fields

		private System.Windows.Forms.Label DispensaryObservationLabel;
		private System.Windows.Forms.Label label6;
		private PriteTra.UI.DbcTextBox DiagnosisTextBox;
		private PriteTra.UI.MKBCodeLinkBox MkbLinkBox;
		private System.Windows.Forms.GroupBox groupBox1;
		private TabControl tabControl2;
		private TabPage tabPage3;
		private Label label1;
		/// <summary>
		/// Free-text reason for treatment not done. It is editable only while TreatmentFailReason
		/// has IdEHR 6.
		/// </summary>
		private DbcTextBox TreatmentFailReasonOtherDbcTextBox;
		private Label TreatmentFailReasonOtherLabel;
		private TabPage tabPage4;
		/// <summary>
		/// Free-text reason for rehabilitation not done. It is editable only while
		/// RehabilFailReason has IdEHR 6.
		/// </summary>
		private DbcTextBox RehabilFailReasonOtherDbcTextBox;
		private Label label3;
		private Label RehabilFailReasonOtherLabel;
		private Label TreatmentPrescriptionLabel;
		private Label ReabilitationMadeLabel;
		/// <summary>
		/// Opens the outcome list and is disabled whenever the form is ForceReadOnly.
		/// </summary>
		private LinkLabel BeforeLinkLabel;
		private VCLibLinkBox DispensaryObservationVCLibLinkBox;
		private VCLibLinkBox TreatmentDoneOrgVCLibLinkBox;
		private VCLibLinkBox TreatmentDoneVCLibLinkBox;
		private VCLibLinkBox TreatmentConditionOrgVCLibLinkBox;
		private VCLibLinkBox TreatmentConditionVCLibLinkBox;
		private VCLibLinkBox RehabilConditionOrgVCLibLinkBox;
		private VCLibLinkBox RehabilConditionVCLibLinkBox;
		private VCLibLinkBox RehabilDoneOrgVCLibLinkBox;
		private VCLibLinkBox RehabilDoneVCLibLinkBox;
		private VCLibLinkBox TreatmentFailReasonVCLibLinkBox;
		private VCLibLinkBox RehabilFailReasonVCLibLinkBox;
		private Label NeedVmpLabel;
		private DbcComboBoxTbl NeedVmpDbcComboBoxTbl;

		private System.ComponentModel.IContainer components;

		#endregion Fields

		#region Properties

		/// <summary>
		/// Casts DataObjectAtPath again on every access, so each handler sees whatever object is
		/// bound at that moment. The cast throws if the bound object is of another type.
		/// </summary>
		private EXAMINATION_DIAGNOSIS_BEFORE ExaminationDiagnosisBefore
		{
			get
			{
				return ( EXAMINATION_DIAGNOSIS_BEFORE ) DataObjectAtPath;
			}
		}

		#endregion Properties

		#region Constructors.

		/// <summary>
		/// Only builds the controls. Binding them to data paths happens in CustomInitControls.
		/// </summary>
		public ExaminationDiagnosisBeforeForm()
		{
			InitializeComponent();
		}

		#endregion Constructors.

		#region Overriden methods

		/*  Function - CustomInitControls
			Description: Процедура, инициализирующая связи контролов формы с источниками данных.
		*/
		protected override void CustomInitControls()
		{
			// MKB
			MkbLinkBox.SetDataPath( EXAMINATION_DIAGNOSIS.siaMKB );
			// Loads the MKB name along with the code, because MkbLinkBox_OnEdited reads
			// mkb.Name.Value from the selected object.
			MkbLinkBox.FetchAttributes = new PathsCollection( new Path( MKB.siaName ) );
			Connect( MkbLinkBox );

			// Diagnosis
			DiagnosisTextBox.SetDataPath( EXAMINATION_DIAGNOSIS.siaMKBDescription );
			Connect( DiagnosisTextBox );

			// Dispensary Observation
			DispensaryObservationVCLibLinkBox.SetDataPath( EXAMINATION_DIAGNOSIS.sipDispensaryObservation );
			Connect( DispensaryObservationVCLibLinkBox );

			// Treatment Condition
			TreatmentConditionVCLibLinkBox.SetDataPath( EXAMINATION_DIAGNOSIS.sipTreatmentCondition );
			Connect( TreatmentConditionVCLibLinkBox );

			// Treatment Condition Org
			TreatmentConditionOrgVCLibLinkBox.SetDataPath( EXAMINATION_DIAGNOSIS.sipTreatmentConditionOrg );
			// Limits the choices by a criterion on EHR_RUS_94DS8P2VKF.siaIdEHR against the
			// constant 5. TreatmentDoneOrg gets the same filter below, but the two rehabilitation
			// organisation boxes get none.
			TreatmentConditionOrgVCLibLinkBox.HiddenFilter = new Criterion( EHR_RUS_94DS8P2VKF.siaIdEHR, new ConstOperand( 5 ), true );
			Connect( TreatmentConditionOrgVCLibLinkBox );

			// Rehabil Condition
			RehabilConditionVCLibLinkBox.SetDataPath( EXAMINATION_DIAGNOSIS.sipRehabilCondition );
			Connect( RehabilConditionVCLibLinkBox );

			// Rehabil Condition Org
			RehabilConditionOrgVCLibLinkBox.SetDataPath( EXAMINATION_DIAGNOSIS.sipRehabilConditionOrg );
			Connect( RehabilConditionOrgVCLibLinkBox );

			// Rehabil Done Org
			RehabilDoneOrgVCLibLinkBox.SetDataPath( EXAMINATION_DIAGNOSIS_BEFORE.sipRehabilDoneOrg );
			Connect( RehabilDoneOrgVCLibLinkBox );

			// TreatmentFailReasonOther
			TreatmentFailReasonOtherDbcTextBox.SetDataPath( EXAMINATION_DIAGNOSIS_BEFORE.siaTreatmentFailReasonOther );
			Connect( TreatmentFailReasonOtherDbcTextBox );

			// RehabilFailReasonOther
			RehabilFailReasonOtherDbcTextBox.SetDataPath( EXAMINATION_DIAGNOSIS_BEFORE.siaRehabilFailReasonOther );
			Connect( RehabilFailReasonOtherDbcTextBox );

			// TreatmentFailReason
			TreatmentFailReasonVCLibLinkBox.SetDataPath( EXAMINATION_DIAGNOSIS_BEFORE.sipTreatmentFailReason );
			// Fetches IdEHR with each fail reason, because RefreshData and the fail-reason
			// handlers compare IdEHR.Value with 6. The same is needed for RehabilFailReason below.
			TreatmentFailReasonVCLibLinkBox.FetchAttributes = new PathsCollection( EHR_RUS_T0CQRCCN79.siaIdEHR );
			Connect( TreatmentFailReasonVCLibLinkBox );

			// RehabilFailReason
			RehabilFailReasonVCLibLinkBox.SetDataPath( EXAMINATION_DIAGNOSIS_BEFORE.sipRehabilFailReason );
			RehabilFailReasonVCLibLinkBox.FetchAttributes = new PathsCollection( EHR_RUS_T0CQRCCN79.siaIdEHR );
			Connect( RehabilFailReasonVCLibLinkBox );

			// RehabilDone
			RehabilDoneVCLibLinkBox.SetDataPath( EXAMINATION_DIAGNOSIS_BEFORE.sipRehabilDone );
			Connect( RehabilDoneVCLibLinkBox );

			// TreatmentDone
			TreatmentDoneVCLibLinkBox.SetDataPath( EXAMINATION_DIAGNOSIS_BEFORE.sipTreatmentDone );
			Connect( TreatmentDoneVCLibLinkBox );

			// TreatmentDoneOrg
			TreatmentDoneOrgVCLibLinkBox.SetDataPath( EXAMINATION_DIAGNOSIS_BEFORE.sipTreatmentDoneOrg );
			TreatmentDoneOrgVCLibLinkBox.HiddenFilter = new Criterion( EHR_RUS_94DS8P2VKF.siaIdEHR, new ConstOperand( 5 ), true );
			Connect( TreatmentDoneOrgVCLibLinkBox );

			// Need VMP
			NeedVmpDbcComboBoxTbl.SetDataPath( EXAMINATION_DIAGNOSIS_BEFORE.sichNeedVMP );
			Connect( NeedVmpDbcComboBoxTbl );
		}

		/*  Function - "Назначено" OnEdited
			Description: Включает или выключает связанные со значением поля и применяет значение по умолчанию.
		*/
		private void TreatmentConditionVCLibLinkBox_OnEdited( object sender, EventArgs e )
		{
			// When the condition is cleared, the organisation box is locked and
			// TreatmentConditionOrg is set to null, so no organisation is left stored without a
			// condition. For example, if the user empties "Назначено", the organisation beside it
			// is erased and greyed out.
			if ( ExaminationDiagnosisBefore.TreatmentCondition != null )
				TreatmentConditionOrgVCLibLinkBox.ForceReadOnly = false;
			else
			{
				TreatmentConditionOrgVCLibLinkBox.ForceReadOnly = true;
				ExaminationDiagnosisBefore.TreatmentConditionOrg = null;
			}
			// Redraws only this one box, because the handler changed its value and its lock state
			// directly.
			TreatmentConditionOrgVCLibLinkBox.RefreshData();
		}

		/*  Function - "Назначено" OnEdited
			Description: Включает или выключает связанные со значением поля и применяет значение по умолчанию.
		*/
		private void RehabilConditionVCLibLinkBox_OnEdited( object sender, EventArgs e )
		{
			// Same rule for rehabilitation: clearing RehabilCondition locks its organisation box
			// and nulls RehabilConditionOrg.
			if ( ExaminationDiagnosisBefore.RehabilCondition != null )
				RehabilConditionOrgVCLibLinkBox.ForceReadOnly = false;
			else
			{
				RehabilConditionOrgVCLibLinkBox.ForceReadOnly = true;
				ExaminationDiagnosisBefore.RehabilConditionOrg = null;
			}
			RehabilConditionOrgVCLibLinkBox.RefreshData();
		}

		/*  Function - "Выполнено" OnEdited
			Description: Включает или выключает связанные со значением поля и применяет значение по умолчанию.
		*/
		private void TreatmentDoneVCLibLinkBox_OnEdited( object sender, EventArgs e )
		{
			// Clearing TreatmentDone locks TreatmentDoneOrg and sets it to null. Choosing any
			// value unlocks the box again.
			if ( ExaminationDiagnosisBefore.TreatmentDone != null )
				TreatmentDoneOrgVCLibLinkBox.ForceReadOnly = false;
			else
			{
				TreatmentDoneOrgVCLibLinkBox.ForceReadOnly = true;
				ExaminationDiagnosisBefore.TreatmentDoneOrg = null;
			}
			TreatmentDoneOrgVCLibLinkBox.RefreshData();
		}

		/*  Function - "Выполнено" OnEdited
			Description: Включает или выключает связанные со значением поля и применяет значение по умолчанию.
		*/
		private void RehabilDoneVCLibLinkBox_OnEdited( object sender, EventArgs e )
		{
			// Clearing RehabilDone locks RehabilDoneOrg and sets it to null.
			if ( ExaminationDiagnosisBefore.RehabilDone != null )
				RehabilDoneOrgVCLibLinkBox.ForceReadOnly = false;
			else
			{
				RehabilDoneOrgVCLibLinkBox.ForceReadOnly = true;
				ExaminationDiagnosisBefore.RehabilDoneOrg = null;
			}
			RehabilDoneOrgVCLibLinkBox.RefreshData();
		}

		/*  Function - Caption
			Description: Заголовок формы.
		*/
		public override string Caption
		{
			get
			{
				// A fixed caption that does not depend on the bound data.
				return "Диагнозы анкеты до обследования";
			}
		}

		/*  Function - RefreshData
			Description: Обновляет данные формы и ее контролов.
		*/
		public override void RefreshData()
		{
			// ExaminationDiagnosisBefore.TreatmentDone
			TreatmentDoneOrgVCLibLinkBox.ForceReadOnly = ExaminationDiagnosisBefore.TreatmentDone == null;

			// ExaminationDiagnosisBefore.RehabilDone
			RehabilDoneOrgVCLibLinkBox.ForceReadOnly = ExaminationDiagnosisBefore.RehabilDone == null;

			// ExaminationDiagnosisBefore.TreatmentCondition
			TreatmentConditionOrgVCLibLinkBox.ForceReadOnly = ExaminationDiagnosisBefore.TreatmentCondition == null;

			// ExaminationDiagnosisBefore.RehabilCondition
			RehabilConditionOrgVCLibLinkBox.ForceReadOnly = ExaminationDiagnosisBefore.RehabilCondition == null;


			// ExaminationDiagnosisBefore.TreatmentFailReason == 6
			if ( ( ExaminationDiagnosisBefore.TreatmentFailReason != null ) && ( ExaminationDiagnosisBefore.TreatmentFailReason.IdEHR.Value == 6 ) )
				TreatmentFailReasonOtherDbcTextBox.ForceReadOnly = false;
			else
				TreatmentFailReasonOtherDbcTextBox.ForceReadOnly = true;

			// ExaminationDiagnosisBefore.RehabilFailReason == 6
			if ( ( ExaminationDiagnosisBefore.RehabilFailReason != null ) && ( ExaminationDiagnosisBefore.RehabilFailReason.IdEHR.Value == 6 ) )
				RehabilFailReasonOtherDbcTextBox.ForceReadOnly = false;
			else
				RehabilFailReasonOtherDbcTextBox.ForceReadOnly = true;

			// Невозможность изменений.
			if ( ForceReadOnly )
			{
				// A read-only form disables the link, so outcomes cannot be copied into a
				// diagnosis that may not be changed.
				BeforeLinkLabel.Enabled = false;
			}
			else
				BeforeLinkLabel.Enabled = true;

			// By this point every ForceReadOnly flag has been set. Unlike the OnEdited handlers,
			// RefreshData only locks fields and never clears them, so a stored organisation or
			// free text whose parent value is missing stays stored but locked.
			base.RefreshData();
		}

		/*  Function - GetRequiredAttributes
			Description: Возвращает перечень загружаемых атрибутов.
		*/
		public override PathsCollection GetRequiredAttributes( RequiredAttributeContext context )
		{
			// Adds the path UnderageExamination → AmbulanceEvent to the attributes the base form
			// loads. BeforeLinkLabel_LinkClicked reads
			// ExaminationDiagnosisBefore.UnderageExamination.AmbulanceEvent to build its filter,
			// so removing this path leaves that value unloaded.
			PathsCollection baseInArguments = base.GetRequiredAttributes( context );

			// Источник диагноза.
			baseInArguments.Add( new Path( EXAMINATION_DIAGNOSIS.sipUnderageExamination, AMBULANCE_CARD_RECORD.sipAmbulanceEvent ) );

			return baseInArguments;
		}

		/*  Function - TreatmentFailReason OnEdited
			Description: Включает или выключает связанные со значением поля и применяет значение по умолчанию.
		*/
		private void TreatmentFailReasonVCLibLinkBox_OnEdited( object sender, EventArgs e )
		{
			// Если выбрано "Другое". Соответствует коду EHR_RUS_T0CQRCCN79=6
			if ( ( ExaminationDiagnosisBefore.TreatmentFailReason != null ) && ( ExaminationDiagnosisBefore.TreatmentFailReason.IdEHR.Value == 6 ) )
				TreatmentFailReasonOtherDbcTextBox.ForceReadOnly = false;
			else
			{
				// Any reason other than code 6, or no reason at all, erases the free text before
				// locking the box. For example, switching from 6 to another reason drops what was
				// typed.
				ExaminationDiagnosisBefore.TreatmentFailReasonOther.IsNull = true;
				TreatmentFailReasonOtherDbcTextBox.ForceReadOnly = true;
			}
			TreatmentFailReasonOtherDbcTextBox.RefreshData();
		}

		private void MkbLinkBox_OnEdited( object sender, EventArgs e )
		{
			// With no object selected, the description is left as it is, so clearing the code does
			// not clear the text.
			MKB mkb = ( MKB ) MkbLinkBox.SelectedObject;
			if ( mkb != null )
			{
				// Overwrites any description typed by hand with the name from the MKB catalogue.
				ExaminationDiagnosisBefore.MKBDescription.Value = mkb.Name.Value;
				DiagnosisTextBox.RefreshData();
			}
		}

		/*  Function - RehabilFailReason OnEdited
			Description: Включает или выключает связанные со значением поля и применяет значение по умолчанию.
		*/
		private void RehabilFailReasonVCLibLinkBox_OnEdited( object sender, EventArgs e )
		{
			// Если выбрано "Другое". Соответствует коду EHR_RUS_T0CQRCCN79=6
			if ( ( ExaminationDiagnosisBefore.RehabilFailReason != null ) && ( ExaminationDiagnosisBefore.RehabilFailReason.IdEHR.Value == 6 ) )
				RehabilFailReasonOtherDbcTextBox.ForceReadOnly = false;
			else
			{
				// Same rule as for treatment: a reason other than 6, or none, sets
				// RehabilFailReasonOther to null and locks the box.
				ExaminationDiagnosisBefore.RehabilFailReasonOther.IsNull = true;
				RehabilFailReasonOtherDbcTextBox.ForceReadOnly = true;
			}
			RehabilFailReasonOtherDbcTextBox.RefreshData();
		}

		/*  Function - BeforeLinkLabel_LinkClicked
			Description: Вызываем  диалог с окончанием проведенного обследования
		*/
		private void BeforeLinkLabel_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			#region Where.

			// The final filter combines two criteria. The row must belong to the same ambulance
			// event as this examination, and its MedicalRecordID must equal the value picked by
			// the subquery built below.
			Criteria where = new Criteria();

			// Признак "Екстренный вызов" пришел тот же, что и в анкете.
			where.Add(
				new Criterion(
					new Path( AMBULANCE_CARD_RECORD.sipAmbulanceEvent ),
					new BaseObjectOperand( ExaminationDiagnosisBefore.UnderageExamination.AmbulanceEvent, null )
					)
				);

			#endregion Where.

			#region Top.

			// The subquery returns one MedicalRecordID of AKUZ.OUTCOME_OF_INSPECTION, the first
			// one in PostingDate order. For each MKB code only one record qualifies. For example,
			// if records A and B of the same event both hold code X, the list shows X only from
			// whichever of the two sorts first.
			QueryValue top = new QueryValue();
			top.Top = 1;
			top.EntityName = "AKUZ.OUTCOME_OF_INSPECTION";
			top.Value = new Path( MEDICAL_RECORD.siaMedicalRecordID );
			top.AddLexemToOrderBy( new Path( AMBULANCE_CARD_RECORD.siaPostingDate ), true );

			Criteria topCondition = new Criteria();

			// Matches the subquery's MKB code against the path marked OwnerQueryLevel 1, which
			// ties the subquery to each candidate row of the outer list.
			topCondition.Add(
				new Criterion(
					new Path( OUTCOME_OF_INSPECTION.siaMKBCode ),
					new Path( OUTCOME_OF_INSPECTION.siaMKBCode ) { OwnerQueryLevel = 1 }
					)
				);

			// Признак "Екстренный вызов" пришел тот же, что и в анкете.
			topCondition.Add(
				new Criterion(
					new Path( AMBULANCE_CARD_RECORD.sipAmbulanceEvent ),
					new BaseObjectOperand( ExaminationDiagnosisBefore.UnderageExamination.AmbulanceEvent, null )
					)
				);

			// Without this condition the subquery would pick the first record across all codes and
			// events, not one record per code.
			top.Condition = topCondition;

			#endregion Top.

			// Cписок OUTCOME_OF_INSPECTION.
			where.Add(
				new Criterion(
					new Path( MEDICAL_RECORD.siaMedicalRecordID ), top )
				);

			// The filter bar is hidden, so the user cannot widen or replace the hidden filter.
			StandardListFormParameters formParams = new StandardListFormParameters
			{
				Entity = "AKUZ.OUTCOME_OF_INSPECTION",
				ShowFilterBar = false,
				HiddenFilterLexem = where,
				Context = "ux_diagnosis"
			};
			// MKBCode and Diagnosis must be fetched, because the loop below copies them into this
			// form.
			formParams.FetchAttributes = new PathsCollection { OUTCOME_OF_INSPECTION.siaMKBCode, OUTCOME_OF_INSPECTION.siaDecision, OUTCOME_OF_INSPECTION.siaDiagnosis, new PathsCollection(OUTCOME_OF_INSPECTION.sipSicknessMode) };

			// A null result leaves the diagnosis unchanged.
			QueryResult result = (QueryResult)OpenListProcess.Run(formParams, true);

			if (result != null)
			{
				// Each returned outcome overwrites the same two fields, so if several come back,
				// the last one wins. SetDirty and RefreshData run once for every item.
				foreach (OUTCOME_OF_INSPECTION outcome in result)
				{
					// Setting MKB directly does not raise MkbLinkBox_OnEdited, so the description
					// comes from the outcome's Diagnosis, not from the catalogue name.
					ExaminationDiagnosisBefore.MKB.Value = outcome.MKBCode.Value;
					ExaminationDiagnosisBefore.MKBDescription.Value = outcome.Diagnosis.Value;
					SetDirty();
					RefreshData();
				}
			}

		}

		#endregion Overriden methods

		/// <summary> 
		/// Освободить все используемые ресурсы.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Releases the designer's component container only on an explicit dispose, then leaves
			// the rest to the base form.
			if (disposing && ( components != null ))
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Код, автоматически созданный конструктором

		/// <summary> 
		/// Требуемый метод для поддержки конструктора — не изменяйте 
		/// содержимое этого метода с помощью редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
			this.DispensaryObservationLabel = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.DiagnosisTextBox = new PriteTra.UI.DbcTextBox();
			this.MkbLinkBox = new PriteTra.UI.MKBCodeLinkBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.BeforeLinkLabel = new System.Windows.Forms.LinkLabel();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.TreatmentFailReasonVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.TreatmentDoneOrgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.TreatmentDoneVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.TreatmentConditionOrgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.TreatmentConditionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.TreatmentPrescriptionLabel = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.TreatmentFailReasonOtherDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.TreatmentFailReasonOtherLabel = new System.Windows.Forms.Label();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.RehabilFailReasonVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.RehabilConditionOrgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.RehabilConditionVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.RehabilDoneOrgVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.RehabilDoneVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.RehabilFailReasonOtherDbcTextBox = new PriteTra.UI.DbcTextBox();
			this.ReabilitationMadeLabel = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.RehabilFailReasonOtherLabel = new System.Windows.Forms.Label();
			this.DispensaryObservationVCLibLinkBox = new PriteTra.UI.VCLibLinkBox();
			this.NeedVmpLabel = new System.Windows.Forms.Label();
			this.NeedVmpDbcComboBoxTbl = new PriteTra.UI.DbcComboBoxTbl();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.presetProvider)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.SuspendLayout();
			// 
			// DispensaryObservationLabel
			// 
			this.DispensaryObservationLabel.AutoSize = true;
			this.DispensaryObservationLabel.Location = new System.Drawing.Point( 392, 6 );
			this.DispensaryObservationLabel.Name = "DispensaryObservationLabel";
			this.DispensaryObservationLabel.Size = new System.Drawing.Size( 150, 13 );
			this.DispensaryObservationLabel.TabIndex = 3;
			this.DispensaryObservationLabel.Text = "Диспансерное наблюдение:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 204 ) ) );
			this.label6.Location = new System.Drawing.Point( 6, 19 );
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size( 37, 15 );
			this.label6.TabIndex = 0;
			this.label6.Text = "МКБ:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// DiagnosisTextBox
			// 
			this.DiagnosisTextBox.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F );
			this.DiagnosisTextBox.Location = new System.Drawing.Point( 6, 45 );
			this.DiagnosisTextBox.Multiline = true;
			this.DiagnosisTextBox.Name = "DiagnosisTextBox";
			this.DiagnosisTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.DiagnosisTextBox.Size = new System.Drawing.Size( 362, 164 );
			this.DiagnosisTextBox.TabIndex = 2;
			this.DiagnosisTextBox.TabStop = false;
			// 
			// MkbLinkBox
			// 
			this.MkbLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MkbLinkBox.EnteredText = "";
			this.MkbLinkBox.Location = new System.Drawing.Point( 83, 18 );
			this.MkbLinkBox.Name = "MkbLinkBox";
			this.MkbLinkBox.Size = new System.Drawing.Size( 145, 20 );
			this.MkbLinkBox.TabIndex = 0;
			this.MkbLinkBox.OnEdited += new System.EventHandler( this.MkbLinkBox_OnEdited );
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add( this.BeforeLinkLabel );
			this.groupBox1.Controls.Add( this.label6 );
			this.groupBox1.Controls.Add( this.DiagnosisTextBox );
			this.groupBox1.Controls.Add( this.MkbLinkBox );
			this.groupBox1.Location = new System.Drawing.Point( 3, 3 );
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size( 374, 215 );
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Диагноз";
			// 
			// BeforeLinkLabel
			// 
			this.BeforeLinkLabel.Anchor = ( ( System.Windows.Forms.AnchorStyles ) ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.BeforeLinkLabel.AutoSize = true;
			this.BeforeLinkLabel.Location = new System.Drawing.Point( 234, 21 );
			this.BeforeLinkLabel.Name = "BeforeLinkLabel";
			this.BeforeLinkLabel.Size = new System.Drawing.Size( 59, 13 );
			this.BeforeLinkLabel.TabIndex = 1;
			this.BeforeLinkLabel.TabStop = true;
			this.BeforeLinkLabel.Text = "Диагнозы";
			this.BeforeLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.BeforeLinkLabel_LinkClicked );
			// 
			// tabControl2
			// 
			this.tabControl2.Controls.Add( this.tabPage3 );
			this.tabControl2.Controls.Add( this.tabPage4 );
			this.tabControl2.Location = new System.Drawing.Point( 383, 30 );
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size( 349, 219 );
			this.tabControl2.TabIndex = 3;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add( this.TreatmentFailReasonVCLibLinkBox );
			this.tabPage3.Controls.Add( this.TreatmentDoneOrgVCLibLinkBox );
			this.tabPage3.Controls.Add( this.TreatmentDoneVCLibLinkBox );
			this.tabPage3.Controls.Add( this.TreatmentConditionOrgVCLibLinkBox );
			this.tabPage3.Controls.Add( this.TreatmentConditionVCLibLinkBox );
			this.tabPage3.Controls.Add( this.TreatmentPrescriptionLabel );
			this.tabPage3.Controls.Add( this.label1 );
			this.tabPage3.Controls.Add( this.TreatmentFailReasonOtherDbcTextBox );
			this.tabPage3.Controls.Add( this.TreatmentFailReasonOtherLabel );
			this.tabPage3.Location = new System.Drawing.Point( 4, 22 );
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding( 3 );
			this.tabPage3.Size = new System.Drawing.Size( 341, 193 );
			this.tabPage3.TabIndex = 0;
			this.tabPage3.Text = "Лечение";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// TreatmentFailReasonVCLibLinkBox
			// 
			this.TreatmentFailReasonVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TreatmentFailReasonVCLibLinkBox.EnteredText = "";
			this.TreatmentFailReasonVCLibLinkBox.Location = new System.Drawing.Point( 9, 108 );
			this.TreatmentFailReasonVCLibLinkBox.Name = "TreatmentFailReasonVCLibLinkBox";
			this.TreatmentFailReasonVCLibLinkBox.Size = new System.Drawing.Size( 159, 20 );
			this.TreatmentFailReasonVCLibLinkBox.TabIndex = 4;
			this.TreatmentFailReasonVCLibLinkBox.OnEdited += new System.EventHandler( this.TreatmentFailReasonVCLibLinkBox_OnEdited );
			// 
			// TreatmentDoneOrgVCLibLinkBox
			// 
			this.TreatmentDoneOrgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TreatmentDoneOrgVCLibLinkBox.EnteredText = "";
			this.TreatmentDoneOrgVCLibLinkBox.Location = new System.Drawing.Point( 173, 65 );
			this.TreatmentDoneOrgVCLibLinkBox.Name = "TreatmentDoneOrgVCLibLinkBox";
			this.TreatmentDoneOrgVCLibLinkBox.Size = new System.Drawing.Size( 159, 20 );
			this.TreatmentDoneOrgVCLibLinkBox.TabIndex = 3;
			// 
			// TreatmentDoneVCLibLinkBox
			// 
			this.TreatmentDoneVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TreatmentDoneVCLibLinkBox.EnteredText = "";
			this.TreatmentDoneVCLibLinkBox.Location = new System.Drawing.Point( 8, 65 );
			this.TreatmentDoneVCLibLinkBox.Name = "TreatmentDoneVCLibLinkBox";
			this.TreatmentDoneVCLibLinkBox.Size = new System.Drawing.Size( 159, 20 );
			this.TreatmentDoneVCLibLinkBox.TabIndex = 2;
			this.TreatmentDoneVCLibLinkBox.OnEdited += new System.EventHandler( this.TreatmentDoneVCLibLinkBox_OnEdited );
			// 
			// TreatmentConditionOrgVCLibLinkBox
			// 
			this.TreatmentConditionOrgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TreatmentConditionOrgVCLibLinkBox.EnteredText = "";
			this.TreatmentConditionOrgVCLibLinkBox.Location = new System.Drawing.Point( 173, 22 );
			this.TreatmentConditionOrgVCLibLinkBox.Name = "TreatmentConditionOrgVCLibLinkBox";
			this.TreatmentConditionOrgVCLibLinkBox.Size = new System.Drawing.Size( 159, 20 );
			this.TreatmentConditionOrgVCLibLinkBox.TabIndex = 1;
			// 
			// TreatmentConditionVCLibLinkBox
			// 
			this.TreatmentConditionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.TreatmentConditionVCLibLinkBox.EnteredText = "";
			this.TreatmentConditionVCLibLinkBox.Location = new System.Drawing.Point( 8, 22 );
			this.TreatmentConditionVCLibLinkBox.Name = "TreatmentConditionVCLibLinkBox";
			this.TreatmentConditionVCLibLinkBox.Size = new System.Drawing.Size( 159, 20 );
			this.TreatmentConditionVCLibLinkBox.TabIndex = 0;
			this.TreatmentConditionVCLibLinkBox.OnEdited += new System.EventHandler( this.TreatmentConditionVCLibLinkBox_OnEdited );
			// 
			// TreatmentPrescriptionLabel
			// 
			this.TreatmentPrescriptionLabel.AutoSize = true;
			this.TreatmentPrescriptionLabel.Location = new System.Drawing.Point( 6, 6 );
			this.TreatmentPrescriptionLabel.Name = "TreatmentPrescriptionLabel";
			this.TreatmentPrescriptionLabel.Size = new System.Drawing.Size( 65, 13 );
			this.TreatmentPrescriptionLabel.TabIndex = 0;
			this.TreatmentPrescriptionLabel.Text = "Назначено:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point( 6, 48 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 67, 13 );
			this.label1.TabIndex = 3;
			this.label1.Text = "Выполнено:";
			// 
			// TreatmentFailReasonOtherDbcTextBox
			// 
			this.TreatmentFailReasonOtherDbcTextBox.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F );
			this.TreatmentFailReasonOtherDbcTextBox.Location = new System.Drawing.Point( 9, 134 );
			this.TreatmentFailReasonOtherDbcTextBox.Multiline = true;
			this.TreatmentFailReasonOtherDbcTextBox.Name = "TreatmentFailReasonOtherDbcTextBox";
			this.TreatmentFailReasonOtherDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.TreatmentFailReasonOtherDbcTextBox.Size = new System.Drawing.Size( 323, 53 );
			this.TreatmentFailReasonOtherDbcTextBox.TabIndex = 5;
			// 
			// TreatmentFailReasonOtherLabel
			// 
			this.TreatmentFailReasonOtherLabel.AutoSize = true;
			this.TreatmentFailReasonOtherLabel.Location = new System.Drawing.Point( 6, 90 );
			this.TreatmentFailReasonOtherLabel.Name = "TreatmentFailReasonOtherLabel";
			this.TreatmentFailReasonOtherLabel.Size = new System.Drawing.Size( 133, 13 );
			this.TreatmentFailReasonOtherLabel.TabIndex = 6;
			this.TreatmentFailReasonOtherLabel.Text = "Причина не выполнения:";
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add( this.RehabilFailReasonVCLibLinkBox );
			this.tabPage4.Controls.Add( this.RehabilConditionOrgVCLibLinkBox );
			this.tabPage4.Controls.Add( this.RehabilConditionVCLibLinkBox );
			this.tabPage4.Controls.Add( this.RehabilDoneOrgVCLibLinkBox );
			this.tabPage4.Controls.Add( this.RehabilDoneVCLibLinkBox );
			this.tabPage4.Controls.Add( this.RehabilFailReasonOtherDbcTextBox );
			this.tabPage4.Controls.Add( this.ReabilitationMadeLabel );
			this.tabPage4.Controls.Add( this.label3 );
			this.tabPage4.Controls.Add( this.RehabilFailReasonOtherLabel );
			this.tabPage4.Location = new System.Drawing.Point( 4, 22 );
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding( 3 );
			this.tabPage4.Size = new System.Drawing.Size( 341, 193 );
			this.tabPage4.TabIndex = 1;
			this.tabPage4.Text = "Реабилитация";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// RehabilFailReasonVCLibLinkBox
			// 
			this.RehabilFailReasonVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RehabilFailReasonVCLibLinkBox.EnteredText = "";
			this.RehabilFailReasonVCLibLinkBox.Location = new System.Drawing.Point( 9, 108 );
			this.RehabilFailReasonVCLibLinkBox.Name = "RehabilFailReasonVCLibLinkBox";
			this.RehabilFailReasonVCLibLinkBox.Size = new System.Drawing.Size( 159, 20 );
			this.RehabilFailReasonVCLibLinkBox.TabIndex = 4;
			this.RehabilFailReasonVCLibLinkBox.OnEdited += new System.EventHandler( this.RehabilFailReasonVCLibLinkBox_OnEdited );
			// 
			// RehabilConditionOrgVCLibLinkBox
			// 
			this.RehabilConditionOrgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RehabilConditionOrgVCLibLinkBox.EnteredText = "";
			this.RehabilConditionOrgVCLibLinkBox.Location = new System.Drawing.Point( 173, 22 );
			this.RehabilConditionOrgVCLibLinkBox.Name = "RehabilConditionOrgVCLibLinkBox";
			this.RehabilConditionOrgVCLibLinkBox.Size = new System.Drawing.Size( 159, 20 );
			this.RehabilConditionOrgVCLibLinkBox.TabIndex = 1;
			// 
			// RehabilConditionVCLibLinkBox
			// 
			this.RehabilConditionVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RehabilConditionVCLibLinkBox.EnteredText = "";
			this.RehabilConditionVCLibLinkBox.Location = new System.Drawing.Point( 8, 22 );
			this.RehabilConditionVCLibLinkBox.Name = "RehabilConditionVCLibLinkBox";
			this.RehabilConditionVCLibLinkBox.Size = new System.Drawing.Size( 159, 20 );
			this.RehabilConditionVCLibLinkBox.TabIndex = 0;
			this.RehabilConditionVCLibLinkBox.OnEdited += new System.EventHandler( this.RehabilConditionVCLibLinkBox_OnEdited );
			// 
			// RehabilDoneOrgVCLibLinkBox
			// 
			this.RehabilDoneOrgVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RehabilDoneOrgVCLibLinkBox.EnteredText = "";
			this.RehabilDoneOrgVCLibLinkBox.Location = new System.Drawing.Point( 173, 65 );
			this.RehabilDoneOrgVCLibLinkBox.Name = "RehabilDoneOrgVCLibLinkBox";
			this.RehabilDoneOrgVCLibLinkBox.Size = new System.Drawing.Size( 159, 20 );
			this.RehabilDoneOrgVCLibLinkBox.TabIndex = 3;
			// 
			// RehabilDoneVCLibLinkBox
			// 
			this.RehabilDoneVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.RehabilDoneVCLibLinkBox.EnteredText = "";
			this.RehabilDoneVCLibLinkBox.Location = new System.Drawing.Point( 8, 65 );
			this.RehabilDoneVCLibLinkBox.Name = "RehabilDoneVCLibLinkBox";
			this.RehabilDoneVCLibLinkBox.Size = new System.Drawing.Size( 159, 20 );
			this.RehabilDoneVCLibLinkBox.TabIndex = 2;
			this.RehabilDoneVCLibLinkBox.OnEdited += new System.EventHandler( this.RehabilDoneVCLibLinkBox_OnEdited );
			// 
			// RehabilFailReasonOtherDbcTextBox
			// 
			this.RehabilFailReasonOtherDbcTextBox.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9F );
			this.RehabilFailReasonOtherDbcTextBox.Location = new System.Drawing.Point( 9, 134 );
			this.RehabilFailReasonOtherDbcTextBox.Multiline = true;
			this.RehabilFailReasonOtherDbcTextBox.Name = "RehabilFailReasonOtherDbcTextBox";
			this.RehabilFailReasonOtherDbcTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.RehabilFailReasonOtherDbcTextBox.Size = new System.Drawing.Size( 323, 53 );
			this.RehabilFailReasonOtherDbcTextBox.TabIndex = 5;
			// 
			// ReabilitationMadeLabel
			// 
			this.ReabilitationMadeLabel.AutoSize = true;
			this.ReabilitationMadeLabel.Location = new System.Drawing.Point( 6, 6 );
			this.ReabilitationMadeLabel.Name = "ReabilitationMadeLabel";
			this.ReabilitationMadeLabel.Size = new System.Drawing.Size( 65, 13 );
			this.ReabilitationMadeLabel.TabIndex = 0;
			this.ReabilitationMadeLabel.Text = "Назначено:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point( 6, 48 );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 67, 13 );
			this.label3.TabIndex = 3;
			this.label3.Text = "Выполнено:";
			// 
			// RehabilFailReasonOtherLabel
			// 
			this.RehabilFailReasonOtherLabel.AutoSize = true;
			this.RehabilFailReasonOtherLabel.Location = new System.Drawing.Point( 6, 90 );
			this.RehabilFailReasonOtherLabel.Name = "RehabilFailReasonOtherLabel";
			this.RehabilFailReasonOtherLabel.Size = new System.Drawing.Size( 133, 13 );
			this.RehabilFailReasonOtherLabel.TabIndex = 6;
			this.RehabilFailReasonOtherLabel.Text = "Причина не выполнения:";
			// 
			// DispensaryObservationVCLibLinkBox
			// 
			this.DispensaryObservationVCLibLinkBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.DispensaryObservationVCLibLinkBox.EnteredText = "";
			this.DispensaryObservationVCLibLinkBox.Location = new System.Drawing.Point( 548, 4 );
			this.DispensaryObservationVCLibLinkBox.Name = "DispensaryObservationVCLibLinkBox";
			this.DispensaryObservationVCLibLinkBox.Size = new System.Drawing.Size( 174, 20 );
			this.DispensaryObservationVCLibLinkBox.TabIndex = 2;
			// 
			// NeedVmpLabel
			// 
			this.NeedVmpLabel.AutoSize = true;
			this.NeedVmpLabel.Location = new System.Drawing.Point( 9, 228 );
			this.NeedVmpLabel.Name = "NeedVmpLabel";
			this.NeedVmpLabel.Size = new System.Drawing.Size( 71, 13 );
			this.NeedVmpLabel.TabIndex = 6;
			this.NeedVmpLabel.Text = "Статус ВМП:";
			// 
			// NeedVmpDbcComboBoxTbl
			// 
			this.NeedVmpDbcComboBoxTbl.ChoiceAttributeMode = true;
			this.NeedVmpDbcComboBoxTbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.NeedVmpDbcComboBoxTbl.FormattingEnabled = true;
			this.NeedVmpDbcComboBoxTbl.Location = new System.Drawing.Point( 86, 224 );
			this.NeedVmpDbcComboBoxTbl.Name = "NeedVmpDbcComboBoxTbl";
			this.NeedVmpDbcComboBoxTbl.Size = new System.Drawing.Size( 291, 21 );
			this.NeedVmpDbcComboBoxTbl.TabIndex = 7;
			// 
			// ExaminationDiagnosisBeforeForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.NeedVmpDbcComboBoxTbl );
			this.Controls.Add( this.NeedVmpLabel );
			this.Controls.Add( this.DispensaryObservationVCLibLinkBox );
			this.Controls.Add( this.tabControl2 );
			this.Controls.Add( this.groupBox1 );
			this.Controls.Add( this.DispensaryObservationLabel );
			this.FetchMode = PriteTra.UI.FetchMode.Default;
			this.MaximumSize = new System.Drawing.Size( 736, 251 );
			this.MinimumSize = new System.Drawing.Size( 736, 251 );
			this.Name = "ExaminationDiagnosisBeforeForm";
			this.Size = new System.Drawing.Size( 736, 251 );
			( ( System.ComponentModel.ISupportInitialize )( this.errorProvider ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.presetProvider ) ).EndInit();
			this.groupBox1.ResumeLayout( false );
			this.groupBox1.PerformLayout();
			this.tabControl2.ResumeLayout( false );
			this.tabPage3.ResumeLayout( false );
			this.tabPage3.PerformLayout();
			this.tabPage4.ResumeLayout( false );
			this.tabPage4.PerformLayout();
			this.ResumeLayout( false );
			this.PerformLayout();

		}

		#endregion
	}
}
