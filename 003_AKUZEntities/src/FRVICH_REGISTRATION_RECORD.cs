/*
 * Represents a registration record as a typed layer over the inherited Fields collection, linking
 * a patient reference to lists of dependent records. Scalar keys return field objects, reference
 * keys read and write the related entity through the entry's Value, and child keys return lists,
 * among them the recipes that point back here. One choice field, DeptId, has its values listed as
 * integer constants in _DeptId. GetInstance creates or loads instances globally or inside an
 * Apartment, KernelGetObject lets BaseObject code produce this concrete type, and Initialize sets
 * defaults for two flags.
 */
namespace AKUZ.Entities
{
	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Description;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Регистрационная запись ФРВИЧ
	/// </summary>
	[Serializable()]
	public class FRVICH_REGISTRATION_RECORD : AKUZDataObject
	{
		#region Constants

		/// <summary>
		/// Keys with the a prefix name scalar entries in Fields, matched by exact string. Being
		/// public const, they are compiled into calling assemblies, which must be rebuilt if a
		/// value changes.
		/// </summary>
		public const string aFrvichRegistrationRecordID = "FrvichRegistrationRecordID"; 
		public const string aRegistryNumber = "RegistryNumber"; 
		public const string aEpidCode = "EpidCode"; 
		public const string aPolicSerial = "PolicSerial"; 
		public const string aPolicNumber = "PolicNumber"; 
		public const string aApprovedDate = "ApprovedDate"; 
		public const string aTub = "Tub"; 
		public const string aTubDate = "TubDate"; 
		public const string aIncludeDate = "IncludeDate"; 
		public const string aExcludeDate = "ExcludeDate"; 
		public const string aAutopsy = "Autopsy"; 
		public const string aNewborn = "Newborn"; 
		public const string aIsNewObj = "IsNewObj"; 
		public const string aTubMkb = "TubMkb"; 
		/// <summary>
		/// The ch prefix marks the single choice-field key; DeptId is read as a ChoiceField whose
		/// values are listed in _DeptId.
		/// </summary>
		public const string chDeptId = "DeptId"; 
		/// <summary>
		/// The p keys name entries whose Value holds a related entity, among them FrvichPatient,
		/// the patient reference of this record.
		/// </summary>
		public const string pFrvichPatient = "FrvichPatient";
		public const string pMoId = "MoId";
		public const string pPolicTypeId = "PolicTypeId";
		public const string pImcCode = "ImcCode";
		public const string pTubMkbAsMkb308 = "TubMkbAsMkb308";
		public const string pTubDetectMethodId = "TubDetectMethodId";
		public const string pTubDispGroupId = "TubDispGroupId";
		public const string pTubContactTypeId = "TubContactTypeId";
		public const string pTubDetectPlaceId = "TubDetectPlaceId";
		public const string pTubBactExcretion = "TubBactExcretion";
		public const string pTubDetectCurcId = "TubDetectCurcId";
		public const string pTubMultidrugResistenceId = "TubMultidrugResistenceId";
		public const string pExcludeReasonId = "ExcludeReasonId";
		public const string pDeathReason = "DeathReason";
		public const string pBeginningMoId = "BeginningMoId";
		public const string pDisabilityGroupId = "DisabilityGroupId";
		public const string pFrvichNewbornData = "FrvichNewbornData";
		/// <summary>
		/// FrvichHivEpid has its own l prefix, yet its property reads and writes Value exactly like
		/// the p references.
		/// </summary>
		public const string lFrvichHivEpid = "FrvichHivEpid";
		/// <summary>
		/// The c keys name child lists; FrvichRecipes is the list side of the link that
		/// FRVICH_RECIPE holds in its FrvichRegistrationRecord reference.
		/// </summary>
		public const string cFrvichRevealedPathologys = "FrvichRevealedPathologys";
		public const string cFrvichDeseases = "FrvichDeseases";
		public const string cFrvichContingents = "FrvichContingents";
		public const string cFrvichHivExams = "FrvichHivExams";
		public const string cFrvichHivAddresss = "FrvichHivAddresss";
		public const string cFrvichHivDisps = "FrvichHivDisps";
		public const string cFrvichHivAvrts = "FrvichHivAvrts";
		public const string cFrvichRecipes = "FrvichRecipes";
		public const string ObjectDescription = "Регистрационная запись ФРВИЧ";
		/// <summary>
		/// Same text as the literal the public constructor passes to the base; if the two diverged,
		/// the constructor and GetInstance would name different entities.
		/// </summary>
		public const string _Entity = "AKUZ.FRVICH_REGISTRATION_RECORD";

		#endregion


		#region Constructors

		/// <summary>
		/// Protected constructors forward unchanged to the base; the data-name one is what the
		/// parameterless KernelGetObject calls.
		/// </summary>
		protected FRVICH_REGISTRATION_RECORD(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Used by the three-argument KernelGetObject to build an instance for a description,
		/// apartment and primary key.
		/// </summary>
		protected FRVICH_REGISTRATION_RECORD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Serialization constructor: state is restored from SerializationInfo entirely by the
		/// base.
		/// </summary>
		protected FRVICH_REGISTRATION_RECORD(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion Constructors

		public FRVICH_REGISTRATION_RECORD() : base("AKUZ.FRVICH_REGISTRATION_RECORD")
		{
			 
		}
		
		/// <summary>
		/// Lets code holding only a BaseObject obtain a new FRVICH_REGISTRATION_RECORD for a given
		/// description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new FRVICH_REGISTRATION_RECORD(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Reuses this object's DataName, not the fixed entity string, so the new instance
			// carries over the current data name.
			return new FRVICH_REGISTRATION_RECORD(DataName);
		}
		
		#region Public readonly properties


		/// <summary>
		/// Уникальный идентификатор записи
		/// </summary>
		public GuidField FrvichRegistrationRecordID
		{
			get
			{
				// Each scalar accessor casts the entry found under its key; a field of another
				// class there throws InvalidCastException rather than yielding null.
				return (GuidField)Fields[aFrvichRegistrationRecordID];
			}
		}
		/// <summary>
		/// Код в регистре
		/// </summary>
		public StringField RegistryNumber
		{
			get
			{
				return (StringField)Fields[aRegistryNumber];
			}
		}
		public StringField EpidCode
		{
			get
			{
				// EpidCode is a plain string entry with no matching reference property in this
				// class.
				return (StringField)Fields[aEpidCode];
			}
		}
		/// <summary>
		/// Серия полиса ОМС
		/// </summary>
		public StringField PolicSerial
		{
			get
			{
				return (StringField)Fields[aPolicSerial];
			}
		}
		/// <summary>
		/// Номер полиса ОМС
		/// </summary>
		public StringField PolicNumber
		{
			get
			{
				return (StringField)Fields[aPolicNumber];
			}
		}
		/// <summary>
		/// Дата утверждения карты в регистре ФРВИЧ
		/// </summary>
		public DateTimeField ApprovedDate
		{
			get
			{
				return (DateTimeField)Fields[aApprovedDate];
			}
		}
		/// <summary>
		/// Признак наличия Туб у ВИЧ-инфицированного
		/// </summary>
		public BoolField Tub
		{
			get
			{
				// Unlike Newborn, Tub gets no default in Initialize, so its starting value is
				// whatever the base initialisation leaves.
				return (BoolField)Fields[aTub];
			}
		}
		/// <summary>
		/// Дата заболевания / выставления основного диагноза ТУБ
		/// </summary>
		public DateTimeField TubDate
		{
			get
			{
				return (DateTimeField)Fields[aTubDate];
			}
		}
		/// <summary>
		/// Дата включения в регистр
		/// </summary>
		public DateTimeField IncludeDate
		{
			get
			{
				return (DateTimeField)Fields[aIncludeDate];
			}
		}
		/// <summary>
		/// Дата исключения из регистра
		/// </summary>
		public DateTimeField ExcludeDate
		{
			get
			{
				return (DateTimeField)Fields[aExcludeDate];
			}
		}
		/// <summary>
		/// Вскрытие
		/// </summary>
		public BoolField Autopsy
		{
			get
			{
				return (BoolField)Fields[aAutopsy];
			}
		}
		/// <summary>
		/// Новорожденный
		/// </summary>
		public BoolField Newborn
		{
			get
			{
				// Initialize sets this to false for each new object; FrvichNewbornData is a
				// separate reference, and nothing here ties the flag to it.
				return (BoolField)Fields[aNewborn];
			}
		}
		public BoolField IsNewObj
		{
			get
			{
				return (BoolField)Fields[aIsNewObj];
			}
		}
		/// <summary>
		/// Код основного Туб
		/// </summary>
		public StringField TubMkb
		{
			get
			{
				// TubMkb holds the code as text while TubMkbAsMkb308 holds the referenced entity
				// under its own key; neither property writes the other.
				return (StringField)Fields[aTubMkb];
			}
		}
		/// <summary>
		/// Подразделения с ИФ
		/// </summary>
		public ChoiceField DeptId
		{
			get
			{
				// The entry is returned as a ChoiceField with no setter; its listed values are the
				// integers in _DeptId.
				return (ChoiceField)Fields[chDeptId];
			}
		}
		public FRVICH_PATIENT FrvichPatient
		{
			get
			{
				// A null Value casts to null without error, so an unset patient reference returns
				// null; an object of another type in the entry makes the cast throw.
				return (FRVICH_PATIENT)Fields[pFrvichPatient].Value;
			}
			set
			{
				Fields[pFrvichPatient].Value = value;
			}
		}
		/// <summary>
		/// Код ЛПУ
		/// </summary>
		public EHR.Entities.EHR_RUS_MDR308 MoId
		{
			get
			{
				// Here MoId is the MDR308 reference itself, whereas in FRVICH_RECIPE the same name
				// is a string field with a separate MoIdAsMdr308 reference, so code handling both
				// types cannot treat MoId alike.
				return (EHR.Entities.EHR_RUS_MDR308)Fields[pMoId].Value;
			}
			set
			{
				Fields[pMoId].Value = value;
			}
		}
		/// <summary>
		/// Тип полиса ОМС
		/// </summary>
		public EHR.Entities.EHR_RUS_F0VQ1LMPM7 PolicTypeId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_F0VQ1LMPM7)Fields[pPolicTypeId].Value;
			}
			set
			{
				Fields[pPolicTypeId].Value = value;
			}
		}
		/// <summary>
		/// Код страховой компании
		/// </summary>
		public EHR.Entities.EHR_RUS_MDN366 ImcCode
		{
			get
			{
				return (EHR.Entities.EHR_RUS_MDN366)Fields[pImcCode].Value;
			}
			set
			{
				Fields[pImcCode].Value = value;
			}
		}
		/// <summary>
		/// Код основного туб-диагноза
		/// </summary>
		public EHR.Entities.EHR_RUS_MKB308 TubMkbAsMkb308
		{
			get
			{
				return (EHR.Entities.EHR_RUS_MKB308)Fields[pTubMkbAsMkb308].Value;
			}
			set
			{
				Fields[pTubMkbAsMkb308].Value = value;
			}
		}
		/// <summary>
		/// Метод выявления
		/// </summary>
		public EHR.Entities.EHR_RUS_HVD492 TubDetectMethodId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_HVD492)Fields[pTubDetectMethodId].Value;
			}
			set
			{
				Fields[pTubDetectMethodId].Value = value;
			}
		}
		/// <summary>
		/// Группа диспансерного учета
		/// </summary>
		public EHR.Entities.EHR_RUS_FO7KEQ1PGQ TubDispGroupId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_FO7KEQ1PGQ)Fields[pTubDispGroupId].Value;
			}
			set
			{
				Fields[pTubDispGroupId].Value = value;
			}
		}
		/// <summary>
		/// Контакт по туберкулезу
		/// </summary>
		public EHR.Entities.EHR_RUS_HVC195 TubContactTypeId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_HVC195)Fields[pTubContactTypeId].Value;
			}
			set
			{
				Fields[pTubContactTypeId].Value = value;
			}
		}
		/// <summary>
		/// Место выявления ТБ
		/// </summary>
		public EHR.Entities.EHR_RUS_731J0I64LG TubDetectPlaceId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_731J0I64LG)Fields[pTubDetectPlaceId].Value;
			}
			set
			{
				Fields[pTubDetectPlaceId].Value = value;
			}
		}
		/// <summary>
		/// Бактериовыделение
		/// </summary>
		public EHR.Entities.EHR_RUS_HVC492 TubBactExcretion
		{
			get
			{
				return (EHR.Entities.EHR_RUS_HVC492)Fields[pTubBactExcretion].Value;
			}
			set
			{
				Fields[pTubBactExcretion].Value = value;
			}
		}
		/// <summary>
		/// Метод выявления бактериовыделения
		/// </summary>
		public EHR.Entities.EHR_RUS_BRJJ8I9DL6 TubDetectCurcId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_BRJJ8I9DL6)Fields[pTubDetectCurcId].Value;
			}
			set
			{
				Fields[pTubDetectCurcId].Value = value;
			}
		}
		/// <summary>
		/// Множественная резистентность
		/// </summary>
		public EHR.Entities.EHR_RUS_MQ2C7QITGS TubMultidrugResistenceId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_MQ2C7QITGS)Fields[pTubMultidrugResistenceId].Value;
			}
			set
			{
				Fields[pTubMultidrugResistenceId].Value = value;
			}
		}
		/// <summary>
		/// Причина исключения из мониторинга
		/// </summary>
		public EHR.Entities.EHR_RUS_HVX390 ExcludeReasonId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_HVX390)Fields[pExcludeReasonId].Value;
			}
			set
			{
				Fields[pExcludeReasonId].Value = value;
			}
		}
		/// <summary>
		/// Причины смерти
		/// </summary>
		public EHR.Entities.EHR_RUS_O3A5UJM2QR DeathReason
		{
			get
			{
				return (EHR.Entities.EHR_RUS_O3A5UJM2QR)Fields[pDeathReason].Value;
			}
			set
			{
				Fields[pDeathReason].Value = value;
			}
		}
		/// <summary>
		/// Код МО, в котором произведено первое обращение, подтвержденное ВИЧ
		/// </summary>
		public EHR.Entities.EHR_RUS_MDR308 BeginningMoId
		{
			get
			{
				// Same entity type as MoId, read from a different key, so the two can refer to
				// different organisations.
				return (EHR.Entities.EHR_RUS_MDR308)Fields[pBeginningMoId].Value;
			}
			set
			{
				Fields[pBeginningMoId].Value = value;
			}
		}
		/// <summary>
		/// Группа инвалидности
		/// </summary>
		public EHR.Entities.EHR_RUS_SK0367 DisabilityGroupId
		{
			get
			{
				return (EHR.Entities.EHR_RUS_SK0367)Fields[pDisabilityGroupId].Value;
			}
			set
			{
				Fields[pDisabilityGroupId].Value = value;
			}
		}
		/// <summary>
		/// Данные по новорожденному, рожденному ВИЧ-инфицированной матерью
		/// </summary>
		public FRVICH_NEWBORN_DATA FrvichNewbornData
		{
			get
			{
				// Setting this reference does not change the Newborn flag; this class keeps the
				// two independently.
				return (FRVICH_NEWBORN_DATA)Fields[pFrvichNewbornData].Value;
			}
			set
			{
				Fields[pFrvichNewbornData].Value = value;
			}
		}
		/// <summary>
		/// Эпид. данные по ВИЧ
		/// </summary>
		public FRVICH_HIV_EPID FrvichHivEpid
		{
			get
			{
				// Stored under the l-prefixed key but otherwise handled like every other
				// reference: cast on read, assigned to Value on write.
				return (FRVICH_HIV_EPID)Fields[lFrvichHivEpid].Value;
			}
			set
			{
				Fields[lFrvichHivEpid].Value = value;
			}
		}
		/// <summary>
		/// Выявленная патология (FRVICH_REVEALED_PATHOLOGY)
		/// </summary>
		public ChildList FrvichRevealedPathologys
		{
			get
			{
				// Child lists are returned as the field entries themselves with no setters, so
				// none of the list objects can be replaced through these properties.
				return (ChildList)Fields[cFrvichRevealedPathologys];
			}
		}
		/// <summary>
		/// Фиксируемые заболевания (регистр ФРВИЧ) (FRVICH_DESEASE)
		/// </summary>
		public ChildList FrvichDeseases
		{
			get
			{
				return (ChildList)Fields[cFrvichDeseases];
			}
		}
		/// <summary>
		/// Контингенты ФРВИЧ (FRVICH_CONTINGENT)
		/// </summary>
		public ChildList FrvichContingents
		{
			get
			{
				return (ChildList)Fields[cFrvichContingents];
			}
		}
		/// <summary>
		/// Выполнение обследований (FRVICH_HIV_EXAM)
		/// </summary>
		public ChildList FrvichHivExams
		{
			get
			{
				return (ChildList)Fields[cFrvichHivExams];
			}
		}
		/// <summary>
		/// Изменения места проживания пациента (FRVICH_HIV_ADDRESS)
		/// </summary>
		public ChildList FrvichHivAddresss
		{
			get
			{
				return (ChildList)Fields[cFrvichHivAddresss];
			}
		}
		/// <summary>
		/// Амбулаторное диспансерное наблюдение (FRVICH_HIV_DISP)
		/// </summary>
		public ChildList FrvichHivDisps
		{
			get
			{
				return (ChildList)Fields[cFrvichHivDisps];
			}
		}
		public ChildList FrvichHivAvrts
		{
			get
			{
				return (ChildList)Fields[cFrvichHivAvrts];
			}
		}
		/// <summary>
		/// Рецепт ФРВИЧ (FRVICH_RECIPE)
		/// </summary>
		public ChildList FrvichRecipes
		{
			get
			{
				// FRVICH_RECIPE carries the opposite link in its FrvichRegistrationRecord
				// reference.
				return (ChildList)Fields[cFrvichRecipes];
			}
		}

		#endregion
		#region Public static methods

		/// <summary>
		/// GetInstance() with no arguments binds here with isNew = true. A null apartment goes to
		/// the inherited static lookup by entity name, and any other apartment supplies the object
		/// itself; either result is cast, so a returned object of another type throws.
		/// </summary>
		public new static FRVICH_REGISTRATION_RECORD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRVICH_REGISTRATION_RECORD)GetInstance(_Entity, isNew);
			return (FRVICH_REGISTRATION_RECORD)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Primary-key overload. A literal null binds here since it cannot convert to bool, while
		/// GetInstance(false) goes to the overload above, so a boolean key has to be passed as an
		/// object.
		/// </summary>
		public new static FRVICH_REGISTRATION_RECORD GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRVICH_REGISTRATION_RECORD)GetInstance(_Entity, primaryKey);
			return (FRVICH_REGISTRATION_RECORD)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion Public static methods
		#region Protected methods
			
		protected override void Initialize()
		{
			// Base initialisation comes first and the defaults after it, so IsNewObj ends up true
			// and Newborn false whatever the base step assigned; Tub and Autopsy are left as the
			// base set them.
			base.Initialize();
			this.IsNewObj.Value = true;
			this.Newborn.Value = false;
		}		
		#endregion Protected methods
		#region ChoiceFieldValue
		/// <summary>
		/// The values are Int32 constants, so they are copied into calling code at compile time,
		/// and a changed value only reaches callers after they are rebuilt.
		/// </summary>
		public static class _DeptId
		{
			 public const Int32 _1 = 1;
			 public const Int32 _2 = 2;
			 public const Int32 _3 = 3;
			 public const Int32 _4 = 4;
		}
				 
		#endregion ChoiceFieldValue
		#region Referential Integrity
		#region StepInfo
		/// <summary>
		/// Scalar and choice step strings repeat the field names as literals instead of using the a
		/// and ch constants, so changing a constant leaves its step string on the old name.
		/// </summary>
		public static readonly StepString siaFrvichRegistrationRecordID = new StepString("FrvichRegistrationRecordID");
		public static readonly StepString siaRegistryNumber = new StepString("RegistryNumber");
		public static readonly StepString siaEpidCode = new StepString("EpidCode");
		public static readonly StepString siaPolicSerial = new StepString("PolicSerial");
		public static readonly StepString siaPolicNumber = new StepString("PolicNumber");
		public static readonly StepString siaApprovedDate = new StepString("ApprovedDate");
		public static readonly StepString siaTub = new StepString("Tub");
		public static readonly StepString siaTubDate = new StepString("TubDate");
		public static readonly StepString siaIncludeDate = new StepString("IncludeDate");
		public static readonly StepString siaExcludeDate = new StepString("ExcludeDate");
		public static readonly StepString siaAutopsy = new StepString("Autopsy");
		public static readonly StepString siaNewborn = new StepString("Newborn");
		public static readonly StepString siaIsNewObj = new StepString("IsNewObj");
		public static readonly StepString siaTubMkb = new StepString("TubMkb");
		public static readonly StepString sichDeptId = new StepString("DeptId");
		/// <summary>
		/// Reference, l and child step strings are built from their constants and follow any change
		/// to them.
		/// </summary>
		public static readonly StepString sipFrvichPatient = new StepString(pFrvichPatient );
		public static readonly StepString sipMoId = new StepString(pMoId);
		public static readonly StepString sipPolicTypeId = new StepString(pPolicTypeId);
		public static readonly StepString sipImcCode = new StepString(pImcCode);
		public static readonly StepString sipTubMkbAsMkb308 = new StepString(pTubMkbAsMkb308);
		public static readonly StepString sipTubDetectMethodId = new StepString(pTubDetectMethodId);
		public static readonly StepString sipTubDispGroupId = new StepString(pTubDispGroupId);
		public static readonly StepString sipTubContactTypeId = new StepString(pTubContactTypeId);
		public static readonly StepString sipTubDetectPlaceId = new StepString(pTubDetectPlaceId);
		public static readonly StepString sipTubBactExcretion = new StepString(pTubBactExcretion);
		public static readonly StepString sipTubDetectCurcId = new StepString(pTubDetectCurcId);
		public static readonly StepString sipTubMultidrugResistenceId = new StepString(pTubMultidrugResistenceId);
		public static readonly StepString sipExcludeReasonId = new StepString(pExcludeReasonId);
		public static readonly StepString sipDeathReason = new StepString(pDeathReason);
		public static readonly StepString sipBeginningMoId = new StepString(pBeginningMoId);
		public static readonly StepString sipDisabilityGroupId = new StepString(pDisabilityGroupId);
		public static readonly StepString sipFrvichNewbornData = new StepString(pFrvichNewbornData );
		public static readonly StepString silFrvichHivEpid = new StepString(lFrvichHivEpid);
		public static readonly StepString sicFrvichRevealedPathologys = new StepString(cFrvichRevealedPathologys);
		public static readonly StepString sicFrvichDeseases = new StepString(cFrvichDeseases);
		public static readonly StepString sicFrvichContingents = new StepString(cFrvichContingents);
		public static readonly StepString sicFrvichHivExams = new StepString(cFrvichHivExams);
		public static readonly StepString sicFrvichHivAddresss = new StepString(cFrvichHivAddresss);
		public static readonly StepString sicFrvichHivDisps = new StepString(cFrvichHivDisps);
		public static readonly StepString sicFrvichHivAvrts = new StepString(cFrvichHivAvrts);
		public static readonly StepString sicFrvichRecipes = new StepString(cFrvichRecipes);

		#endregion StepInfo
		#endregion Referential Integrity
	}
}
