namespace AKUZ.Entities
{
	/// <summary>
	/// Codes of the choice fields of the COVID-19 registry exchange (COVID_REGISTRY_BASE_REQUEST, _REG_REQUEST, _REG,
	/// _ADDRESS, _CONTACT) under the names that CovidRegistryHolder uses. A code that one of the entities' own code lists
	/// gives with the same meaning is taken from it; the others are ours (no file gives the value) and lie outside
	/// those lists, as the entities' lists there hold other meanings.
	/// </summary>
	public static class COVID_REGISTRY_ENUM
	{
		/// <summary>COVID_REGISTRY_BASE_REQUEST.Status.</summary>
		public enum RequestStatus
		{
			/// <summary>'Не удачно' (_Status._2).</summary>
			ERROR = COVID_REGISTRY_BASE_REQUEST._Status._2,
			/// <summary>'Ответ получен' (_Status._3).</summary>
			SUCCESS = COVID_REGISTRY_BASE_REQUEST._Status._3,
			/// <summary>'Ожидание ответа' (_Status._4).</summary>
			WAITING_RESPONSE = COVID_REGISTRY_BASE_REQUEST._Status._4,
			/// <summary>The answer came but could not be applied (ours: no file gives the value).</summary>
			HANDLING_ERROR = 6,
			/// <summary>An answer matched a request of a kind the holder does not handle (ours: no file gives the value).</summary>
			EXTRA_COVID_REGISTRY_BASE_REQUEST = 7
		}

		/// <summary>
		/// COVID_REGISTRY_BASE_REQUEST.RequestMethod as the HTTP method of the registry call (ours: no file gives the
		/// values; the entity's _RequestMethod 0-3 name kinds of request, not methods).
		/// </summary>
		public enum RequestMethod
		{
			GET = 10,
			POST = 11,
			PUT = 12,
			DELETE = 13
		}

		/// <summary>COVID_REGISTRY_REG_REQUEST.ActionType (_ActionType: 1 add, 2 delete, 3 change).</summary>
		public enum RequestActionType
		{
			CREATING = COVID_REGISTRY_REG_REQUEST._ActionType._1,
			DELETING = COVID_REGISTRY_REG_REQUEST._ActionType._2,
			UPDATING = COVID_REGISTRY_REG_REQUEST._ActionType._3
		}

		/// <summary>
		/// COVID_REGISTRY_REG_REQUEST.PersonChangeType: the registry made a new person or matched one it had (ours: no
		/// file gives the values; the entity's _PersonChangeType 0-1 tell before and after registration).
		/// </summary>
		public enum RequestPersonChangeType
		{
			CREATED = 2,
			UPDATED = 3
		}

		/// <summary>
		/// The exchange state of a registry record (ours: no file gives the values; COVID_REGISTRY_REG._State 0-9 are
		/// clinical states).
		/// </summary>
		public enum RegState
		{
			CREATING_REGISTRY_WAITING_RESPONSE = 10,
			CREATING_REGISTRY_SENDING_ERROR = 11,
			NOT_CREATED_WITH_REGISTRY_RESPONSE_ERROR = 12,
			SUCCESSFULLY_CREATED = 13,
			WAITING_REGISTRY_RESPONSE_ON_CLINICAL_UPDATING = 14,
			NOT_UPDATED_STAGE_SENDING_ERROR = 15,
			NOT_UPDATED_WITH_REGISTRY_RESPONSE_ERROR = 16,
			SUCCESSFULLY_UPDATED = 17,
			NOT_DELETED_WITH_REGISTRY_RESPONSE_ERROR = 18,
			SUCCESSFULLY_DELETED = 19
		}

		/// <summary>COVID_REGISTRY_ADDRESS.addr_type (_addr_type: 0 registration, 1 residence).</summary>
		public enum AddressType
		{
			REG = COVID_REGISTRY_ADDRESS._addr_type._0,
			LIVE = COVID_REGISTRY_ADDRESS._addr_type._1
		}

		/// <summary>COVID_REGISTRY_CONTACT.contact_type, its two codes _0 and _1 (ours: no file tells which is which).</summary>
		public enum ContactType
		{
			PHONE = COVID_REGISTRY_CONTACT._contact_type._0,
			MOBILE = COVID_REGISTRY_CONTACT._contact_type._1
		}

		/// <summary>The yes/no choice fields (COVID_REGISTRY_REG._pregnancy: 0 no, 1 yes).</summary>
		public enum Boolean
		{
			NO = COVID_REGISTRY_REG._pregnancy._0,
			YES = COVID_REGISTRY_REG._pregnancy._1
		}
	}
}
