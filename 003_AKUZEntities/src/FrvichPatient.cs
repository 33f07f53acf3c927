/*
 * Maps a patient record onto named fields of the base data object; the FRVICH_PATIENT_COMMON,
 * FRVICH_PATIENT_DOCUMENT and FRVICH_PATIENT_RELATIVE entities point to it through their
 * FrvichPatient properties. Besides string, date, Guid and bool attributes, it holds a ChoiceField
 * for Gender, references to four EHR entities, an AMBULANCE_CARD and a FRVICH_REGISTRATION_RECORD,
 * and two ChildList fields, Relatives and Documents. All lookups go through the base Fields
 * collection, keyed by the constants at the top. Instances come from the GetInstance overloads,
 * and Initialize sets IsNewObj to true.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
namespace AKUZ.Entities {
	[Serializable]
	//Пациент ФРВИЧ
	public class FRVICH_PATIENT : AKUZDataObject {
	    public const string aFrvichPatientID = "FrvichPatientID";
	    public const string aSnils = "Snils";
	    public const string aFirstName = "FirstName";
	    public const string aLastName = "LastName";
	    public const string aPatronymic = "Patronymic";
	    public const string aBirthDate = "BirthDate";
	    public const string aBirthLastName = "BirthLastName";
	    public const string aBirthPlace = "BirthPlace";
	    public const string aWorkPlace = "WorkPlace";
	    public const string aIsNewObj = "IsNewObj";
	    /// <summary>
	    /// In this class the prefixes follow the property kinds: a for attribute fields, ch for the
	    /// ChoiceField, p and l for object references with get and set, and c for ChildList fields.
	    /// </summary>
	    public const string chGender = "Gender";
	    public const string pSocStatusId = "SocStatusId";
	    public const string pDecreedGroupId = "DecreedGroupId";
	    public const string pCitizenShipId = "CitizenShipId";
	    public const string pNoresidentStatusId = "NoresidentStatusId";
	    public const string pAmbulanceCard = "AmbulanceCard";
	    /// <summary>
	    /// FrvichRegistrationRecord uses an l prefix, yet it is read and written exactly like the p
	    /// references, by casting and assigning the field's Value.
	    /// </summary>
	    public const string lFrvichRegistrationRecord = "FrvichRegistrationRecord";
	    /// <summary>
	    /// Relatives and Documents name ChildList fields; FRVICH_PATIENT_RELATIVE and
	    /// FRVICH_PATIENT_DOCUMENT each carry a FrvichPatient reference to this type, and nothing
	    /// in this class links those references to the lists.
	    /// </summary>
	    public const string cRelatives = "Relatives";
	    public const string cDocuments = "Documents";
	    public const string ObjectDescription = "Пациент ФРВИЧ";
    	public const string _Entity = "AKUZ.FRVICH_PATIENT";

		#region Constructors
		public FRVICH_PATIENT() : base(_Entity) {}

		/// <summary>
		/// Конструктор для порождения в памяти, 
		/// используется в фабричном методе
		/// </summary>
		protected FRVICH_PATIENT(string DataName) : base(DataName) {}

		/// <summary>
		/// Конструктор получения существующего в БД объекта
		/// </summary>
		protected FRVICH_PATIENT (IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Конструктор для десериализации
		/// </summary>
		protected FRVICH_PATIENT(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Только для внутреннего использования KernelFactory.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,
			object pkValue) { return new FRVICH_PATIENT(od, apartment, pkValue); }

		/// <summary>
		/// Только для внутреннего использования KernelFactory.
		/// </summary>
		protected override BaseObject KernelGetObject() { return new FRVICH_PATIENT(DataName); }

    #endregion
    #region Static Selectors
    
    public static readonly StepString siaFrvichPatientID = new StepString(aFrvichPatientID);
    public static readonly StepString siaSnils = new StepString(aSnils);
    public static readonly StepString siaFirstName = new StepString(aFirstName);
    public static readonly StepString siaLastName = new StepString(aLastName);
    public static readonly StepString siaPatronymic = new StepString(aPatronymic);
    public static readonly StepString siaBirthDate = new StepString(aBirthDate);
    public static readonly StepString siaBirthLastName = new StepString(aBirthLastName);
    public static readonly StepString siaBirthPlace = new StepString(aBirthPlace);
    public static readonly StepString siaWorkPlace = new StepString(aWorkPlace);
    public static readonly StepString siaIsNewObj = new StepString(aIsNewObj);
    public static readonly StepString sichGender = new StepString(chGender);
    public static readonly StepString sipSocStatusId = new StepString(pSocStatusId);
    public static readonly StepString sipDecreedGroupId = new StepString(pDecreedGroupId);
    public static readonly StepString sipCitizenShipId = new StepString(pCitizenShipId);
    public static readonly StepString sipNoresidentStatusId = new StepString(pNoresidentStatusId);
    public static readonly StepString sipAmbulanceCard = new StepString(pAmbulanceCard);
    public static readonly StepString silFrvichRegistrationRecord = new StepString(lFrvichRegistrationRecord);
    public static readonly StepString sicRelatives = new StepString(cRelatives);
    public static readonly StepString sicDocuments = new StepString(cDocuments);
    #endregion
    #region Static Fields
    /// <summary>
    /// Named integer values 1 and 2 for the Gender choice field; the names add nothing beyond the
    /// numbers themselves.
    /// </summary>
    public static class _Gender {
		public const int _1 = 1;
		public const int _2 = 2;
	}
    #endregion
    #region Fields
    /// <summary>
    /// Each EHR-typed property casts the stored Value to its EHR.Entities class, so a null Value
    /// reads as null and an object of another class throws InvalidCastException.
    /// </summary>
    public EHR.Entities.EHR_RUS_ELVOVEX468 SocStatusId {
        get { return (EHR.Entities.EHR_RUS_ELVOVEX468)Fields[pSocStatusId].Value;  }
        set { Fields[pSocStatusId].Value = value; }
    }
    public EHR.Entities.EHR_RUS_KVEOU5B4G2 DecreedGroupId {
        get { return (EHR.Entities.EHR_RUS_KVEOU5B4G2)Fields[pDecreedGroupId].Value;  }
        set { Fields[pDecreedGroupId].Value = value; }
    }
    public EHR.Entities.EHR_RUS_O00015 CitizenShipId {
        get { return (EHR.Entities.EHR_RUS_O00015)Fields[pCitizenShipId].Value;  }
        set { Fields[pCitizenShipId].Value = value; }
    }
    public EHR.Entities.EHR_RUS_IN5PIUE8S5 NoresidentStatusId {
        get { return (EHR.Entities.EHR_RUS_IN5PIUE8S5)Fields[pNoresidentStatusId].Value;  }
        set { Fields[pNoresidentStatusId].Value = value; }
    }
    /// <summary>
    /// AmbulanceCard follows the same get and set pattern and ties this record to an AMBULANCE_CARD
    /// object.
    /// </summary>
    public AMBULANCE_CARD AmbulanceCard {
        get { return (AMBULANCE_CARD)Fields[pAmbulanceCard].Value;  }
        set { Fields[pAmbulanceCard].Value = value; }
    }
    public FRVICH_REGISTRATION_RECORD FrvichRegistrationRecord {
        get { return (FRVICH_REGISTRATION_RECORD)Fields[lFrvichRegistrationRecord].Value;  }
        set { Fields[lFrvichRegistrationRecord].Value = value; }
    }
    /// <summary>
    /// These properties have no setters; to change a value, write through the returned field, as
    /// Initialize does with IsNewObj.Value.
    /// </summary>
    public GuidField FrvichPatientID { get { return (GuidField)Fields[aFrvichPatientID]; } }
    public StringField Snils { get { return (StringField)Fields[aSnils]; } }
    public StringField FirstName { get { return (StringField)Fields[aFirstName]; } }
    public StringField LastName { get { return (StringField)Fields[aLastName]; } }
    public StringField Patronymic { get { return (StringField)Fields[aPatronymic]; } }
    public DateTimeField BirthDate { get { return (DateTimeField)Fields[aBirthDate]; } }
    public StringField BirthLastName { get { return (StringField)Fields[aBirthLastName]; } }
    public StringField BirthPlace { get { return (StringField)Fields[aBirthPlace]; } }
    public StringField WorkPlace { get { return (StringField)Fields[aWorkPlace]; } }
    public BoolField IsNewObj { get { return (BoolField)Fields[aIsNewObj]; } }
    /// <summary>
    /// _Gender above holds the named constants 1 and 2 for this field.
    /// </summary>
    public ChoiceField Gender { get { return (ChoiceField)Fields[chGender]; } }
    #endregion
    #region Childs
    /// <summary>
    /// The child lists are read-only properties, so callers change membership through the returned
    /// ChildList and never by replacing it.
    /// </summary>
    public ChildList Relatives { get { return (ChildList)Fields[cRelatives]; } }
    public ChildList Documents { get { return (ChildList)Fields[cDocuments]; } }
    #endregion

		/// <summary>
		/// With apartment null the instance comes from BaseObject.GetInstance, otherwise from that
		/// Apartment; either result is cast to FRVICH_PATIENT.
		/// </summary>
		public static FRVICH_PATIENT GetInstance(bool isNew = true, Apartment apartment=null) { 
			if (apartment == null) return (FRVICH_PATIENT)BaseObject.GetInstance(_Entity, isNew);
			return (FRVICH_PATIENT)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Passing null selects this overload with a null primaryKey, since null cannot convert to
		/// bool.
		/// </summary>
		public static FRVICH_PATIENT GetInstance(object primaryKey, Apartment apartment = null) { 
			if (apartment == null) return (FRVICH_PATIENT)BaseObject.GetInstance(_Entity, primaryKey);
			return (FRVICH_PATIENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#region Initialize
		/// <summary>
		/// Sets IsNewObj after base.Initialize, the same way the document and relative entities do.
		/// </summary>
		protected override void Initialize() { base.Initialize(); 
            IsNewObj.Value = true;
        }
		#endregion
	}
}
