/*
 * Defines the entity for a medical episode tied to a certificate. It holds diagnosis data,
 * admission and discharge dates and an oncology suspicion flag as plain fields, along with
 * references to outcome records, an ambulance event and card, epicrises, a payment type and MES
 * objects, and four child lists. Every accessor reads or writes an entry of the base Fields
 * collection by name and casts it to the expected type. Objects come from the GetInstance
 * overloads or the KernelGetObject factories, and Initialize sets OnkoSuspicion to false. The
 * StepString statics give paths for the same attribute names.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
namespace AKUZ.Entities
{
	/// <summary>
	/// Медицинский эпизод, связанный с листом нетрудоспособности
	/// </summary>
	[Serializable]
	public class MEDICAL_EPISODE : AKUZDataObject
	{
		/// <summary>
		/// Keys into Fields: a marks plain fields, p and l reference properties, and c child lists.
		/// aIExistMovementResult and pPost have constants and paths but no typed accessor here, so
		/// they are reached only through Fields by name.
		/// </summary>
		public const string aMedicalEpisodeID = "MedicalEpisodeID";
		public const string aTNMS = "TNMS";
		public const string aSetDTClinicalDiagnosis = "SetDTClinicalDiagnosis";
		public const string aMkb = "Mkb";
		public const string aDiagnosis = "Diagnosis";
		public const string aDescr = "Descr";
		public const string aDateIn = "DateIn";
		public const string aDateOut = "DateOut";
		public const string aIExistMovementResult = "IExistMovementResult";
		public const string aMes_Rec_Id = "Mes_Rec_Id";
		public const string aOnkoSuspicion = "OnkoSuspicion";
		public const string pRecordType = "RecordType";
		public const string pOutcomeRecord = "OutcomeRecord";
		public const string pAmbulanceEvent = "AmbulanceEvent";
		public const string pPaymentType = "PaymentType";
		public const string pPost = "Post";
		public const string pCdaEpicris = "CdaEpicris";
		public const string pVimisEpicrisis = "VimisEpicrisis";
		public const string pMes = "Mes";
		public const string pMes2 = "Mes2";
		public const string pAmbulanceCard = "AmbulanceCard";
		public const string lOnkTreatmentCase = "OnkTreatmentCase";
		public const string lMovementResultLekPrepLink = "MovementResultLekPrepLink";
		public const string cDivisionSignificantEventss = "DivisionSignificantEventss";
		public const string cNurseMedicalExaminations = "NurseMedicalExaminations";
		public const string cAssociatedAndComplicationDiseases = "AssociatedAndComplicationDiseases";
		public const string cPostTreats = "PostTreats";
		public const string ObjectDescription = "Медицинский эпизод";
		/// <summary>
		/// The public constructor and both GetInstance overloads pass this data name on, so every
		/// creation path targets the same entity.
		/// </summary>
		public const string _Entity = "AKUZ.MEDICAL_EPISODE";


		#region constructors
		/// <summary>
		/// Constructor used for new episodes.
		/// </summary>
		public MEDICAL_EPISODE()
			: base(_Entity)
		{
		}

		/// <summary>
		/// These protected constructors serve the factories and deserialization and add no state
		/// beyond the base.
		/// </summary>
		protected MEDICAL_EPISODE(string DataName) : base(DataName) {}
		protected MEDICAL_EPISODE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base (od, apartment, pkValue) {}

		#region serialization support

		
		protected MEDICAL_EPISODE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
		
		#endregion

		/// <summary>
		/// Returns this concrete type, so the base's creation paths and the casts in GetInstance
		/// yield MEDICAL_EPISODE.
		/// </summary>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new MEDICAL_EPISODE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new MEDICAL_EPISODE(DataName);
		}
		#endregion

#region pk field
		/// <summary>
		/// Primary key of the episode, held as a Guid field.
		/// </summary>
		public GuidField MedicalEpisodeID { get { return (GuidField)Fields[aMedicalEpisodeID]; } }

#endregion

        /// <summary>
        /// Typed views of plain fields; each cast throws InvalidCastException if the stored field
        /// has another type.
        /// </summary>
        public StringField TNMS { get { return (StringField)Fields[aTNMS]; } }
        public DateTimeField SetDTClinicalDiagnosis { get { return (DateTimeField)Fields[aSetDTClinicalDiagnosis]; } }
        public StringField Mkb { get { return (StringField)Fields[aMkb]; } }
        public StringField Diagnosis { get { return (StringField)Fields[aDiagnosis]; } }
        public StringField Descr { get { return (StringField)Fields[aDescr]; } }

		///<summary>
		///Тип записи о результате обращения за медицинской помощью
		///</summary>
		public VCLib.Entities.ENTITIES RecordType
		{
					
			// The getter casts the stored value, so an unset reference returns null and a value of
			// another class throws InvalidCastException; the setter stores whatever object it is
			// given.
			get
            {
                return (VCLib.Entities.ENTITIES)this.Fields[pRecordType].Value;
			}
			set
			{
               this.Fields[pRecordType].Value = value;
            }
		}

		///<summary>
		///Результат амбулаторного приема
		///</summary>
		public OUTCOME_OF_INSPECTION OutcomeRecord
		{
					
			// OutcomeRecord, AmbulanceEvent and AmbulanceCard are independent references, and
			// nothing in this class requires any of them to be set.
			get
            {
                return (OUTCOME_OF_INSPECTION)this.Fields[pOutcomeRecord].Value;
			}
			set
			{
               this.Fields[pOutcomeRecord].Value = value;
            }
		}

		///<summary>
		///Карта скорой медицинской помощи
		///</summary>
		public AMBULANCE_EVENT AmbulanceEvent
		{
					
			get
            {
                return (AMBULANCE_EVENT)this.Fields[pAmbulanceEvent].Value;
			}
			set
			{
               this.Fields[pAmbulanceEvent].Value = value;
            }
		}
		public DateTimeField DateIn { get { return (DateTimeField)Fields[aDateIn]; } }
		public DateTimeField DateOut { get { return (DateTimeField)Fields[aDateOut]; } }
        ///<summary>
        ///Тип оплаты медицинской помощи с UUID: 2db6ce40-aab1-4dc2-bfbf-9652c83b0aa9.
        ///</summary>
        public VCLib.Entities.ENUMS PaymentType
        {
					
			// PaymentType is an ENUMS object reference rather than a choice field, so its value
			// may be null until assigned.
			get
            {
                return (VCLib.Entities.ENUMS)this.Fields[pPaymentType].Value;
			}
			set
			{
               this.Fields[pPaymentType].Value = value;
            }
		}

		///<summary>
		///Выписной эпикриз из истории болезни
		///</summary>
		public CDA_HOSPITAL_EPICRIS CdaEpicris
		{
					
			// CdaEpicris and VimisEpicrisis are two distinct epicrisis types stored under separate
			// attributes.
			get
            {
                return (CDA_HOSPITAL_EPICRIS)this.Fields[pCdaEpicris].Value;
			}
			set
			{
               this.Fields[pCdaEpicris].Value = value;
            }
		}

		///<summary>
		///Форма выписки из истории болезни В-015
		///</summary>
		public VIMIS_HOSPITAL_EPICRISIS VimisEpicrisis
		{
					
			get
            {
                return (VIMIS_HOSPITAL_EPICRISIS)this.Fields[pVimisEpicrisis].Value;
			}
			set
			{
               this.Fields[pVimisEpicrisis].Value = value;
            }
		}

		///<summary>
		///Модель объекта Спецификация вида медицинской помощи версии 3
		///</summary>
		public MES Mes
		{
					
			// Mes and Mes2 are separate references of the same MES type under different attribute
			// names, so assigning one leaves the other unchanged.
			get
            {
                return (MES)this.Fields[pMes].Value;
			}
			set
			{
               this.Fields[pMes].Value = value;
            }
		}

		///<summary>
		///Модель объекта Спецификация вида медицинской помощи версии 3
		///</summary>
		public MES Mes2
		{
					
			get
            {
                return (MES)this.Fields[pMes2].Value;
			}
			set
			{
               this.Fields[pMes2].Value = value;
            }
		}

		///<summary>
		///Талон амбулаторного пациента, пользуем v-036
		///</summary>
		public AMBULANCE_CARD AmbulanceCard
		{
					
			get
            {
                return (AMBULANCE_CARD)this.Fields[pAmbulanceCard].Value;
			}
			set
			{
               this.Fields[pAmbulanceCard].Value = value;
            }
		}
		/// <summary>
		/// Mes_Rec_Id is an IntField, not a reference, so it holds a number rather than an MES
		/// object.
		/// </summary>
		public IntField Mes_Rec_Id { get { return (IntField)Fields[aMes_Rec_Id]; } }
		/// <summary>
		/// Flag set to false by Initialize.
		/// </summary>
		public BoolField OnkoSuspicion { get { return (BoolField)Fields[aOnkoSuspicion]; } }

		///<summary>
		///Карта лечения заболевания онкологией, формы 023-2У
		///</summary>
		public ONK_TREATMENT_CASE OnkTreatmentCase
		{
					
			// The l-prefixed properties behave like the p ones: the getter casts the Fields entry
			// value and the setter assigns it.
			get
            {
                return (ONK_TREATMENT_CASE)this.Fields[lOnkTreatmentCase].Value;
			}
			set
			{
               this.Fields[lOnkTreatmentCase].Value = value;
            }
		}

		///<summary>
		///СвязьИсходИслеИлиЗаболИМедПрепараты
		///</summary>
		public MOVEMENT_RESULT_LEK_PREP_LINK MovementResultLekPrepLink
		{
					
			// Same cast-and-assign pattern, here for the link object.
			get
            {
                return (MOVEMENT_RESULT_LEK_PREP_LINK)this.Fields[lMovementResultLekPrepLink].Value;
			}
			set
			{
               this.Fields[lMovementResultLekPrepLink].Value = value;
            }
		}



		///<summary>
		///Значимые события в подразделении. из формы МеддокументованЗначимоеВПодразде
		///</summary>
		public ChildList DivisionSignificantEventss { get { return (ChildList)Fields[cDivisionSignificantEventss]; } }


		///<summary>
		///Медицинские процедуры-исследования, выполненные медсестрами. из формы МедПроцедИсследВыполненныеМедсестром
		///</summary>
		public ChildList NurseMedicalExaminations { get { return (ChildList)Fields[cNurseMedicalExaminations]; } }


		///<summary>
		///Сопутствующие и сопутствующие осложнения ман. система не умет идентифицировать "род"
		///</summary>
		public ChildList AssociatedAndComplicationDiseases { get { return (ChildList)Fields[cAssociatedAndComplicationDiseases]; } }


		///<summary>
		///Сведения о проведении обследований пациента в ходе выполнения листажа. У нас "ЛечениеИлиОбследованиеПациента"
		///</summary>
		public ChildList PostTreats { get { return (ChildList)Fields[cPostTreats]; } }

		#region object Manipulating
		/// <summary>
		/// returns instance of MEDICAL_EPISODE from the current or a new apartment
		/// </summary>
		/// <param name="isNew">if true returns a new object</param>
		/// <returns>new instance of MEDICAL_EPISODE</returns>
		public static MEDICAL_EPISODE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// Without an apartment, BaseObject creates or fetches the object; with one, the
			// apartment does.
			if (apartment == null) return (MEDICAL_EPISODE)BaseObject.GetInstance(_Entity, isNew);
			return (MEDICAL_EPISODE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Returns instance of MEDICAL_EPISODE by primary key
		/// </summary>
		/// <param name="primaryKey">primary key value</param>
		/// <returns>Populated instance of MEDICAL_EPISODE or null</returns>
		public static MEDICAL_EPISODE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Key lookup uses the same split; according to its doc comment, a missing key gives
			// null.
			if (apartment == null) return (MEDICAL_EPISODE)BaseObject.GetInstance(_Entity, primaryKey);
			return (MEDICAL_EPISODE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion
		
		protected override void Initialize()
		{
			base.Initialize();
            // After base initialization the suspicion flag starts at false instead of unset.
            OnkoSuspicion.Value = false;

        }

		#region field static StepString definitions



        /// <summary>
        /// Path objects mirroring the attribute constants one for one, including
        /// IExistMovementResult and Post, which have no typed accessor.
        /// </summary>
        public static readonly StepString siaMedicalEpisodeID = new StepString("MedicalEpisodeID");
        public static readonly StepString siaTNMS = new StepString("TNMS");
        public static readonly StepString siaSetDTClinicalDiagnosis = new StepString("SetDTClinicalDiagnosis");
        public static readonly StepString siaMkb = new StepString("Mkb");
        public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
        public static readonly StepString siaDescr = new StepString("Descr");
        public static readonly StepString siaDateIn = new StepString("DateIn");
        public static readonly StepString siaDateOut = new StepString("DateOut");
        public static readonly StepString siaIExistMovementResult = new StepString("IExistMovementResult");
        public static readonly StepString siaMes_Rec_Id = new StepString("Mes_Rec_Id");
        public static readonly StepString siaOnkoSuspicion = new StepString("OnkoSuspicion");
        public static readonly StepString sipRecordType = new StepString("RecordType");
        public static readonly StepString sipOutcomeRecord = new StepString("OutcomeRecord");
        public static readonly StepString sipAmbulanceEvent = new StepString("AmbulanceEvent");
        public static readonly StepString sipPaymentType = new StepString("PaymentType");
        public static readonly StepString sipPost = new StepString("Post");
        public static readonly StepString sipCdaEpicris = new StepString("CdaEpicris");
        public static readonly StepString sipVimisEpicrisis = new StepString("VimisEpicrisis");
        public static readonly StepString sipMes = new StepString("Mes");
        public static readonly StepString sipMes2 = new StepString("Mes2");
        public static readonly StepString sipAmbulanceCard = new StepString("AmbulanceCard");
        public static readonly StepString silOnkTreatmentCase = new StepString("OnkTreatmentCase");
        public static readonly StepString silMovementResultLekPrepLink = new StepString("MovementResultLekPrepLink");
        public static readonly StepString sicDivisionSignificantEventss = new StepString("DivisionSignificantEventss");
        public static readonly StepString sicNurseMedicalExaminations = new StepString("NurseMedicalExaminations");
        public static readonly StepString sicAssociatedAndComplicationDiseases = new StepString("AssociatedAndComplicationDiseases");
        public static readonly StepString sicPostTreats = new StepString("PostTreats");

		#endregion
	}
}
