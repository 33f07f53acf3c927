/*
 * Defines the link entity between a REMOTE_USER and a Director, which is an ENUMS object. Each row
 * holds its own GUID identifier and the two references. It matches the RemoteUserDirectors child
 * list name on REMOTE_USER. Fields are read and written by name through the inherited Fields
 * collection.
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
	public class REMOTE_USER_DIRECTOR : AKUZDataObject
	{
		/// <summary>
		/// Each name constant is the Fields key, and its StepString twin is the path form of the
		/// same field.
		/// </summary>
		public const string aRemoteUserDirectorID = "RemoteUserDirectorID";
		public static readonly StepString siaRemoteUserDirectorID = new StepString(aRemoteUserDirectorID);
		public const string pRemoteUser = "RemoteUser";
		public static readonly StepString sipRemoteUser = new StepString(pRemoteUser);
		public const string pDirector = "Director";
		public static readonly StepString sipDirector = new StepString(pDirector);
	
		public const string ObjectDescription = "Связка удаленный пользователь - Направитель";
		public const string _Entity = "AKUZ.REMOTE_USER_DIRECTOR";
	
		#region —
		public REMOTE_USER_DIRECTOR() : base(_Entity)
		{}
		
		protected REMOTE_USER_DIRECTOR(string DataName) : base (DataName)
		{}

		protected REMOTE_USER_DIRECTOR(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{}
	
		protected REMOTE_USER_DIRECTOR(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		/// <summary>
		/// Factories the base uses to create objects of this concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new REMOTE_USER_DIRECTOR(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new REMOTE_USER_DIRECTOR(this.DataName);
		}
		#endregion
		#region prop
		public GuidField RemoteUserDirectorID => (GuidField)Fields[aRemoteUserDirectorID];
		public REMOTE_USER RemoteUser
		{
			get {return (REMOTE_USER)Fields[pRemoteUser].Value; }
			set {Fields[pRemoteUser].Value = value; }
		}
		/// <summary>
		/// Director is typed as ENUMS, so the stored value is cast to ENUMS on every read.
		/// </summary>
		public ENUMS Director
		{
			get {return (ENUMS)Fields[pDirector].Value; }
			set {Fields[pDirector].Value = value; }
		}

		/// <summary>
		/// Chooses the apartment's factory when one is given, else BaseObject's; the cast throws if
		/// _Entity produces another type.
		/// </summary>
		static public REMOTE_USER_DIRECTOR GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return (REMOTE_USER_DIRECTOR) (apartment == null ? BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}
	
		/// <summary>
		/// Fetches an existing row by primary key through the same apartment-or-global path.
		/// </summary>
		static public REMOTE_USER_DIRECTOR GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (REMOTE_USER_DIRECTOR) (apartment == null ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}

		#endregion
	}
}
