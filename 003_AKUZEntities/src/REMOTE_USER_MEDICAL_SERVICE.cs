/*
 * Defines the link entity between a REMOTE_USER and a MEDICAL_SERVICE. Each row has its own GUID
 * identifier plus one reference to each side. It matches the RemoteUserMedicalServices child list
 * name on REMOTE_USER. Values are stored in the inherited Fields collection, keyed by the name
 * constants.
 */
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;
using VCLib.Entities;
using VCLib.Expressions;

namespace AKUZ.Entities
{
	[Serializable()]
	public class REMOTE_USER_MEDICAL_SERVICE : AKUZDataObject
	{
		/// <summary>
		/// The string constants are the Fields keys, and the StepString fields carry the same names
		/// as attribute paths.
		/// </summary>
		public const string aRemoteUserMedicalServiceID = "RemoteUserMedicalServiceID";
		public static readonly StepString siaRemoteUserMedicalServiceID = new StepString(aRemoteUserMedicalServiceID);
		public const string pRemoteUser = "RemoteUser";
		public static readonly StepString sipRemoteUser = new StepString(pRemoteUser);
		public const string pMedicalService = "MedicalService";
		public static readonly StepString sipMedicalService = new StepString(pMedicalService);
	
		public const string ObjectDescription = "Услуги удаленного пользователя";
		public const string _Entity = "AKUZ.REMOTE_USER_MEDICAL_SERVICE";
	
		#region —
		public REMOTE_USER_MEDICAL_SERVICE() : base(_Entity)
		{}
		
		protected REMOTE_USER_MEDICAL_SERVICE(string DataName) : base (DataName)
		{}

		protected REMOTE_USER_MEDICAL_SERVICE(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{}
	
		protected REMOTE_USER_MEDICAL_SERVICE(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		/// <summary>
		/// The base calls these to build instances of this exact type, either bound to description,
		/// apartment and key, or with the current DataName.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new REMOTE_USER_MEDICAL_SERVICE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new REMOTE_USER_MEDICAL_SERVICE(this.DataName);
		}
		#endregion
		#region prop
		public GuidField RemoteUserMedicalServiceID => (GuidField)Fields[aRemoteUserMedicalServiceID];
		/// <summary>
		/// The reference getters cast the raw field value, and the setters store the object as
		/// given, without checks in this class.
		/// </summary>
		public REMOTE_USER RemoteUser
		{
			get {return (REMOTE_USER)Fields[pRemoteUser].Value; }
			set {Fields[pRemoteUser].Value = value; }
		}
		public MEDICAL_SERVICE MedicalService
		{
			get {return (MEDICAL_SERVICE)Fields[pMedicalService].Value; }
			set {Fields[pMedicalService].Value = value; }
		}

		/// <summary>
		/// Uses the apartment when non-null, otherwise BaseObject, and casts the new object to this
		/// type.
		/// </summary>
		static public REMOTE_USER_MEDICAL_SERVICE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return (REMOTE_USER_MEDICAL_SERVICE) (apartment == null ? BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}
	
		/// <summary>
		/// Loads an existing link by primary key along the same apartment-or-global path.
		/// </summary>
		static public REMOTE_USER_MEDICAL_SERVICE GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (REMOTE_USER_MEDICAL_SERVICE) (apartment == null ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}

		#endregion
	}
}
