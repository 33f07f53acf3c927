/*
 * Defines a transfusion request entity on AKUZDataObject and converts it into a DataObject named
 * "Transfusion" for exchange. Typed properties read fields from the inherited Fields table by name
 * constants, and those constants are also the keys in the generated DataObject. Initialize fills
 * defaults from LocalConfiguration. GetRequiredAttributes lists the paths needed either for
 * validation or for generation, and InternalValidate adds checks that depend on RequestType and
 * State. GenerateDataObject reads the request, its POST, its MOVEMENT (through
 * FillDataObjectFromCard) and its reagent children, and the generation paths from
 * GetAttributesForGeneration mirror those reads.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.SDProcessing;
using VCLib.Entities;

namespace AKUZ.Entities
{
	[System.Serializable]
	public class TRANSFUSION_REQUEST : AKUZDataObject, IGenerateTransfusionDataObject
	{
		#region Constructors
		/// <summary>
		/// Creates a new instance bound to the _Entity description name.
		/// </summary>
		public TRANSFUSION_REQUEST()
			: base(_Entity)
		{ }
		/// <summary>
		/// Lets a derived entity pass its own description name, which KernelGetObject() then
		/// reuses.
		/// </summary>
		protected TRANSFUSION_REQUEST(string DataName)
			: base(DataName)
		{ }

		/// <summary>
		/// Для создания экземпляра из db, и выборки из кэш-памяти
		/// </summary>
		protected TRANSFUSION_REQUEST(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{}

		/// <summary>
		/// Deserialization constructor required by the Serializable attribute; the base restores
		/// all state.
		/// </summary>
		protected TRANSFUSION_REQUEST(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{}
		#endregion Constructors

		/// <summary>
		/// Factory hook the base calls when loading from the database or fetching from cache, so
		/// those paths yield this concrete type rather than the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new TRANSFUSION_REQUEST(od, apartment, pkValue);
		}

		/// <summary>
		/// Factory for a blank instance; passing DataName keeps the description name of the current
		/// object, including one set by a derived class.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new TRANSFUSION_REQUEST(DataName);
		}

		#region attributes
		/// <summary>
		/// Single-step paths built from the field-name constants; GetRequiredAttributes and the
		/// validation error keys use these instead of raw strings.
		/// </summary>
		public static readonly StepString siaTransfusionRequestID = new StepString(aTransfusionRequestID);
		public static readonly StepString siaForDivision = new StepString(aForDivision);
		public static readonly StepString siaRequisitionDate = new StepString(aRequisitionDate);
		public static readonly StepString siaRequisitionNumber = new StepString(aRequisitionNumber);
		public static readonly StepString siaTaskType = new StepString(aTaskType);
		public static readonly StepString siaIsCito = new StepString(aIsCito);
		public static readonly StepString siaOperationDate = new StepString(aOperationDate);
		public static readonly StepString siaOperationTime = new StepString(aOperationTime);
		public static readonly StepString siaMKBCode = new StepString(aMKBCode);
		public static readonly StepString siaDiagnosis = new StepString(aDiagnosis);
		public static readonly StepString siaCreationDate = new StepString(aCreationDate);
		public static readonly StepString siaColloidsTransfusions = new StepString(aColloidsTransfusions);
		public static readonly StepString siaTransfusionAnamnes = new StepString(aTransfusionAnamnes);
		public static readonly StepString siaNeedPhenotype = new StepString(aNeedPhenotype);
		public static readonly StepString siaTextInformation = new StepString(aTextInformation);
		public static readonly StepString siaPhenotype = new StepString(aPhenotype);
		/// <summary>
		/// Each accessor casts the field stored under its name constant, so a field of another type
		/// under that name throws InvalidCastException.
		/// </summary>
		public GuidField TransfusionRequestID { get { return (GuidField)Fields[aTransfusionRequestID]; } }
		public BoolField ForDivision { get { return (BoolField)Fields[aForDivision]; } }
		public DateTimeField RequisitionDate { get { return (DateTimeField)Fields[aRequisitionDate]; } }
		public StringField RequisitionNumber { get { return (StringField)Fields[aRequisitionNumber]; } }
		public StringField TaskType { get { return (StringField)Fields[aTaskType]; } }
		public BoolField IsCito { get { return (BoolField)Fields[aIsCito]; } }
		public DateTimeField OperationDate { get { return (DateTimeField)Fields[aOperationDate]; } }
		public DateTimeField OperationTime { get { return (DateTimeField)Fields[aOperationTime]; } }
		public StringField MKBCode { get { return (StringField)Fields[aMKBCode]; } }
		public StringField Diagnosis { get { return (StringField)Fields[aDiagnosis]; } }
		public DateTimeField CreationDate { get { return (DateTimeField)Fields[aCreationDate]; } }
		public StringField ColloidsTransfusions { get { return (StringField)Fields[aColloidsTransfusions]; } }
		public StringField TransfusionAnamnes { get { return (StringField)Fields[aTransfusionAnamnes]; } }
		public BoolField NeedPhenotype { get { return (BoolField)Fields[aNeedPhenotype]; } }
		public StringField TextInformation { get { return (StringField)Fields[aTextInformation]; } }
		public StringField Phenotype { get { return (StringField)Fields[aPhenotype]; } }
		#endregion attribiutes
		#region Choices
		public static readonly StepString sichBloodGroup = new StepString(chBloodGroup);
		public static readonly StepString sichRequestType = new StepString(chRequestType);
		public static readonly StepString sichState = new StepString(chState);
		public static readonly StepString sichRhFactor = new StepString(chRhFactor);
		public static readonly StepString sichISOAntitela = new StepString(chISOAntitela);
		/// <summary>
		/// Choice fields hold integer codes; the nested classes below give the codes the code here
		/// compares against.
		/// </summary>
		public ChoiceField BloodGroup { get { return (ChoiceField)Fields[chBloodGroup]; } }
		public ChoiceField RequestType { get { return (ChoiceField)Fields[chRequestType]; } }
		public ChoiceField State { get { return (ChoiceField)Fields[chState]; } }
		public ChoiceField RhFactor { get { return (ChoiceField)Fields[chRhFactor]; } }
		public ChoiceField ISOAntitela { get { return (ChoiceField)Fields[chISOAntitela]; } }
		/// <summary>
		/// The new modifier hides same-named members inherited from the base. _1 is the initial
		/// state set in Initialize, and _2, together with at least one blood item, turns on the
		/// operation date and time checks.
		/// </summary>
		public static new class _State
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
		}
		/// <summary>
		/// _0 is the default set by Initialize. _1 makes InternalValidate require task type,
		/// diagnosis, colloids and anamnesis, and makes GenerateDataObject add the requisition
		/// number, task type, flags and operation date and time.
		/// </summary>
		public static new class _RequestType
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		public static new class _ISOAntitela
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;
			public const int _8 = 8;
			public const int _9 = 9;
			public const int _10 = 10;
		}
		public static new class _BloodGroup
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
		}
		public static new class _RhFactor
		{
			public const int _1 = 1;
			public const int _2 = 2;
		}
		#endregion Choices
		#region references
		/// <summary>
		/// Reference paths from which GetRequiredAttributes starts multi-step paths, such as Post
		/// to Division to Code.
		/// </summary>
		public static readonly StepString sipPost = new StepString(pPost);
		public static readonly StepString sipMovement = new StepString(pMovement);
		public static readonly StepString sipUsers = new StepString(pUsers);

		///<summary>
		/// Лечебное отделение
		///</summary>
		public POST Post { get { return (POST)Fields[pPost].Value; } set { Fields[pPost].Value = value; } }

		///<summary>
		/// Движение
		///</summary>
		public MOVEMENT Movement { get { return (MOVEMENT)Fields[pMovement].Value; } set { Fields[pMovement].Value = value; } }

		///<summary>
		/// Пользователи
		///</summary>
		public USERS Users { get { return (USERS)Fields[pUsers].Value; } set { Fields[pUsers].Value = value; } }
		#endregion references
		#region collections
		/// <summary>
		/// Collection paths; paths.GetCollection and the error for an empty reagent list use these
		/// as keys.
		/// </summary>
		public static readonly StepString sicBloodRequestItems = new StepString(cBloodRequestItems);
		public static readonly StepString sicMonoclonalAntibodyReagents = new StepString(cMonoclonalAntibodyReagents);

		/// <summary>
		/// Holds BLOOD_REQUEST_ITEM children, judging by the entity whose required attributes are
		/// nested under this collection.
		/// </summary>
		public ChildList BloodRequestItems { get { return (ChildList)Fields[cBloodRequestItems]; } }

		public ChildList MonoclonalAntibodyReagents { get { return (ChildList)Fields[cMonoclonalAntibodyReagents]; } }
		#endregion collections

		#region public static methods
		/// <summary>
		/// With no apartment, the global BaseObject registry supplies the object; otherwise the
		/// given apartment does. A bool argument binds to this overload, and any other value goes
		/// to the primary-key overload.
		/// </summary>
		public static TRANSFUSION_REQUEST GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (TRANSFUSION_REQUEST)BaseObject.GetInstance(_Entity, isNew);
			else
				return (TRANSFUSION_REQUEST)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Fetches an existing object by key, through the apartment when one is given, and casts it
		/// to this type.
		/// </summary>
		public static TRANSFUSION_REQUEST GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (TRANSFUSION_REQUEST)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (TRANSFUSION_REQUEST)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion public static methods

		public new const string ObjectDescription = "Заявка на переливание";
		/// <summary>
		/// Entity name every constructor and GetInstance call uses to find the object description.
		/// </summary>
		public new const string _Entity = "AKUZ.TRANSFUSION_REQUEST";
		#region fileds name
		/// <summary>
		/// These strings name the fields in the Fields table and are reused as keys in the
		/// DataObject built by GenerateDataObject, so renaming one also changes the exchange
		/// format.
		/// </summary>
		public const string aTransfusionRequestID = "TransfusionRequestID";
		public const string aForDivision = "ForDivision";
		public const string aRequisitionDate = "RequisitionDate";
		public const string aRequisitionNumber = "RequisitionNumber";
		public const string aTaskType = "TaskType";
		public const string aIsCito = "IsCito";
		public const string aOperationDate = "OperationDate";
		public const string aOperationTime = "OperationTime";
		public const string aMKBCode = "MKBCode";
		public const string aDiagnosis = "Diagnosis";
		public const string aCreationDate = "CreationDate";
		public const string aColloidsTransfusions = "ColloidsTransfusions";
		public const string aTransfusionAnamnes = "TransfusionAnamnes";
		public const string aNeedPhenotype = "NeedPhenotype";
		public const string aTextInformation = "TextInformation";
		public const string aPhenotype = "Phenotype";
		public const string chBloodGroup = "BloodGroup";
		public const string chRequestType = "RequestType";
		public const string chState = "State";
		public const string chRhFactor = "RhFactor";
		public const string chISOAntitela = "ISOAntitela";
		public const string pPost = "Post";
		public const string pMovement = "Movement";
		public const string pUsers = "Users";
		public const string cBloodRequestItems = "BloodRequestItems";
		public const string cMonoclonalAntibodyReagents = "MonoclonalAntibodyReagents";
		#endregion fileds name

		/// <summary>
		/// The base initializes first, and then these defaults are applied on top for a new
		/// request.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			ForDivision.Value = false;
			IsCito.Value = false;
			NeedPhenotype.Value = false;
			RequestType.Value = _RequestType._0;
			State.Value = _State._1;
			// CreationDate must be set before the next line takes its date part: a creation time
			// of 14:30 gives a requisition date at 00:00 of the same day.
			CreationDate.Value = LocalConfiguration.GetDateTime();
			RequisitionDate.Value = CreationDate.Date;
			// Post and user are taken from the current session in LocalConfiguration.
			Post = LocalConfiguration.CurrentPost;
			Users = LocalConfiguration.CurrentUser;
		}

		#region validate
		/// <summary>
		/// Starts from the base list and adds paths per context type. A context that is neither
		/// ValidationContext nor GenerateDataObjectContext gets the base list unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				paths.Add(sichRequestType);
				paths.Add(siaTaskType);
				paths.Add(sichState);
				paths.Add(siaDiagnosis);
				paths.Add(siaColloidsTransfusions);
				paths.Add(siaTransfusionAnamnes);
				paths.Add(siaOperationDate);
				paths.Add(siaOperationTime);
				// For a collection, the child entity's own required attributes, computed with the
				// same context, are nested under the collection path.
				paths.GetCollection(sicBloodRequestItems).Add(BaseObject.GetRequiredAttributes(BLOOD_REQUEST_ITEM._Entity, context));
				paths.GetCollection(sicMonoclonalAntibodyReagents).Add(BaseObject.GetRequiredAttributes(MONOCLONAL_ANTIBODY_REAGENT._Entity, context));
			}
			if (context is GenerateDataObjectContext)
			{
				paths.Add(siaCreationDate);
				paths.Add(siaRequisitionDate);
				paths.Add(siaMKBCode);
				paths.Add(siaDiagnosis);
				paths.Add(siaColloidsTransfusions);
				paths.Add(siaTransfusionAnamnes);
				paths.Add(siaNeedPhenotype);
				paths.Add(sichBloodGroup);
				paths.Add(sichRhFactor);
				paths.Add(sichRequestType);
				paths.Add(sichState);
				paths.Add(siaRequisitionNumber);
				paths.Add(siaTaskType);
				paths.Add(siaForDivision);
				paths.Add(siaIsCito);
				paths.Add(siaOperationDate);
				paths.Add(siaOperationTime);

				// These reach the division code and name and the worker's FIO that
				// GenerateDataObject reads through Post.
				paths.Add(new Path(sipPost, POST.sipDivision, DIVISION.siaCode));
				paths.Add(new Path(sipPost, POST.sipDivision, DIVISION.siaName));
				paths.Add(new Path(sipPost, POST.sipWorker, WORKER.siaFIO));

				paths.GetCollection(sicMonoclonalAntibodyReagents).Add(BaseObject.GetRequiredAttributes(MONOCLONAL_ANTIBODY_REAGENT._Entity, context));

				// Patient data reached through the movement's emergency event and ambulance card,
				// matching what FillDataObjectFromCard reads.
				paths.Add(new Path(sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaLastName));
				paths.Add(new Path(sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFirstName));
				paths.Add(new Path(sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaFatherName));
				paths.Add(new Path(sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.siaBirthday));
				paths.Add(new Path(sipMovement, MOVEMENT.sipEmergencyEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipSex, ENUMS.siaCode));
				// StepAs narrows the movement to CHILD_REGISTRATION, so its child number, birth
				// date and sex can be loaded when the movement is of that type.
				paths.Add(new Path(sipMovement, new StepAs(CHILD_REGISTRATION._Entity), CHILD_REGISTRATION.sichChildNumber));
				paths.Add(new Path(sipMovement, new StepAs(CHILD_REGISTRATION._Entity), CHILD_REGISTRATION.siaDataBurn));
				paths.Add(new Path(sipMovement, new StepAs(CHILD_REGISTRATION._Entity), CHILD_REGISTRATION.sipSex, ENUMS.siaCode));
				paths.Add(new Path(sipMovement, MOVEMENT.sipDivision, DIVISION.siaCode));
				paths.Add(new Path(sipMovement, MOVEMENT.siaMkb));
				paths.Add(new Path(sipMovement, MOVEMENT.siaMedCardNumber));
				paths.Add(new Path(sipMovement, MOVEMENT.siaCreationDateTime));
			}
			return paths;
		}

		/// <summary>
		/// Adds entity-specific checks to the base errors. Each error is stored under this object
		/// and the path of the offending field.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);

			// The reagent list is required: an empty list gets one error on the collection itself,
			// and a non-empty one is validated through base.Validate.
			if (MonoclonalAntibodyReagents.Count == 0)
				errors[this, sicMonoclonalAntibodyReagents] = "Обязательное поле";
			else
				base.Validate(context, sicMonoclonalAntibodyReagents, errors);

			// The text fields are checked only for request type _1; for _0, only the reagent rule
			// applies.
			if (RequestType.Value == _RequestType._1)
			{
				if (TaskType.IsEmpty)
					errors[this, siaTaskType] = "Обязательное поле";
				if (Diagnosis.IsEmpty)
					errors[this, siaDiagnosis] = "Обязательное поле";
				if (ColloidsTransfusions.IsEmpty)
					errors[this, siaColloidsTransfusions] = "Обязательное поле";
				if (TransfusionAnamnes.IsEmpty)
					errors[this, siaTransfusionAnamnes] = "Обязательное поле";
				// Operation date, operation time and the blood items are checked only in state _2
				// with at least one item; with no items, all three checks are skipped.
				if (State.Value == _State._2 && BloodRequestItems.Count > 0)
				{
					if (OperationTime.IsNull)
						errors[this, siaOperationTime] = "Обязательное поле";
					if (OperationDate.IsNull)
						errors[this, siaOperationDate] = "Обязательное поле";
					base.Validate(context, sicBloodRequestItems, errors);
				}
			}
			return errors;
		}

		#endregion validate


		/// <summary>
		/// Adds no commands for this entity and leaves the collection as passed.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{ }

		#region IGenerateDataObject
		/// <summary>
		/// Reuses GetRequiredAttributes with the generation context, so the generation paths are
		/// kept in one place.
		/// </summary>
		public PathsCollection GetAttributesForGeneration()
		{
			return GetRequiredAttributes(new GenerateDataObjectContext());
		}

		/// <summary>
		/// For removal, the result carries only the ID, the request type and DeleteItem = 1, and
		/// returns early. Otherwise it adds recipient, division, reagents, dates, texts and codes.
		/// </summary>
		public DataObject GenerateDataObject(bool forRemove)
		{
			DataObject result = DataObject.GetNewInstance("Transfusion");
			result.SetGuid(aTransfusionRequestID, TransfusionRequestID.Value);
			result.SetInt(chRequestType, RequestType.Value);

			if (forRemove)
			{
				result.SetInt("DeleteItem", 1);
				return result;
			}

			// The recipient block is filled from the linked movement.
			FillDataObjectFromCard(result.SetDataObject("Recipient"), Movement);
			DataObject dao = result.SetDataObject("Division");
			dao.SetString("Code", Post.Division.Code.Value);
			dao.SetString("Name", Post.Division.Name.Value);
			// The reagent list is written only when there is at least one reagent, so an empty
			// collection leaves no key.
			if (MonoclonalAntibodyReagents.Count > 0)
			{
				DataObjectList lst = result.SetList(cMonoclonalAntibodyReagents);
				foreach (MONOCLONAL_ANTIBODY_REAGENT mar in MonoclonalAntibodyReagents)
				{
					DataObject r = mar.GenerateDataObject(false);
					// Each reagent builds its own DataObject, and a new list entry named after it
					// receives that content through MergeFrom.
					lst.Add(r.Name).MergeFrom(r, true);
				}
			}
			result.SetDateTime(aCreationDate, CreationDate.Value);
			result.SetDateTime(aRequisitionDate, RequisitionDate.Value);
			result.SetString(aMKBCode, MKBCode.Value);
			result.SetString(aDiagnosis, Diagnosis.Value);
			result.SetString(aColloidsTransfusions, ColloidsTransfusions.Value);
			result.SetString(aTransfusionAnamnes, TransfusionAnamnes.Value);
			// Booleans are sent as integers: true gives 1 and false gives 0.
			result.SetInt(aNeedPhenotype, NeedPhenotype.Value ? 1 : 0);
			result.SetInt(chBloodGroup, BloodGroup.Value);
			result.SetInt(chRhFactor, RhFactor.Value);
			result.SetInt(chState, State.Value);
			result.SetString("Doctor", Post.Worker.FIO.Value);

			// Fields specific to request type _1. Operation date and time are written only when
			// set, so null values leave their keys absent.
			if (RequestType.Value == _RequestType._1)
			{
				result.SetString(aRequisitionNumber, RequisitionNumber.Value);
				result.SetString(aTaskType, TaskType.Value);
				result.SetInt(aForDivision, ForDivision.Value ? 1 : 0);
				result.SetInt(aIsCito, IsCito.Value ? 1 : 0);
				if (!OperationDate.IsNull)
				result.SetDateTime(aOperationDate, OperationDate.Value);
				if (!OperationTime.IsNull)
				result.SetDateTime(aOperationTime, OperationTime.Value);
			}
			return result;
		}

		/// <summary>
		/// Writes patient and card data into dO. A MOVEMENT contributes its medical card number and
		/// creation year; any other object is cast to AMBULANCE_CARD and contributes its number and
		/// creation year. A null last or first name is sent as an empty string, while a missing
		/// patronymic leaves its key out.
		/// </summary>
		public static void FillDataObjectFromCard(DataObject dO, BaseObject obj)
		{
			if (obj is MOVEMENT)
			{
				MOVEMENT movement = (MOVEMENT)obj;
				dO.SetInt("MedCardNumber", movement.MedCardNumber.Value);
				dO.SetInt("Year", movement.CreationDateTime.Year);
				if (!movement.EmergencyEvent.AmbulanceCard.Patient.LastName.IsNull)
					dO.SetString("LastName", movement.EmergencyEvent.AmbulanceCard.Patient.LastName.Value);
				else
					dO.SetString("LastName", string.Empty);
				if (!movement.EmergencyEvent.AmbulanceCard.Patient.FirstName.IsNull)
					dO.SetString("FirstName", movement.EmergencyEvent.AmbulanceCard.Patient.FirstName.Value);
				else
					dO.SetString("FirstName", string.Empty);
				if (!movement.EmergencyEvent.AmbulanceCard.Patient.FatherName.IsNull)
					dO.SetString("FatherName", movement.EmergencyEvent.AmbulanceCard.Patient.FatherName.Value);

				// The as-cast is non-null only when the movement is a CHILD_REGISTRATION; in that
				// case the child's number, birth date and sex are written instead of the
				// patient's.
				CHILD_REGISTRATION chRegistration = obj as CHILD_REGISTRATION;
				if (chRegistration != null)
				{
					dO.SetInt("Child", chRegistration.ChildNumber.Value);
					dO.SetDateTime("Birthday", chRegistration.DataBurn.Value);
					dO.SetInt("Sex", chRegistration.Sex.Code.Value);
				}
				else
				{
					dO.SetDateTime("Birthday", movement.EmergencyEvent.AmbulanceCard.Patient.Birthday.Value);
					dO.SetInt("Sex", movement.EmergencyEvent.AmbulanceCard.Patient.Sex.Code.Value);
				}
				dO.SetString("Division", movement.Division.Code.Value);
				// The movement's MKB code is written only when non-empty, under the same key the
				// request uses for its own MKB code.
				if (!movement.Mkb.IsEmpty)
					dO.SetString(TRANSFUSION_REQUEST.aMKBCode, movement.Mkb.Value);
			}
			else
			{
				AMBULANCE_CARD ambCard = (AMBULANCE_CARD)obj;
				dO.SetInt("Year", ambCard.CreationDateTime.Year);
				dO.SetString("AmbulanceCard", ambCard.Number.Value);
				dO.SetString("LastName", ambCard.Patient.LastName.IsNull ? string.Empty : ambCard.Patient.LastName.Value);
				dO.SetString("FirstName", ambCard.Patient.FirstName.IsNull ? string.Empty : ambCard.Patient.FirstName.Value);
				if (!ambCard.Patient.FatherName.IsEmpty)
					dO.SetString("FatherName", ambCard.Patient.FatherName.Value);
				dO.SetDateTime("Birthday", ambCard.Patient.Birthday.Value);
				dO.SetInt("Sex", ambCard.Patient.Sex.Code.Value);
			}
		}
		#endregion IGenerateDataObject


	}


	/// <summary>
	/// Marker context with no members; GetRequiredAttributes tests for this type to return the
	/// generation paths.
	/// </summary>
	internal class GenerateDataObjectContext : RequiredAttributeContext
	{}
}
