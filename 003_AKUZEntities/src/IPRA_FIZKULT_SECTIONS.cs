/*
 * Gives typed access to one record of the entity named by `_Entity`. Each attribute name is
 * declared once as a string constant. Each field property looks that name up in the inherited
 * `Fields` collection and casts the result, while the two navigation properties read and write the
 * referenced object through the field's `Value`. The static `GetInstance` overloads create or load
 * a record under `_Entity`, either through the inherited static helper or through a given
 * `Apartment`, and cast the result to this class. The `KernelGetObject` overrides build new
 * instances of this same class.
 */
using System;

using PriteTra;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	/// <summary>
	/// ИПРА. Физкультурно-оздоровительные мероприятия, занятия спортом
	/// </summary>
	[Serializable]
	public class IPRA_FIZKULT_SECTIONS : AKUZDataObject
	{
		#region public consts
		/// <summary>
		/// Each constant must equal the key under which `Fields` holds the attribute, because the
		/// properties below index by it and cast the result. A mismatch fails at lookup or cast
		/// time rather than at compile time. The `a` prefix marks plain attributes and `p` marks
		/// navigation properties.
		/// </summary>
		public const string aIpraFizkultSectionsID = "IpraFizkultSectionsID";
		public const string aNeed = "Need";
		public const string aPeriodFrom = "PeriodFrom";
		public const string aPeriodTo = "PeriodTo";
		public const string aExecutor = "Executor";
		public const string aIdFromFile = "IdFromFile";
		public const string aPeriodToClass = "PeriodToClass";
		public const string pGroupType = "GroupType";
		public const string pIpraMain = "IpraMain";
		public const string ObjectDescription = "ИПРА. Физкультурно-оздоровительные мероприятия, занятия спортом";
		public const string _Entity = "AKUZ.IPRA_FIZKULT_SECTIONS";
		#endregion

		#region ctors
		/// <summary>
		/// The public constructor always binds to `_Entity`. The protected `DataName` overload lets
		/// another data name be kept, as the parameterless `KernelGetObject` does.
		/// </summary>
		public IPRA_FIZKULT_SECTIONS() : base(_Entity) { }

		protected IPRA_FIZKULT_SECTIONS(string DataName) : base(DataName) { }

		protected IPRA_FIZKULT_SECTIONS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Used when the object is deserialized; restoring state is left entirely to the base
		/// class.
		/// </summary>
		protected IPRA_FIZKULT_SECTIONS(SerializationInfo info, StreamingContext context) : base(info, context) { }


		/// <summary>
		/// Returns a fresh instance of this class bound to the same description, apartment and key
		/// that were passed in.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new IPRA_FIZKULT_SECTIONS(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes the current `DataName` rather than `_Entity`, so the new object keeps whatever
		/// data name this one was built with.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new IPRA_FIZKULT_SECTIONS(DataName);
		}
		#endregion

		#region fields
		///<summary>
		///Поле "ИПРА. Физкультурно-оздоровительные мероприятия, занятия спортом.Код" (primary key)
		///</summary>
		public GuidField IpraFizkultSectionsID => (GuidField)Fields[IPRA_FIZKULT_SECTIONS.aIpraFizkultSectionsID];
		
		///<summary>
		///Поле "ИПРА. Физкультурно-оздоровительные мероприятия, занятия спортом.Нуждается"
		///</summary>
		public BoolField Need => (BoolField)Fields[IPRA_FIZKULT_SECTIONS.aNeed];
		
		///<summary>
		///Поле "ИПРА. Физкультурно-оздоровительные мероприятия, занятия спортом.Период с"
		///</summary>
		public DateTimeField PeriodFrom => (DateTimeField)Fields[IPRA_FIZKULT_SECTIONS.aPeriodFrom];
		
		///<summary>
		///Поле "ИПРА. Физкультурно-оздоровительные мероприятия, занятия спортом.Период по"
		///</summary>
		public DateTimeField PeriodTo => (DateTimeField)Fields[IPRA_FIZKULT_SECTIONS.aPeriodTo];
		
		///<summary>
		///Поле "ИПРА. Физкультурно-оздоровительные мероприятия, занятия спортом.Исполнитель"
		///</summary>
		public StringField Executor => (StringField)Fields[IPRA_FIZKULT_SECTIONS.aExecutor];
		
		///<summary>
		///Поле "ИПРА. Физкультурно-оздоровительные мероприятия, занятия спортом.ID из файла"
		///</summary>
		public StringField IdFromFile => (StringField)Fields[IPRA_FIZKULT_SECTIONS.aIdFromFile];
		
		///<summary>
		///Поле "ИПРА. Физкультурно-оздоровительные мероприятия, занятия спортом.Код класса источника периода по"
		///</summary>
		public StringField PeriodToClass => (StringField)Fields[IPRA_FIZKULT_SECTIONS.aPeriodToClass];
		
		///<summary>
		///Навигационное поле "ИПРА. Физкультурно-оздоровительные мероприятия, занятия спортом.«IPRA_DIC_REHAB_EVENT_TYPE»" (foreign key)
		///</summary>
		public IPRA_DIC_REHAB_EVENT_TYPE GroupType
		{
			// A direct cast: a null `Value` comes back as null, but a non-null value of another
			// type throws `InvalidCastException`.
			get { return (IPRA_DIC_REHAB_EVENT_TYPE)Fields[IPRA_FIZKULT_SECTIONS.pGroupType].Value; }
			set { Fields[IPRA_FIZKULT_SECTIONS.pGroupType].Value = value; }
		}
		
		///<summary>
		///Навигационное поле "ИПРА. Физкультурно-оздоровительные мероприятия, занятия спортом.«IPRA_MAIN»" (foreign key)
		///</summary>
		public IPRA_MAIN IpraMain
		{
			get { return (IPRA_MAIN)Fields[IPRA_FIZKULT_SECTIONS.pIpraMain].Value; }
			set { Fields[IPRA_FIZKULT_SECTIONS.pIpraMain].Value = value; }
		}
		#endregion


		#region static functions
		/// <summary>
		/// With no apartment, this goes through the inherited static `GetInstance`; otherwise the
		/// given apartment creates the object. Calling `GetInstance()` with no arguments lands here
		/// with `isNew` true, because the key overload has no default for its first parameter. A
		/// `bool` argument always binds here rather than to the key overload.
		/// </summary>
		public static IPRA_FIZKULT_SECTIONS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (IPRA_FIZKULT_SECTIONS) GetInstance(_Entity, isNew);

			return (IPRA_FIZKULT_SECTIONS) apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads an existing record by key. The cast throws if the object returned for `_Entity` is
		/// of another class.
		/// </summary>
		public static IPRA_FIZKULT_SECTIONS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (IPRA_FIZKULT_SECTIONS) GetInstance(_Entity, primaryKey);

			return (IPRA_FIZKULT_SECTIONS) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region StepString
		/// <summary>
		/// Built once at type initialization from the same constants, so renaming a constant
		/// changes both the field lookup and these paths.
		/// </summary>
		public static readonly StepString siaIpraFizkultSectionsID = new StepString(aIpraFizkultSectionsID);
		public static readonly StepString siaNeed = new StepString(aNeed);
		public static readonly StepString siaPeriodFrom = new StepString(aPeriodFrom);
		public static readonly StepString siaPeriodTo = new StepString(aPeriodTo);
		public static readonly StepString siaExecutor = new StepString(aExecutor);
		public static readonly StepString siaIdFromFile = new StepString(aIdFromFile);
		public static readonly StepString siaPeriodToClass = new StepString(aPeriodToClass);
		public static readonly StepString sipGroupType = new StepString(pGroupType);
		public static readonly StepString sipIpraMain = new StepString(pIpraMain);
		#endregion
	}
}
