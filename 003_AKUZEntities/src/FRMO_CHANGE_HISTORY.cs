/*
 * Defines a persisted change-history record. Each record holds when a change happened, the post it
 * came from, the kind of change, and the name and identifier of the changed entity. Typed
 * properties read their fields from the inherited Fields collection by key constant, and the
 * static StepString members expose the same keys as paths. CreateRecord builds a new record, fills
 * it from its arguments and LocalConfiguration, and saves it in one call.
 */
using PriteTra.Description;
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	/// <summary>
	/// История изменений.
	/// </summary>
	[Serializable()]
	public class FRMO_CHANGE_HISTORY: AKUZDataObject
	{
		#region attributes keys
		/// <summary>
		/// Each key is shared by the typed property that reads Fields and by the StepString path
		/// beside it, so the two change together.
		/// </summary>
		public const string aFrmoChangeHistoryID = "FrmoChangeHistoryID";
		public const string aChangeDateTime = "ChangeDateTime";
		public const string aEntityName = "EntityName";
		public const string aEntityID = "EntityID";
		/// <summary>
		/// ChangeType sits with the attributes but is read as a ChoiceField; _ChangeType at the end
		/// of the class names its integer values.
		/// </summary>
		public const string chChangeType = "ChangeType";
		#endregion
		#region pointers keys
		public const string pPost = "Post";
		#endregion
		#region children keys
		#endregion
		#region user defined constants

		#endregion
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "История изменений ФРМО";
		/// <summary>
		/// _Entity equals the name passed by the public constructor; GetInstance and CreateRecord
		/// use it to ask the framework for this entity.
		/// </summary>
		public const string _Entity = "AKUZ.FRMO_CHANGE_HISTORY";
		public FRMO_CHANGE_HISTORY() : base("AKUZ.FRMO_CHANGE_HISTORY")
		{
		}

		/// <summary>
		/// The protected constructors only forward to the base: by data name, by description,
		/// apartment and primary key, or from serialization data.
		/// </summary>
		protected FRMO_CHANGE_HISTORY(string DataName) : base(DataName)
		{
		}
		
		protected FRMO_CHANGE_HISTORY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Required for [Serializable] deserialization; it adds nothing beyond the base.
		/// </summary>
		protected FRMO_CHANGE_HISTORY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Both KernelGetObject overrides return this concrete class, so objects created through
		/// the base type can be cast to FRMO_CHANGE_HISTORY, as GetInstance does.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new FRMO_CHANGE_HISTORY(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new FRMO_CHANGE_HISTORY(DataName);
		}

		#region fields
		public PriteTra.Common.Fields.GuidField FrmoChangeHistoryID
		{
			get
			{
				return (PriteTra.Common.Fields.GuidField)Fields[aFrmoChangeHistoryID];
			}
		}
		public static readonly StepString siaFrmoChangeHistoryID = new StepString(aFrmoChangeHistoryID);
		public PriteTra.Common.Fields.DateTimeField ChangeDateTime
		{
			get
			{
				return (PriteTra.Common.Fields.DateTimeField)Fields[aChangeDateTime];
			}
		}
		public static readonly StepString siaChangeDateTime = new StepString(aChangeDateTime);
		public PriteTra.Common.Fields.StringField EntityName
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aEntityName];
			}
		}
		public static readonly StepString siaEntityName = new StepString(aEntityName);
		public PriteTra.Common.Fields.StringField EntityID
		{
			get
			{
				return (PriteTra.Common.Fields.StringField)Fields[aEntityID];
			}
		}
		public static readonly StepString siaEntityID = new StepString(aEntityID);
		public PriteTra.Common.Fields.ChoiceField ChangeType
		{
			get
			{
				return (PriteTra.Common.Fields.ChoiceField)Fields[chChangeType];
			}
		}
		public static readonly StepString sichChangeType = new StepString(chChangeType);
		#endregion
		#region pointers
		/// <summary>
		/// The getter casts the stored Value, so an unset pointer reads as null and an object of
		/// another type throws InvalidCastException.
		/// </summary>
		public POST Post
		{
			get
			{
				return (POST)Fields[pPost].Value;
			}
			set
			{
				Fields[pPost].Value = value;
			}
		}
		public static readonly StepString sipPost = new StepString(pPost);
		#endregion
		/// <summary>
		/// Создать новый экземпляр объекта (используют фабрики в слое взаимодействия).
		/// </summary>
		public static FRMO_CHANGE_HISTORY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With no apartment the static base lookup by _Entity is used, otherwise the
			// apartment's own GetInstance; calling GetInstance() with no arguments binds here with
			// isNew true.
			if(apartment == null)
				return (FRMO_CHANGE_HISTORY)FRMO_CHANGE_HISTORY.GetInstance(FRMO_CHANGE_HISTORY._Entity, isNew);
			else
				return (FRMO_CHANGE_HISTORY)apartment.GetInstance(FRMO_CHANGE_HISTORY._Entity, isNew);
		}
		/// <summary>
		/// Создать новый экземпляр объекта (используют фабрики в слое взаимодействия).
		/// </summary>
		public static FRMO_CHANGE_HISTORY GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Looks the object up by primaryKey; the cast throws InvalidCastException if the
			// entity name yields another type.
			if(apartment == null)
				return (FRMO_CHANGE_HISTORY)FRMO_CHANGE_HISTORY.GetInstance(FRMO_CHANGE_HISTORY._Entity, primaryKey);
			else
				return (FRMO_CHANGE_HISTORY)apartment.GetInstance(FRMO_CHANGE_HISTORY._Entity, primaryKey);
		}
		
		
		
		/// <summary>
		/// Создать запись об изменении
		/// </summary>
		/// <param name="ID">Идентификатор сущности</param>
		/// <param name="EntityName">Сущность</param>
		/// <param name="ChangeType">Тип изменения</param>
		public static void CreateRecord(string ID, string EntityName, int ChangeType)
		{
			// The record is requested as new with no apartment, so it comes from the static base
			// lookup.
			FRMO_CHANGE_HISTORY record = (FRMO_CHANGE_HISTORY)FRMO_CHANGE_HISTORY.GetInstance(FRMO_CHANGE_HISTORY._Entity, true);
			
			// Time and post are read from LocalConfiguration at the moment of the call, not passed
			// in by the caller.
			record.ChangeDateTime.Value = LocalConfiguration.GetDateTime();
			record.Post = LocalConfiguration.CurrentPost;
			// The int is stored as given; nothing here checks it against the values in
			// _ChangeType.
			record.ChangeType.Value = ChangeType;
			record.EntityName.Value = EntityName;
			record.EntityID.Value = ID;
			
			// Save runs at once, so each call writes one record; nothing here catches a failure,
			// so it reaches the caller.
			record.Save();
		}
				#region Values
		/// <summary>
		/// Named integer values for the ChangeType choice field, 0 through 4.
		/// </summary>
		public static class _ChangeType
		{
			public const int _0 = 0;
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
		}
		#endregion
		
	}
}
