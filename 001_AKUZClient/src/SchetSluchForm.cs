/*
 * Shows one bill case record read-only, except for the comment box. Two links jump to the
 * patient's ambulance card and to the record the case was built from. CustomInitControls binds
 * each control to a SCHET_SLUCH attribute. GetRequiredAttributes asks for the event key, the
 * entity index and the SCHET_ZAP-to-card path, which RefreshData and the two link handlers read
 * later. SluchLinkLabel_LinkClicked picks an object description, then either looks up a hearing
 * diagnostics record itself or hands the event key to OpenForm. OpenForm queries by primary key
 * and chooses a modal form by the description's base type.
 */
using System.Windows.Forms;
using PriteTra;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.UI.Common;
using PriteTra.Processes.UI;
using PriteTra.Common;
using PriteTra.Common.UI;

namespace AKUZ.Client
{
	public partial class SchetSluchForm : AKUZDataForm
	{
		public SchetSluchForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each control gets the attribute path it shows and is then passed to Connect. Only the
		/// sanctions list is bound to a collection (sicSchetSanks) instead of a single attribute.
		/// </summary>
		protected override void CustomInitControls()
		{
			// Номер записи
			IDCASEAKUZNumBox.SetDataPath( Entities.SCHET_SLUCH.siaIDCASE );
			Connect( IDCASEAKUZNumBox );

			// Условие помощи
			UslOkComboBox.SetDataPath( Entities.SCHET_SLUCH.sichUSL_OK );
			Connect( UslOkComboBox );

			// Вид помощи
			VidPomComboBox.SetDataPath( Entities.SCHET_SLUCH.sichVIDPOM );
			Connect( VidPomComboBox );

			// Профиль
			ProfilNumBox.SetDataPath( Entities.SCHET_SLUCH.siaPROFIL );
			Connect( ProfilNumBox );

			// Детский
			DETDbcComboBoxTbl.SetDataPath( Entities.SCHET_SLUCH.sichDET );
			Connect( DETDbcComboBoxTbl );

			// Номер записи в медкарте
			NHISTORYDbcTextBox.SetDataPath( Entities.SCHET_SLUCH.siaNHISTORY );
			Connect( NHISTORYDbcTextBox );

			// Дата начала
			DATE_1VClibDateBox.SetDataPath( Entities.SCHET_SLUCH.siaDATE_1 );
			Connect( DATE_1VClibDateBox );

			// Дата окончания
			DATE_2VClibDateBox.SetDataPath( Entities.SCHET_SLUCH.siaDATE_2 );
			Connect( DATE_2VClibDateBox );

			// Первичный ДЗ
			DS0DbcTextBox.SetDataPath( Entities.SCHET_SLUCH.siaDS0 );
			Connect( DS0DbcTextBox );

			// Основной ДЗ
			DS1DbcTextBox.SetDataPath( Entities.SCHET_SLUCH.siaDS1 );
			Connect( DS1DbcTextBox );

			// Сопутствующий ДЗ
			DS2DbcTextBox.SetDataPath( Entities.SCHET_SLUCH.siaDS2 );
			Connect( DS2DbcTextBox );

			// Код мэс
			CODE_MES1DbcTextBox.SetDataPath( Entities.SCHET_SLUCH.siaCODE_MES1 );
			Connect( CODE_MES1DbcTextBox );

			// Код мэс (сопут)
			CODE_MES2DbcTextBox.SetDataPath( Entities.SCHET_SLUCH.siaCODE_MES2 );
			Connect( CODE_MES2DbcTextBox );

			// Результат
			RsltNumBox.SetDataPath( Entities.SCHET_SLUCH.siaRSLT );
			Connect( RsltNumBox );

			// Исход
			IshodNumBox.SetDataPath( Entities.SCHET_SLUCH.siaISHOD );
			Connect( IshodNumBox );

			// Специальность врача
			PrvsNumBox.SetDataPath( Entities.SCHET_SLUCH.siaPRVS );
			Connect( PrvsNumBox );

			// Способ оказания
			IdspComboBox.SetDataPath( Entities.SCHET_SLUCH.sichIDSP );
			Connect( IdspComboBox );

			// Кол-во ед. опл.
			ED_COLAKUZNumBox.SetDataPath( Entities.SCHET_SLUCH.siaED_COL );
			Connect( ED_COLAKUZNumBox );

			// Тариф
			TARIFAKUZNumBox.SetDataPath( Entities.SCHET_SLUCH.siaTARIF );
			Connect( TARIFAKUZNumBox );

			// Выставленная сумма
			SUMVAKUZNumBox.SetDataPath( Entities.SCHET_SLUCH.siaSUMV );
			Connect( SUMVAKUZNumBox );

			// Условия оплаты
			OPLATADbcComboBoxTbl.SetDataPath( Entities.SCHET_SLUCH.sichOPLATA );
			Connect( OPLATADbcComboBoxTbl );

			// Принятая сумма
			SUMPAKUZNumBox.SetDataPath( Entities.SCHET_SLUCH.siaSUMP );
			Connect( SUMPAKUZNumBox );

			// Фин. санкции (МЭК)
			SANK_MEKAKUZNumBox.SetDataPath( Entities.SCHET_SLUCH.siaSANK_MEK );
			Connect( SANK_MEKAKUZNumBox );

			// Фин. санкции (МЭЭ)
			SANK_MEEAKUZNumBox.SetDataPath( Entities.SCHET_SLUCH.siaSANK_MEE );
			Connect( SANK_MEEAKUZNumBox );

			// Фин. санкции (ЭКМП)
			SANK_EKMPAKUZNumBox.SetDataPath( Entities.SCHET_SLUCH.siaSANK_EKMP );
			Connect( SANK_EKMPAKUZNumBox );

			// Комментарий
			COMENTUDbcTextBox.SetDataPath( Entities.SCHET_SLUCH.siaCOMENTSL );
			Connect( COMENTUDbcTextBox );

			// Направление
			EXTRDbcComboBoxTbl.SetDataPath( Entities.SCHET_SLUCH.sichEXTR );
			Connect( EXTRDbcComboBoxTbl );

			// Мед. учреждение
			LPUDbcTextBox.SetDataPath( Entities.SCHET_SLUCH.siaLPU );
			Connect( LPUDbcTextBox );

			// Подразделение МО
			PodrTextBox.SetDataPath( Entities.SCHET_SLUCH.siaPODR );
			Connect( PodrTextBox );

			// In the designer this box sits beside the label reading "Подразделение", while
			// PodrTextBox sits beside "Код отделения".
			Lpu1TextBox.SetDataPath( Entities.SCHET_SLUCH.siaLPU_1 );
			Connect( Lpu1TextBox );

			// Код доктора
			IddoctTextBox.SetDataPath( Entities.SCHET_SLUCH.siaIDDOKT );
			Connect( IddoctTextBox );

			// Мо направления
			NaprLpuTextBox.SetDataPath( Entities.SCHET_SLUCH.siaNPR_MO );
			Connect( NaprLpuTextBox );

			// Ошибка
			ErrorTextBox.SetDataPath( Entities.SCHET_SLUCH.siaError );
			Connect( ErrorTextBox );

			// Санкции
			SchetSunkListView.SetDataPath(
				new Path( Entities.SCHET_SLUCH.sicSchetSanks ) );
			Connect( SchetSunkListView );
		}

		/// <summary>
		/// Every handler reads the bound case record through this property, so each one sees
		/// whatever object DataObjectAtPath returns at that moment.
		/// </summary>
		private BaseObject SchetSluch
		{
			get
			{
				return DataObjectAtPath;
			}
		}

		public override void RefreshData()
		{
			// The whole form is forced read-only first, then the comment box alone is switched
			// back to editable.
			ForceReadOnly = true;
			COMENTUDbcTextBox.ForceEditable = true;
			COMENTUDbcTextBox.ForceReadOnly = false;

			// Relies on sipSchetZap holding a SCHET_ZAP object, because it is cast and
			// dereferenced directly.
			BaseObject schetZap = (BaseObject)SchetSluch.Fields[Entities.SCHET_SLUCH.sipSchetZap].Value;
			// Both links share one enabled state, which requires an ambulance card on the parent
			// SCHET_ZAP. PatientLinkLabel_LinkClicked follows that same path.
			PatientLinkLabel.Enabled = SluchLinkLabel.Enabled = 
				!schetZap.Fields[Entities.SCHET_ZAP.sipAmbulanceCard].IsNull;

			base.RefreshData();
		}

		public override PathsCollection GetRequiredAttributes( RequiredAttributeContext context )
		{
			// Extends the base list rather than replacing it. siaEvent is the key OpenForm
			// searches by, siaEntityIndex is the fallback for choosing a description, and the
			// two-step path loads the ambulance card that RefreshData and the patient link read.
			PathsCollection result = base.GetRequiredAttributes( context );

			result.Add( new Path( Entities.SCHET_SLUCH.siaEvent ) );
			result.Add( new Path( Entities.SCHET_SLUCH.siaEntityIndex ) );
			result.Add( new Path( Entities.SCHET_SLUCH.sipSchetZap, 
				Entities.SCHET_ZAP.sipAmbulanceCard ) );

			return result;
		}

		private void PatientLinkLabel_LinkClicked(object sender, 
			LinkLabelLinkClickedEventArgs e)
		{
			// Walks case, then SCHET_ZAP, then ambulance card. The handler can only run while the
			// link is enabled, and RefreshData enables it only when that card is set.
			BaseObject ao = (BaseObject)((BaseObject)SchetSluch.Fields[
				Entities.SCHET_SLUCH.sipSchetZap].Value).Fields[
				Entities.SCHET_ZAP.sipAmbulanceCard].Value;
			OpenFormProcess.OpenModal( ao, "operator" );
		}

		private void SluchLinkLabel_LinkClicked(object sender, 
			LinkLabelLinkClickedEventArgs e)
		{
			// The concrete record type chooses the description, and each plain/H type pair maps to
			// the same one. For example, an MR_HSCHET_SLUCH record resolves to
			// "AKUZ.MOVEMENT_RESULT" and falls through to OpenForm with its siaEvent value.
			IObjectDescription od;

			// Доктор
			if ( SchetSluch is Entities.DV_SCHET_SLUCH ||
				SchetSluch is Entities.DV_HSCHET_SLUCH )
			{
				od = BaseObject.GetObjectDescription( "AKUZ.DOCTOR_VISIT" );
			}

			else if ( SchetSluch is Entities.MR_SCHET_SLUCH ||
				SchetSluch is Entities.MR_HSCHET_SLUCH )
			{
				od = BaseObject.GetObjectDescription( "AKUZ.MOVEMENT_RESULT" );
			}

			else if ( SchetSluch is Entities.EB_SCHET_SLUCH ||
				SchetSluch is Entities.EB_HSCHET_SLUCH )
			{
				od = BaseObject.GetObjectDescription( "AKUZ.EVENT_BASE" );
			}

			else if ( SchetSluch is Entities.PD_SCHET_SLUCH ||
				SchetSluch is Entities.PD_HSCHET_SLUCH )
			{
				od = BaseObject.GetObjectDescription( "AKUZ.MEDICAL_RECORD" );
			}

			else
			{
				// Any other type uses the stored entity index as an integer description id. If the
				// index is null the handler returns without any message.
				if ( !SchetSluch.Fields[
					Entities.SCHET_SLUCH.siaEntityIndex].IsNull )
					od = BaseObject.GetObjectDescription( (int)SchetSluch.Fields[
						Entities.SCHET_SLUCH.siaEntityIndex].Value );
				else 
					return;
			}

			// None of the four typed branches yields this name, so this branch is reached only
			// through the entity index. Instead of siaEvent, it searches hearing diagnostics by
			// card and date.
			if ( od.Name == "AKUZ.HEARING_DIAGNOSTICS" )
			{
				Criteria cr = new Criteria();
				BaseObject schetZap = 
					(BaseObject)SchetSluch.Fields[Entities.SCHET_SLUCH.sipSchetZap].Value;
				// The two criteria match the card's AmbulanceCardID and a posting date equal to
				// the case's DATE_1.
				cr.Add( 
					new Criterion( 
					new Path( Entities.AMBULANCE_CARD_RECORD.sipAmbulanceCard,  
						Entities.AMBULANCE_CARD.siaAmbulanceCardID ),
					new ConstOperand(  
					( (Entities.AMBULANCE_CARD)schetZap.Fields[Entities.SCHET_ZAP.sipAmbulanceCard].Value ).
						AmbulanceCardID.Value )
					)
					);
				cr.Add(
					new Criterion( 
					new Path( Entities.AMBULANCE_CARD_RECORD.siaPostingDate ),
					new ConstOperand(
					SchetSluch.Fields[Entities.SCHET_SLUCH.siaDATE_1].Value )
					)
					);
				// Returns only the MedicalRecordID column, so qvr[0, 0] is the key OpenForm then
				// queries by.
				QueryValueResult qvr = new QueryValue(
				 "AKUZ.HEARING_DIAGNOSTICS", cr )
                {
                    Value = Entities.MEDICAL_RECORD.siaMedicalRecordID
                }.Run();

				// Exactly one match opens directly, several matches go to a pick list, and zero
				// matches show the "deleted" warning.
				if ( qvr.Count == 1 )
				{
					OpenForm( od, qvr[0, 0] );
				}
				else if ( qvr.Count > 1 )
				{
					StandardListFormParameters slp = new StandardListFormParameters();

					slp.Entity = "AKUZ.HEARING_DIAGNOSTICS";
					slp.CheckBoxes = false;
					slp.Caption = "Подбор услуги по случаю";
					slp.Context = "Filter UI";
					// Reusing cr as the hidden filter means the pick list offers exactly the rows
					// that were counted.
					slp.HiddenFilterLexem = cr;
					slp.FetchAttributes = new PathsCollection(
						Entities.MEDICAL_RECORD.siaMedicalRecordID );
					slp.ShowFilterBar = false;
					slp.MultiSelect = false;
					Entities.HEARING_DIAGNOSTICS hd = 
						(Entities.HEARING_DIAGNOSTICS)OpenListProcess.OpenListModal( 
						slp );

					if ( hd != null )
					{
						// A chosen record is opened here with the "hearing" context, not through
						// OpenForm.
						OpenFormProcess.OpenModal( hd, "hearing" );
					}
				}
				else
				{
					MessageBox.Show( "Посещение было удалено из БД", 
						"Открытие формы посещения", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Warning );
				}
			}
			else 
			{
				// Every non-hearing description uses the case's siaEvent value as the primary key
				// of the target record.
				OpenForm( od, SchetSluch.Fields[Entities.SCHET_SLUCH.siaEvent].Value );
			}
		}

		private static void OpenForm( IObjectDescription od, object pk )
		{
			// Builds a query on the description's entity where the primary key attribute, named
			// through the IAttribute cast, equals pk.
			Query q = new Query( od.Name );
			q.Condition = new Criterion(
				new StepString( ( (IAttribute)od.PrimaryKey).Name ), 
				new ConstOperand( pk ) );

			if ( od.Name == "AKUZ.EXAMINATION_TYPE_LINK" )
			{
				// This reference is loaded because the EXAMINATION_TYPE_LINK branch below reads
				// etl.ExaminationBase.
				q.ReturnAttributes.Add( Entities.EXAMINATION_TYPE_LINK.sipExaminationBase );
			}

			QueryResult qResult = q.Run();

			// The base-type checks run in order and the first match decides. If a description
			// matches none of them and is not EXAMINATION_TYPE_LINK, the query still runs but
			// nothing is opened.
			if ( BaseObject.IsInheritedFrom( BaseObject.GetObjectDescription(
				"AKUZ.DOCTOR_VISIT" ), od, false ) )
			{
				if ( qResult.Count == 0 )
				{
					MessageBox.Show( "Посещение было удалено из БД", 
						"Открытие формы посещения", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Warning );
				}
				else 
				{
					// Doctor visits open with the "operator" context; movement results below use
					// "fasthospital".
					OpenFormProcess.OpenModal( qResult[0], "operator" );
				}
			}
			else if ( BaseObject.IsInheritedFrom( BaseObject.GetObjectDescription(
				"AKUZ.MOVEMENT_RESULT" ), od, false ) )
			{
				if ( qResult.Count == 0 )
				{
					MessageBox.Show( "Выписка была удалена из БД", 
						"Открытие формы выписки", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Warning );
				}
				else 
				{
					OpenFormProcess.OpenModal( qResult[0], "fasthospital" );
				}
			}
			else if ( BaseObject.IsInheritedFrom( BaseObject.GetObjectDescription(
				"AKUZ.MOVEMENT" ), od, false ) )
			{
				if ( qResult.Count == 0 )
				{
					MessageBox.Show( "Госпитализация была удалена из БД", 
						"Открытие формы госпитализации", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Warning );
				}
				else
				{
					// Ищем данные выписке по случаю
					Query q1 = new Query( "AKUZ.MOVEMENT_RESULT" );
					// For a hospitalization, the movement itself is not opened. The code looks for
					// MOVEMENT_RESULT rows whose registration points at this movement's ID.
					q1.Condition = new Criterion(
						new Path( Entities.MOVEMENT_RESULT.sipMedicalcardRegistration, 
						Entities.MOVEMENT.siaMovementID ), 
						new ConstOperand( qResult[0].PrimaryKey ) );
					// Для ускорения
					q1.Top = 2;
					// Top = 2 is enough to tell one row from many. For example, five matches
					// return two rows, Count is 2, and the pick list opens.
					QueryResult qv = q1.Run();

					// Zero rows and several rows both go to the pick list. A null choice from the
					// list opens nothing.
					if ( qv.Count == 1 )
					{
						OpenFormProcess.OpenModal( qv[0] );
					}
					else
					{
						// Открываем с подбором
						StandardListFormParameters ps = new StandardListFormParameters();
						ps.Entity = "AKUZ.MOVEMENT_RESULT";
						ps.HiddenFilterLexem = new Criterion(
							new Path( Entities.MOVEMENT_RESULT.sipMedicalcardRegistration, 
							Entities.MOVEMENT.siaMovementID ), 
							new ConstOperand( qResult[0].PrimaryKey ) );
						ps.SaveListState = false;
						ps.MultiSelect = false;
						BaseObject mr = (BaseObject)OpenListProcess.OpenListModal( ps );

						if ( mr != null )
						{
							OpenFormProcess.OpenModal( mr );
						}
					}
				}
			}
			else if ( BaseObject.IsInheritedFrom( BaseObject.GetObjectDescription(
				"AKUZ.EVENT_BASE" ), od, false ) )
			{
				if ( qResult.Count == 0 )
				{
					MessageBox.Show( "Случай был удален из БД", 
						"Открытие формы случая", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Warning );
				}
				else 
				{
					OpenFormProcess.OpenModal( qResult[0], "operator" );
				}
			}
			else if ( BaseObject.IsInheritedFrom( BaseObject.GetObjectDescription(
				"AKUZ.MEDICAL_RECORD" ), od, false ) )
			{
				if ( qResult.Count == 0 )
				{
					MessageBox.Show( "Случай был удален из БД", 
						"Открытие формы случая", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Warning );
				}
				else 
				{
					BaseObject bo = qResult[0];

					// Diagnostics results other than X-ray diagnostics use the "operator" context.
					// Every other medical record opens with the default context.
					if ( bo is Entities.DIAGNOSTICS_RESULTS && 
						!( bo is Entities.X_RAY_DIAGNOSTICS ) )
						OpenFormProcess.OpenModal( bo, "operator" );
					else
						OpenFormProcess.OpenModal( bo );
				}
			}
			else if ( BaseObject.IsInheritedFrom( BaseObject.GetObjectDescription(
				"AKUZ.EMERGENCY_AMBULANCE" ), od, false ) )
			{
				if ( qResult.Count == 0 )
				{
					MessageBox.Show( "Случай был удален из БД", 
						"Открытие формы случая", 
						MessageBoxButtons.OK, 
						MessageBoxIcon.Warning );
				}
				else 
				{
					OpenFormProcess.OpenModal( qResult[0], "operator" );
				}
			}
			else if ( od.Name == "AKUZ.EXAMINATION_TYPE_LINK")
			{
				if (qResult.Count == 0)
				{
					MessageBox.Show("Данные о выполнении мед.мероприятия в рамках медосмотра были удалены",
						"Открытие формы случая", 
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
				}
				else
				{
					Entities.EXAMINATION_TYPE_LINK etl = (Entities.EXAMINATION_TYPE_LINK)qResult[0];

					// The form opened is the linked ExaminationBase object, not the link row
					// itself.
					BaseObject be = etl.ExaminationBase;

					OpenFormProcess.OpenModal(be, "operator");
				}
			}
		}
	}
}
