/*
 * Defines a persistent entity holding only its own Guid key and a reference to a FRVICH_PATIENT,
 * both kept in the base class's Fields collection under the string names declared below. Typed
 * properties read and write those fields by name and cast the result, and static StepString
 * selectors mirror the same names. The two GetInstance overloads obtain instances either from
 * BaseObject or from a given Apartment and cast them to this type.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
namespace AKUZ.Entities {
	[Serializable]
	//Общая форма ФРВИЧ
	public class FRVICH_PATIENT_COMMON : AKUZDataObject {
	    public const string aFrvichPatientCommonID = "FrvichPatientCommonID";
	    public const string pFrvichPatient = "FrvichPatient";
	    public const string ObjectDescription = "Общая форма ФРВИЧ";
    	/// <summary>
    	/// The entity name used by the public constructor and by both GetInstance paths; if the
    	/// factory resolves it to an object of another class, the casts in GetInstance throw
    	/// InvalidCastException.
    	/// </summary>
    	public const string _Entity = "AKUZ.FRVICH_PATIENT_COMMON";

		#region Constructors
		public FRVICH_PATIENT_COMMON() : base(_Entity) {}

		/// <summary>
		/// Конструктор для порождения в памяти, 
		/// используется в фабричном методе
		/// </summary>
		protected FRVICH_PATIENT_COMMON(string DataName) : base(DataName) {}

		/// <summary>
		/// Конструктор получения существующего в БД объекта
		/// </summary>
		protected FRVICH_PATIENT_COMMON (IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}

		/// <summary>
		/// Конструктор для десериализации
		/// </summary>
		protected FRVICH_PATIENT_COMMON(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context) {}

		/// <summary>
		/// Только для внутреннего использования KernelFactory.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,
			object pkValue) { return new FRVICH_PATIENT_COMMON(od, apartment, pkValue); }

		/// <summary>
		/// Только для внутреннего использования KernelFactory.
		/// </summary>
		protected override BaseObject KernelGetObject() { return new FRVICH_PATIENT_COMMON(DataName); }

    #endregion
    #region Static Selectors
    
    public static readonly StepString siaFrvichPatientCommonID = new StepString(aFrvichPatientCommonID);
    public static readonly StepString sipFrvichPatient = new StepString(pFrvichPatient);
    #endregion
    #region Fields
    public FRVICH_PATIENT FrvichPatient {
        // A null Value casts to null, so an unset reference reads as null rather than failing.
        get { return (FRVICH_PATIENT)Fields[pFrvichPatient].Value;  }
        set { Fields[pFrvichPatient].Value = value; }
    }
    public GuidField FrvichPatientCommonID { get { return (GuidField)Fields[aFrvichPatientCommonID]; } }
    #endregion

		/// <summary>
		/// Called with no arguments or with a bool, this overload wins; GetInstance(null) binds to
		/// the primaryKey overload instead, because null does not convert to bool.
		/// </summary>
		public static FRVICH_PATIENT_COMMON GetInstance(bool isNew = true, Apartment apartment=null) { 
			if (apartment == null) return (FRVICH_PATIENT_COMMON)BaseObject.GetInstance(_Entity, isNew);
			return (FRVICH_PATIENT_COMMON)apartment.GetInstance(_Entity, isNew);
		}
		public static FRVICH_PATIENT_COMMON GetInstance(object primaryKey, Apartment apartment = null) { 
			if (apartment == null) return (FRVICH_PATIENT_COMMON)BaseObject.GetInstance(_Entity, primaryKey);
			return (FRVICH_PATIENT_COMMON)apartment.GetInstance(_Entity, primaryKey);
		}
	}
}
