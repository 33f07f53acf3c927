/*
 * Maps a relative record onto named fields of the base data object: a Guid key, first, last and
 * patronymic names with Prev-prefixed counterparts, a phone string, an IsNewObj flag, and
 * references to a FRVICH_ADDRESS and a FRVICH_PATIENT. Property getters look up fields by the
 * string constants declared at the top and cast them; the reference properties also have setters
 * that replace the field's Value. The GetInstance overloads pick BaseObject or a supplied
 * Apartment as the source, and Initialize sets IsNewObj to true after the base setup.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
namespace AKUZ.Entities {
	[Serializable]
	//Родственник пациента ФРВИЧ
	public class FRVICH_PATIENT_RELATIVE : AKUZDataObject {
	    public const string aFrvichPatientRelativeID = "FrvichPatientRelativeID";
	    public const string aFirstName = "FirstName";
	    public const string aLastName = "LastName";
	    public const string aPatronymic = "Patronymic";
	    public const string aPhone = "Phone";
	    public const string aIsNewObj = "IsNewObj";
	    public const string aPrevFirstName = "PrevFirstName";
	    public const string aPrevLastName = "PrevLastName";
	    public const string aPrevPatronymic = "PrevPatronymic";
	    public const string pAddress = "Address";
	    public const string pFrvichPatient = "FrvichPatient";
	    public const string ObjectDescription = "Родственник пациента ФРВИЧ";
    	/// <summary>
    	/// _Entity is passed both to the base constructor and to GetInstance; the casts there throw
    	/// InvalidCastException if that name yields an object of another class.
    	/// </summary>
    	public const string _Entity = "AKUZ.FRVICH_PATIENT_RELATIVE";

		#region Constructors
		public FRVICH_PATIENT_RELATIVE() : base(_Entity) {}

		/// <summary>
		/// Конструктор для порождения в памяти, 
		/// используется в фабричном методе
		/// </summary>
		protected FRVICH_PATIENT_RELATIVE(string DataName) : base(DataName) {}

		/// <summary>
		/// Конструктор получения существующего в БД объекта
		/// </summary>
		protected FRVICH_PATIENT_RELATIVE (IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Конструктор для десериализации
		/// </summary>
		protected FRVICH_PATIENT_RELATIVE(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Только для внутреннего использования KernelFactory.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,
			object pkValue) { return new FRVICH_PATIENT_RELATIVE(od, apartment, pkValue); }

		/// <summary>
		/// Только для внутреннего использования KernelFactory.
		/// </summary>
		protected override BaseObject KernelGetObject() { return new FRVICH_PATIENT_RELATIVE(DataName); }

    #endregion
    #region Static Selectors
    
    /// <summary>
    /// The selectors hold the same strings as the constants above, one for each of the eleven
    /// fields, as StepString values.
    /// </summary>
    public static readonly StepString siaFrvichPatientRelativeID = new StepString(aFrvichPatientRelativeID);
    public static readonly StepString siaFirstName = new StepString(aFirstName);
    public static readonly StepString siaLastName = new StepString(aLastName);
    public static readonly StepString siaPatronymic = new StepString(aPatronymic);
    public static readonly StepString siaPhone = new StepString(aPhone);
    public static readonly StepString siaIsNewObj = new StepString(aIsNewObj);
    public static readonly StepString siaPrevFirstName = new StepString(aPrevFirstName);
    public static readonly StepString siaPrevLastName = new StepString(aPrevLastName);
    public static readonly StepString siaPrevPatronymic = new StepString(aPrevPatronymic);
    public static readonly StepString sipAddress = new StepString(pAddress);
    public static readonly StepString sipFrvichPatient = new StepString(pFrvichPatient);
    #endregion
    #region Fields
    /// <summary>
    /// Setting Address stores the FRVICH_ADDRESS object in the field's Value; reading casts it
    /// back, so a null Value gives null and a value of another type throws InvalidCastException.
    /// </summary>
    public FRVICH_ADDRESS Address {
        get { return (FRVICH_ADDRESS)Fields[pAddress].Value;  }
        set { Fields[pAddress].Value = value; }
    }
    public FRVICH_PATIENT FrvichPatient {
        get { return (FRVICH_PATIENT)Fields[pFrvichPatient].Value;  }
        set { Fields[pFrvichPatient].Value = value; }
    }
    public GuidField FrvichPatientRelativeID { get { return (GuidField)Fields[aFrvichPatientRelativeID]; } }
    public StringField FirstName { get { return (StringField)Fields[aFirstName]; } }
    public StringField LastName { get { return (StringField)Fields[aLastName]; } }
    public StringField Patronymic { get { return (StringField)Fields[aPatronymic]; } }
    public StringField Phone { get { return (StringField)Fields[aPhone]; } }
    public BoolField IsNewObj { get { return (BoolField)Fields[aIsNewObj]; } }
    /// <summary>
    /// The Prev-prefixed name fields sit beside FirstName, LastName and Patronymic as separate
    /// strings and are not filled from them anywhere in this class.
    /// </summary>
    public StringField PrevFirstName { get { return (StringField)Fields[aPrevFirstName]; } }
    public StringField PrevLastName { get { return (StringField)Fields[aPrevLastName]; } }
    public StringField PrevPatronymic { get { return (StringField)Fields[aPrevPatronymic]; } }
    #endregion

		/// <summary>
		/// isNew is forwarded unchanged to whichever source is used; the apartment argument alone
		/// decides between the BaseObject factory and that Apartment.
		/// </summary>
		public static FRVICH_PATIENT_RELATIVE GetInstance(bool isNew = true, Apartment apartment=null) { 
			if (apartment == null) return (FRVICH_PATIENT_RELATIVE)BaseObject.GetInstance(_Entity, isNew);
			return (FRVICH_PATIENT_RELATIVE)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// primaryKey is typed object, so a key of any type fits, but a bool argument still
		/// resolves to the other overload because the identity conversion beats boxing; cast it to
		/// object to reach this one.
		/// </summary>
		public static FRVICH_PATIENT_RELATIVE GetInstance(object primaryKey, Apartment apartment = null) { 
			if (apartment == null) return (FRVICH_PATIENT_RELATIVE)BaseObject.GetInstance(_Entity, primaryKey);
			return (FRVICH_PATIENT_RELATIVE)apartment.GetInstance(_Entity, primaryKey);
		}
		#region Initialize
		/// <summary>
		/// IsNewObj becomes true each time Initialize runs, after base.Initialize has completed.
		/// </summary>
		protected override void Initialize() { base.Initialize(); 
            IsNewObj.Value = true;
        }
		#endregion
	}
}
