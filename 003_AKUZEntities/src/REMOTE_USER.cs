/*
 * Defines the remote user entity. It holds login, password, email, contact and organization
 * strings, references to a rajon, two LPU_MAIN objects and a branch, and three child lists. The
 * child lists are named after REMOTE_USER_DIRECTOR, REMOTE_USERS_ROLES and
 * REMOTE_USER_MEDICAL_SERVICE, each of which has a RemoteUser reference back to this entity. On
 * creation, Initialize fills LpuMain from the local configuration.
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
	public class REMOTE_USER : AKUZDataObject
	{
		/// <summary>
		/// Each field has a name constant for indexing Fields and a StepString path form. The
		/// c-prefixed ones name the child-list fields.
		/// </summary>
		public const string aRemoteUserID = "RemoteUserID";
		public static readonly StepString siaRemoteUserID = new StepString(aRemoteUserID);
		public const string aLogin = "Login";
		public static readonly StepString siaLogin = new StepString(aLogin);
		public const string aPassword = "Password";
		public static readonly StepString siaPassword = new StepString(aPassword);
		public const string aEmail = "Email";
		public static readonly StepString siaEmail = new StepString(aEmail);
		public const string aContactsInfo = "ContactsInfo";
		public static readonly StepString siaContactsInfo = new StepString(aContactsInfo);
		public const string aOrganization = "Organization";
		public static readonly StepString siaOrganization = new StepString(aOrganization);
		public const string pRajon = "Rajon";
		public static readonly StepString sipRajon = new StepString(pRajon);
		public const string pLpuMain = "LpuMain";
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		public const string pLpuUser = "LpuUser";
		public static readonly StepString sipLpuUser = new StepString(pLpuUser);
		public const string pBranchUser = "BranchUser";
		public static readonly StepString sipBranchUser = new StepString(pBranchUser);
		public const string cRemoteUserDirectors = "RemoteUserDirectors";
		public static readonly StepString sicRemoteUserDirectors = new StepString(cRemoteUserDirectors);
		public const string cRemoteUsersRoles = "RemoteUsersRoles";
		public static readonly StepString sicRemoteUsersRoles = new StepString(cRemoteUsersRoles);
		public const string cRemoteUserMedicalServices = "RemoteUserMedicalServices";
		public static readonly StepString sicRemoteUserMedicalServices = new StepString(cRemoteUserMedicalServices);
	
		public const string ObjectDescription = "Удаленный пользователь";
		public const string _Entity = "AKUZ.REMOTE_USER";
	
		#region —
		public REMOTE_USER() : base(_Entity)
		{}
		
		protected REMOTE_USER(string DataName) : base (DataName)
		{}

		protected REMOTE_USER(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{}
	
		protected REMOTE_USER(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		/// <summary>
		/// Factory overrides the base uses to create instances of this concrete type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new REMOTE_USER(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Passes on the current DataName so a derived entity created through the protected
			// constructor keeps its own name.
			return new REMOTE_USER(this.DataName);
		}
		#endregion
		#region prop
		public GuidField RemoteUserID => (GuidField)Fields[aRemoteUserID];
		public StringField Login => (StringField)Fields[aLogin];
		public StringField Password => (StringField)Fields[aPassword];
		public StringField Email => (StringField)Fields[aEmail];
		public StringField ContactsInfo => (StringField)Fields[aContactsInfo];
		public StringField Organization => (StringField)Fields[aOrganization];
		public RAJON Rajon
		{
			get {return (RAJON)Fields[pRajon].Value; }
			set {Fields[pRajon].Value = value; }
		}
		/// <summary>
		/// LpuMain and LpuUser are both LPU_MAIN references but are stored in separate fields;
		/// Initialize sets only LpuMain.
		/// </summary>
		public LPU_MAIN LpuMain
		{
			get {return (LPU_MAIN)Fields[pLpuMain].Value; }
			set {Fields[pLpuMain].Value = value; }
		}
		public LPU_MAIN LpuUser
		{
			get {return (LPU_MAIN)Fields[pLpuUser].Value; }
			set {Fields[pLpuUser].Value = value; }
		}
		public BRANCH BranchUser
		{
			get {return (BRANCH)Fields[pBranchUser].Value; }
			set {Fields[pBranchUser].Value = value; }
		}
		/// <summary>
		/// The child lists are exposed as the raw ChildList fields; adding and removing items
		/// happens through those objects.
		/// </summary>
		public ChildList RemoteUserDirectors => (ChildList)Fields[cRemoteUserDirectors];
		public ChildList RemoteUsersRoles => (ChildList)Fields[cRemoteUsersRoles];
		public ChildList RemoteUserMedicalServices => (ChildList)Fields[cRemoteUserMedicalServices];

		/// <summary>
		/// Uses the apartment when given, else the global BaseObject factory; the cast throws if
		/// the created object is not a REMOTE_USER.
		/// </summary>
		static public REMOTE_USER GetInstance(bool isNew = true, Apartment apartment = null)
		{
			return (REMOTE_USER) (apartment == null ? BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew));
		}
	
		static public REMOTE_USER GetInstance(object primaryKey, Apartment apartment = null)
		{
			return (REMOTE_USER) (apartment == null ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey));
		}

		#endregion
		/// <summary>
		/// base.Initialize runs first, and then LpuMain is set to the LPU_MAIN returned by
		/// GetTheSame on the configured LpuMain. Any LpuMain value the base assigned is therefore
		/// replaced.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			LpuMain = LocalConfiguration.LpuMain.GetTheSame<LPU_MAIN>();
		}
	}
}
