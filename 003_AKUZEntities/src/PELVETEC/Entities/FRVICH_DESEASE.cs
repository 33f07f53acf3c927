/*
 * Defines a link record that attaches one EHR.Entities.EHR_RUS_MKB308 object to a
 * FRVICH_REGISTRATION_RECORD, with a Guid key of its own. Its values sit in the inherited Fields
 * collection under the name constants, and reference properties cast each entry's Value. The
 * static GetInstance overloads route through an Apartment when one is given and through the
 * inherited factory otherwise.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using EHR.Entities;

namespace AKUZ.Entities
{
	[Serializable]
	public class FRVICH_DESEASE : AKUZDataObject
	{
	#region Declarations
	public const string aFrvichDeseaseID = "FrvichDeseaseID";
	public const string pDesease = "Desease";
	/// <summary>
	/// Same key text as in FRVICH_CONTINGENT and FRVICH_HIV_ADDRESS, so these link types name their
	/// registration record reference identically.
	/// </summary>
	public const string pFrvichRegistrationRecord = "FrvichRegistrationRecord";
	
	public const string ObjectDescription = "Диагноз пациента в регистровой записи ФРВИЧ";
	public const string _Entity = "AKUZ.FRVICH_DESEASE";
	#endregion

	#region Constructors
		public FRVICH_DESEASE() : base(_Entity) { }
		/// <summary>
		/// Used by the parameterless KernelGetObject to carry the current DataName into the new
		/// object.
		/// </summary>
		protected FRVICH_DESEASE(string DataName) : base(DataName) { }
		protected FRVICH_DESEASE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		protected FRVICH_DESEASE(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new FRVICH_DESEASE(od, apartment, pkValue); }
		protected override BaseObject KernelGetObject() { return new FRVICH_DESEASE(DataName); }
	#endregion

	#region Fields
		public GuidField FrvichDeseaseID { get { return (GuidField)Fields[aFrvichDeseaseID]; } }
	#endregion
	#region Parents
		/// <summary>
		/// A null Value reads back as null; an object of another type throws InvalidCastException.
		/// </summary>
		public EHR.Entities.EHR_RUS_MKB308 Desease { get { return (EHR.Entities.EHR_RUS_MKB308)Fields[pDesease].Value; } set { Fields[pDesease].Value = value; } }
		public AKUZ.Entities.FRVICH_REGISTRATION_RECORD FrvichRegistrationRecord { get { return (AKUZ.Entities.FRVICH_REGISTRATION_RECORD)Fields[pFrvichRegistrationRecord].Value; } set { Fields[pFrvichRegistrationRecord].Value = value; } }
	#endregion
	#region Methods
		/// <summary>
		/// isNew is forwarded unchanged to whichever factory the apartment check selects.
		/// </summary>
		public static AKUZ.Entities.FRVICH_DESEASE GetInstance(bool isNew = true, Apartment apartment = null)
		{ if (apartment == null) return (AKUZ.Entities.FRVICH_DESEASE)GetInstance(_Entity, isNew);
		 	return (AKUZ.Entities.FRVICH_DESEASE)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Looks up by primaryKey; with no apartment the inherited factory resolves it.
		/// </summary>
		public static AKUZ.Entities.FRVICH_DESEASE GetInstance(object primaryKey, Apartment apartment = null)
		{ if (apartment == null) return (AKUZ.Entities.FRVICH_DESEASE)GetInstance(_Entity, primaryKey);
		  return (AKUZ.Entities.FRVICH_DESEASE)apartment.GetInstance(_Entity, primaryKey);
		}

		
	#endregion
		#region Step-objects
		/// <summary>
		/// StepString copies of the three keys; keep them in step with the constants.
		/// </summary>
		public static readonly StepString siaFrvichDeseaseID = new StepString("FrvichDeseaseID");
		public static readonly StepString sipDesease = new StepString("Desease");
		public static readonly StepString sipFrvichRegistrationRecord = new StepString("FrvichRegistrationRecord");
		#endregion
	}
}
