using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;

namespace VCLib.Entities
{
	/// <summary>
	/// Пользователь системы, stored in VCLib.T_BASE_USERS.
	/// </summary>
	[Serializable]
	public class BASE_USERS : VCLibDataObject
	{
		#region Constants

		public const string aUserID = "UserID";
		public const string aActive = "Active";
		public const string aUserParameters = "UserParameters";
		public const string pIdentity = "Identity";
		/// <summary>The user's division in the framework's divisions tree (a VCLib.DIVISIONS).</summary>
		public const string pDivisionID = "DivisionID";
		public const string ObjectDescription = "Пользователь";
		public const string _Entity = "VCLib.BASE_USERS";

		public static readonly StepString siaUserID = new StepString(aUserID);
		public static readonly StepString siaActive = new StepString(aActive);
		public static readonly StepString siaUserParameters = new StepString(aUserParameters);
		public static readonly StepString sipIdentity = new StepString(pIdentity);
		public static readonly StepString sipDivisionID = new StepString(pDivisionID);

		#endregion

		#region Constructors

		public BASE_USERS()
			: base(_Entity)
		{
		}

		protected BASE_USERS(string DataName)
			: base(DataName)
		{
		}

		protected BASE_USERS(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		protected BASE_USERS(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new BASE_USERS(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new BASE_USERS(DataName);
		}

		#endregion

		#region Properties

		public GuidField UserID
		{
			get { return (GuidField)Fields[aUserID]; }
		}

		public BoolField Active
		{
			get { return (BoolField)Fields[aActive]; }
		}

		/// <summary>
		/// The user's saved parameters as bytes (a marked binary-packed dictionary of values, or a BinaryFormatter
		/// image: UserForm reads both).
		/// </summary>
		public ImageField UserParameters
		{
			get { return (ImageField)Fields[aUserParameters]; }
		}

		/// <summary>
		/// The person the account belongs to; its IdentityName is the name the programs show for the user.
		/// </summary>
		public IDENTITY Identity
		{
			get { return (IDENTITY)Fields[pIdentity].Value; }
			set { Fields[pIdentity].Value = value; }
		}

		/// <summary>
		/// Whether the user holds the role of that name (a VCLib.USERS_ROLES row links the user to a VCLib.ROLES of
		/// that Name). A new user holds no role.
		/// </summary>
		public bool IsInRole(string roleName)
		{
			if (IsNew || string.IsNullOrEmpty(roleName))
				return false;
			var condition = new Criteria();
			condition.Add(new Criterion(USERS_ROLES.sipUserID, new BaseObjectOperand(this)));
			condition.Add(new Criterion(new Path(USERS_ROLES.sipRoleID, ROLES.siaName), new ConstOperand(roleName)));
			var query = new Query(USERS_ROLES._Entity, condition) { Top = 1 };
			return query.Run().Count > 0;
		}

		/// <summary>
		/// The roles the user holds (the VCLib.ROLES that VCLib.USERS_ROLES rows link him to); none for a new user.
		/// </summary>
		public System.Collections.Generic.List<ROLES> UserRoles
		{
			get
			{
				var roles = new System.Collections.Generic.List<ROLES>();
				if (IsNew)
					return roles;
				var query = new Query(USERS_ROLES._Entity, new Criterion(USERS_ROLES.sipUserID, new BaseObjectOperand(this)));
				query.ReturnAttributes = new PathsCollection(new Path(USERS_ROLES.sipRoleID));
				foreach (var row in query.Run())
				{
					var role = ((USERS_ROLES)row).RoleID;
					if (role != null)
						roles.Add(role);
				}
				return roles;
			}
		}

		#endregion

		#region Get instance

		public static BASE_USERS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (BASE_USERS)BaseObject.GetInstance(_Entity, isNew);
			else
				return (BASE_USERS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// The user of the program (LocalConfiguration.CurrentUser): the logged-in user on the client, the user of
		/// the running process on the server; null when nobody is logged in.
		/// </summary>
		public static BASE_USERS GetCurrentUser()
		{
			return LocalConfiguration.CurrentUser;
		}

		public static BASE_USERS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (BASE_USERS)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (BASE_USERS)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
