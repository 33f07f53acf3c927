/*
 * Represents one AKUZ.NORRIRIA_REESTR record through typed field accessors, three linked objects
 * read through field Values, and a ChildList of items. New objects get their defaults in
 * Initialize: base initialization runs first, then MakeDate is set to the current date and IsTaked
 * to false. GetRequiredAttributes extends the base list with IsTaked, using the siaIsTaked step
 * string declared at the end of the class. Creation and lookup go through the static GetInstance
 * overloads, backed by a given Apartment or by BaseObject when none is passed.
 */
using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

namespace AKUZ.Entities
{
	[Serializable]
	public class NORRIRIA_REESTR :  AKUZDataObject
	{
		/// <summary>
		/// Prefixes follow how each name is read: a for typed fields, p for linked objects reached
		/// through Value, and c for the child collection.
		/// </summary>
		public const string aNorririaReestrID = "NorririaReestrID";
		public const string aIsTaked = "IsTaked";
		public const string aMakeDate = "MakeDate";
		public const string aMakeTime = "MakeTime";
		public const string aCost = "Cost";
		public const string aItemCount = "ItemCount";
		public const string aDateBegin = "DateBegin";
		public const string aDateEnd = "DateEnd";
		public const string pLpuMain = "LpuMain";
		public const string pUsers = "Users";
		public const string pDmsContract = "DmsContract";
		public const string cNorririaReestrItems = "NorririaReestrItems";
		public const string ObjectDescription = "Основной счет-реестр";
		public const string _Entity = "AKUZ.NORRIRIA_REESTR";

		public NORRIRIA_REESTR() : base(_Entity)
		{}

		protected NORRIRIA_REESTR(string DataName) : base(DataName)
		{}

		protected NORRIRIA_REESTR(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{}

		protected NORRIRIA_REESTR(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{ }

		/// <summary>
		/// Lets the framework build an object bound to a description, apartment and primary key,
		/// which are all passed straight to the base.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new NORRIRIA_REESTR(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new NORRIRIA_REESTR(DataName);
		}

		public GuidField NorririaReestrID 
		{
			get 
			{
				return (GuidField)Fields[aNorririaReestrID];
			}			
		}				

		public BoolField IsTaked 
		{
			get 
			{
				return (BoolField)Fields[aIsTaked];
			}			
		}				

		public DateTimeField MakeDate 
		{
			get 
			{
				return (DateTimeField)Fields[aMakeDate];
			}			
		}				

		/// <summary>
		/// MakeTime is a separate DateTimeField. Initialize fills only MakeDate, so on a new object
		/// MakeTime keeps whatever the base initialization leaves in it.
		/// </summary>
		public DateTimeField MakeTime 
		{
			get 
			{
				return (DateTimeField)Fields[aMakeTime];
			}			
		}				

		/// <summary>
		/// Cost and ItemCount are stored values. Nothing here recomputes them from
		/// NorririaReestrItems, so they stay as last written.
		/// </summary>
		public DecimalField Cost 
		{
			get 
			{
				return (DecimalField)Fields[aCost];
			}			
		}				

		public IntField ItemCount 
		{
			get 
			{
				return (IntField)Fields[aItemCount];
			}			
		}				

		public DateTimeField DateBegin 
		{
			get 
			{
				return (DateTimeField)Fields[aDateBegin];
			}			
		}				

		public DateTimeField DateEnd 
		{
			get 
			{
				return (DateTimeField)Fields[aDateEnd];
			}			
		}				

		/// <summary>
		/// All three linked-object properties cast Value explicitly. Null comes back as null, and
		/// an object of another type throws InvalidCastException. The setters store what they are
		/// given without checks.
		/// </summary>
		public LPU_MAIN LpuMain
		{
			get 
			{
				return (LPU_MAIN)Fields[pLpuMain].Value;
			}

			set 
			{
				Fields[pLpuMain].Value = value;
			}
		}				

		public USERS Users
		{
			get 
			{
				return (USERS)Fields[pUsers].Value;
			}

			set 
			{
				Fields[pUsers].Value = value;
			}
		}				

		public DMS_CONTRACT DmsContract
		{
			get 
			{
				return (DMS_CONTRACT)Fields[pDmsContract].Value;
			}

			set 
			{
				Fields[pDmsContract].Value = value;
			}
		}				

		/// <summary>
		/// Returns the collection field itself, cast from its slot rather than copied, so callers
		/// work on the list held by this object.
		/// </summary>
		public ChildList NorririaReestrItems 
		{
			get 
			{
				return (ChildList)Fields[cNorririaReestrItems];;
			}			
		}

		/// <summary>
		/// Called with no arguments, this overload is chosen because primaryKey has no default. The
		/// as cast gives null when the object produced is not a NORRIRIA_REESTR.
		/// </summary>
		public static NORRIRIA_REESTR GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null) return BaseObject.GetInstance(_Entity, isNew) as NORRIRIA_REESTR;
			return apartment.GetInstance(_Entity, isNew) as NORRIRIA_REESTR;
		}

		public static NORRIRIA_REESTR GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) return BaseObject.GetInstance(_Entity, primaryKey) as NORRIRIA_REESTR; 
			return apartment.GetInstance(_Entity, primaryKey) as NORRIRIA_REESTR;
		
		}

		/// <summary>
		/// base.Initialize runs first, so these two assignments come after it and override anything
		/// it writes to the same fields. The .Date call drops the time of day, so a clock reading
		/// of 14:35 becomes 00:00 of the same day.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			MakeDate.Value = LocalConfiguration.GetDateTime().Date;
			IsTaked.Value = false;
		}

		/// <summary>
		/// Adds IsTaked to whatever the base returns, whatever the context passed in. Because
		/// Initialize sets IsTaked to false, a new object starts with a value in that field.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var requiredAttributes = base.GetRequiredAttributes(context);
			requiredAttributes.Add(siaIsTaked);
			return requiredAttributes;
		}

		/// <summary>
		/// Built from the const names, so each step string matches the key its property uses.
		/// siaIsTaked is the one that GetRequiredAttributes reads, and it is already set by the
		/// time any instance method runs.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaNorririaReestrID = new PriteTra.Expression.StepString(aNorririaReestrID);
		public static readonly PriteTra.Expression.StepString siaIsTaked = new PriteTra.Expression.StepString(aIsTaked);
		public static readonly PriteTra.Expression.StepString siaMakeDate = new PriteTra.Expression.StepString(aMakeDate);
		public static readonly PriteTra.Expression.StepString siaMakeTime = new PriteTra.Expression.StepString(aMakeTime);
		public static readonly PriteTra.Expression.StepString siaCost = new PriteTra.Expression.StepString(aCost);
		public static readonly PriteTra.Expression.StepString siaItemCount = new PriteTra.Expression.StepString(aItemCount);
		public static readonly PriteTra.Expression.StepString siaDateBegin = new PriteTra.Expression.StepString(aDateBegin);
		public static readonly PriteTra.Expression.StepString siaDateEnd = new PriteTra.Expression.StepString(aDateEnd);
		public static readonly PriteTra.Expression.StepString sipLpuMain = new PriteTra.Expression.StepString(pLpuMain);
		public static readonly PriteTra.Expression.StepString sipUsers = new PriteTra.Expression.StepString(pUsers);
		public static readonly PriteTra.Expression.StepString sipDmsContract = new PriteTra.Expression.StepString(pDmsContract);
		public static readonly PriteTra.Expression.StepString sicNorririaReestrItems = new PriteTra.Expression.StepString(cNorririaReestrItems);

	}
}
