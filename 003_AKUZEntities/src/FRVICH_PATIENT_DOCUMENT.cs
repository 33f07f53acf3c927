/*
 * Maps a patient document record onto named fields of the base data object: a Guid key, Serial and
 * Number strings with separate Prev-prefixed strings, PassDate, PassOrg, CreateDate, an IsNewObj
 * flag, and references to an EHR_RUS_NK0469 value and to a FRVICH_PATIENT. Every property looks up
 * its field by one of the name constants and casts it. Instances come from the two GetInstance
 * overloads, and Initialize sets IsNewObj to true whenever it runs.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
namespace AKUZ.Entities {
	[Serializable]
	//Документ пациента из ФРВИЧ
	public class FRVICH_PATIENT_DOCUMENT : AKUZDataObject {
	    public const string aFrvichPatientDocumentID = "FrvichPatientDocumentID";
	    public const string aSerial = "Serial";
	    public const string aNumber = "Number";
	    public const string aPassDate = "PassDate";
	    public const string aPassOrg = "PassOrg";
	    public const string aCreateDate = "CreateDate";
	    public const string aIsNewObj = "IsNewObj";
	    public const string aPrevNumber = "PrevNumber";
	    public const string aPrevSerial = "PrevSerial";
	    public const string pDocumentId = "DocumentId";
	    public const string pFrvichPatient = "FrvichPatient";
	    public const string ObjectDescription = "Документ пациента из ФРВИЧ";
    	public const string _Entity = "AKUZ.FRVICH_PATIENT_DOCUMENT";

		#region Constructors
		/// <summary>
		/// The public path passes _Entity as the data name; the factory overrides below use the
		/// protected constructors instead, and the parameterless KernelGetObject passes this
		/// object's current DataName, so the new instance keeps that name.
		/// </summary>
		public FRVICH_PATIENT_DOCUMENT() : base(_Entity) {}

		/// <summary>
		/// Конструктор для порождения в памяти, 
		/// используется в фабричном методе
		/// </summary>
		protected FRVICH_PATIENT_DOCUMENT(string DataName) : base(DataName) {}

		/// <summary>
		/// Конструктор получения существующего в БД объекта
		/// </summary>
		protected FRVICH_PATIENT_DOCUMENT (IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Конструктор для десериализации
		/// </summary>
		protected FRVICH_PATIENT_DOCUMENT(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Только для внутреннего использования KernelFactory.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,
			object pkValue) { return new FRVICH_PATIENT_DOCUMENT(od, apartment, pkValue); }

		/// <summary>
		/// Только для внутреннего использования KernelFactory.
		/// </summary>
		protected override BaseObject KernelGetObject() { return new FRVICH_PATIENT_DOCUMENT(DataName); }

    #endregion
    #region Static Selectors
    
    /// <summary>
    /// Each selector wraps the name constant with the same suffix in a StepString, built once per
    /// type.
    /// </summary>
    public static readonly StepString siaFrvichPatientDocumentID = new StepString(aFrvichPatientDocumentID);
    public static readonly StepString siaSerial = new StepString(aSerial);
    public static readonly StepString siaNumber = new StepString(aNumber);
    public static readonly StepString siaPassDate = new StepString(aPassDate);
    public static readonly StepString siaPassOrg = new StepString(aPassOrg);
    public static readonly StepString siaCreateDate = new StepString(aCreateDate);
    public static readonly StepString siaIsNewObj = new StepString(aIsNewObj);
    public static readonly StepString siaPrevNumber = new StepString(aPrevNumber);
    public static readonly StepString siaPrevSerial = new StepString(aPrevSerial);
    public static readonly StepString sipDocumentId = new StepString(pDocumentId);
    public static readonly StepString sipFrvichPatient = new StepString(pFrvichPatient);
    #endregion
    #region Fields
    /// <summary>
    /// Unlike the attribute properties below, reference properties return the stored Value itself
    /// cast to the entity type, and the setter replaces that Value; an unset reference reads as
    /// null.
    /// </summary>
    public EHR.Entities.EHR_RUS_NK0469 DocumentId {
        get { return (EHR.Entities.EHR_RUS_NK0469)Fields[pDocumentId].Value;  }
        set { Fields[pDocumentId].Value = value; }
    }
    public FRVICH_PATIENT FrvichPatient {
        get { return (FRVICH_PATIENT)Fields[pFrvichPatient].Value;  }
        set { Fields[pFrvichPatient].Value = value; }
    }
    public GuidField FrvichPatientDocumentID { get { return (GuidField)Fields[aFrvichPatientDocumentID]; } }
    /// <summary>
    /// Attribute properties return the field object, not its value, so callers read and write
    /// through its members, as Initialize does with IsNewObj.Value.
    /// </summary>
    public StringField Serial { get { return (StringField)Fields[aSerial]; } }
    public StringField Number { get { return (StringField)Fields[aNumber]; } }
    public DateTimeField PassDate { get { return (DateTimeField)Fields[aPassDate]; } }
    public StringField PassOrg { get { return (StringField)Fields[aPassOrg]; } }
    public DateTimeField CreateDate { get { return (DateTimeField)Fields[aCreateDate]; } }
    public BoolField IsNewObj { get { return (BoolField)Fields[aIsNewObj]; } }
    /// <summary>
    /// PrevNumber and PrevSerial are independent string fields; nothing in this class copies Number
    /// or Serial into them.
    /// </summary>
    public StringField PrevNumber { get { return (StringField)Fields[aPrevNumber]; } }
    public StringField PrevSerial { get { return (StringField)Fields[aPrevSerial]; } }
    #endregion

		public static FRVICH_PATIENT_DOCUMENT GetInstance(bool isNew = true, Apartment apartment=null) { 
			if (apartment == null) return (FRVICH_PATIENT_DOCUMENT)BaseObject.GetInstance(_Entity, isNew);
			return (FRVICH_PATIENT_DOCUMENT)apartment.GetInstance(_Entity, isNew);
		}
		public static FRVICH_PATIENT_DOCUMENT GetInstance(object primaryKey, Apartment apartment = null) { 
			if (apartment == null) return (FRVICH_PATIENT_DOCUMENT)BaseObject.GetInstance(_Entity, primaryKey);
			return (FRVICH_PATIENT_DOCUMENT)apartment.GetInstance(_Entity, primaryKey);
		}
		#region Initialize
		/// <summary>
		/// Runs base.Initialize first and only then sets IsNewObj, so the flag is true on top of
		/// whatever the base setup leaves.
		/// </summary>
		protected override void Initialize() { base.Initialize(); 
            IsNewObj.Value = true;
        }
		#endregion
	}
}
