using System;
using System.Collections.Generic;
using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using System.Runtime.Serialization;
using PriteTra.Expression;
using ICSharpCode.SharpZipLib.Zip;

namespace AKUZ.Entities
{
	/// <summary>
	/// Cпециализированный признак МО/Структурного подразделения
	/// </summary>
	[Serializable()]
	public class FRMO_mo_mark : AKUZDataObject
	{
		#region NameAttributes
		/// <summary>
		/// Для обращения к идентификатору	признака МО/Структурного подразделения
		/// </summary>
		public const string aFrmoMoMarkID = "FrmoMoMarkID";
		/// <summary>
		/// Для присоединения к атрибуту	признак МО/Структурного подразделения
		/// </summary>
		public const string pmarks = "marks";
		/// <summary>
		/// Для обращения к атрибуту	ОГРН МО
		/// </summary>
		public const string pFrmoMo = "FrmoMo";
		/// <summary>
		/// Для обращения к атрибуту	ОГРН Структурного подразделения
		/// </summary>
		public const string pFrmoMoDepart = "FrmoMoDepart";
		/// <summary>
		/// Для обращения к атрибуту	КПП МО
		/// </summary>
		public const string pFrmoTerritorialDepart = "FrmoTerritorialDepart";
		#endregion

		/// <summary>
		/// Description
		/// </summary>
		public const string ObjectDescription = "Cпециализированный признак МО/Структурного подразделения";

		/// <summary>
		/// Name
		/// </summary>
		public const string _Entity = "AKUZ.FRMO_mo_mark";


		#region Constructors
		///<summary>
		/// Constructor, calls PriteTra.Common.DataObject(DataName)
		///</summary>
		public FRMO_mo_mark() : base (_Entity)
		{
		}

///<summary>
		/// Constructor, calls PriteTra.Common.DataObject(DataName)
		///</summary>
		protected FRMO_mo_mark( string DataName ) : base (DataName)
		{
		}

		/// <summary>
		/// Used by KernelGetObject to bind an existing record by its key inside an apartment.
		/// </summary>
		protected FRMO_mo_mark(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Deserialization constructor. The runtime calls it for this [Serializable] type, so it
		/// must stay even though no code here calls it.
		/// </summary>
		protected FRMO_mo_mark(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}
		#endregion

		#region Overriden methods
		/// <summary>
		/// Factory hook the base uses to create instances. It must return this exact type, or the
		/// casts in GetInstance fail.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject( PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue )
		{
			return new FRMO_mo_mark(od, apartment, pkValue);
		}

		/// <summary>
		/// Keeps the current DataName, so a copy made under a derived entity name stays under that
		/// name.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject( )
		{
			return new FRMO_mo_mark(base.DataName);
		}
		#endregion

		#region Predefined Properties


		/// <summary>
		/// GuidField: FrmoMoMarkID (Identifier признака МО/Структурного подразделения)
		/// </summary>
		public GuidField FrmoMoMarkID
		{
			get { return (GuidField)Fields[aFrmoMoMarkID]; }
		}

		/// <summary>
		/// Property: marks (признак МО/Структурного подразделения)
		/// </summary>
		public EHR.Entities.EHR_RUS_BCVQU912P4 marks
		{
			set { Fields[pmarks].Value = value; }
			get { return (EHR.Entities.EHR_RUS_BCVQU912P4)Fields[pmarks].Value; }
		}

		/// <summary>
		/// Property: FrmoMo (ОГРН МО)
		/// </summary>
		public FRMO_mo FrmoMo
		{
			set { Fields[pFrmoMo].Value = value; }
			get { return (FRMO_mo)Fields[pFrmoMo].Value; }
		}

		/// <summary>
		/// Property: FrmoMoDepart (ОГРН Структурного подразделения)
		/// </summary>
		public FRMO_mo_depart FrmoMoDepart
		{
			set { Fields[pFrmoMoDepart].Value = value; }
			get { return (FRMO_mo_depart)Fields[pFrmoMoDepart].Value; }
		}

		/// <summary>
		/// Property: FrmoTerritorialDepart (КПП МО)
		/// </summary>
		public FRMO_territorialDepart FrmoTerritorialDepart
		{
			set { Fields[pFrmoTerritorialDepart].Value = value; }
			get { return (FRMO_territorialDepart)Fields[pFrmoTerritorialDepart].Value; }
		}

		#endregion

		#region Static methods
		/// <summary>
		/// With no apartment the shared BaseObject store is used; otherwise the object is created
		/// in the given apartment. The cast holds only while _Entity maps to this class.
		/// </summary>
		public static FRMO_mo_mark GetInstance( bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMO_mo_mark)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (FRMO_mo_mark)apartment.GetInstance(_Entity, isNew);
		}

		public static FRMO_mo_mark GetInstance( object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMO_mo_mark)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (FRMO_mo_mark)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Steps
		/// <summary>
		/// Paths are built from the attribute-name constants, so renaming a constant changes the
		/// path used in validation and lookups.
		/// </summary>
		public static readonly StepString siaFrmoMoMarkID = new StepString(aFrmoMoMarkID);
		public static readonly StepString sipmarks = new StepString(pmarks);
		public static readonly StepString sipFrmoMo = new StepString(pFrmoMo);
		public static readonly StepString sipFrmoMoDepart = new StepString(pFrmoMoDepart);
		public static readonly StepString sipFrmoTerritorialDepart = new StepString(pFrmoTerritorialDepart);
		#endregion
	}
}

namespace AKUZ.Entities
{
	/// <summary>
	/// Штатное расписание
	/// </summary>
	[Serializable()]
	public class FRMO_mo_staff : AKUZDataObject
	{
		#region NameAttributes
		/// <summary>
		/// Для обращения к идентификатору	Штатное расписание
		/// </summary>
		public const string aFrmoMoStaffID = "FrmoMoStaffID";
		/// <summary>
		/// Для обращения к атрибуту	Номер документа
		/// </summary>
		public const string astaffNum = "staffNum";
		/// <summary>
		/// Для обращения к атрибуту	Дата документа
		/// </summary>
		public const string astaffCreateDate = "staffCreateDate";
		/// <summary>
		/// Для обращения к атрибуту	Дата регистрации
		/// </summary>
		public const string abeginDate = "beginDate";
		/// <summary>
		/// Для обращения к атрибуту	Дата окончания
		/// </summary>
		public const string aendDate = "endDate";
		/// <summary>
		/// Для обращения к атрибуту	Дата создания
		/// </summary>
		public const string acreateDate = "createDate";
		/// <summary>
		/// Для обращения к атрибуту	Дата изменения
		/// </summary>
		public const string amodifyDate = "modifyDate";
		/// <summary>
		/// Для обращения к атрибуту	Идентификатор записи в ФРМО
		/// </summary>
		public const string astaffId = "staffId";
		/// <summary>
		/// Для присоединения к атрибуту	Статус записи
		/// </summary>
		public const string chObjectStatus = "ObjectStatus";
		/// <summary>
		/// Для присоединения к атрибуту	Организация
		/// </summary>
		public const string pFrmoMo = "FrmoMo";
		/// <summary>
		/// Для обращения к дочернему контейнеру	Должности в Штатном расписании
		/// </summary>
		public const string cFrmoStaffDetails = "FrmoStaffDetails";
		#endregion

		/// <summary>
		/// Description
		/// </summary>
		public const string ObjectDescription = "Штатное расписание";

		/// <summary>
		/// Name
		/// </summary>
		public const string _Entity = "AKUZ.FRMO_mo_staff";


		#region Constructors
		///<summary>
		/// Constructor, calls PriteTra.Common.DataObject(DataName)
		///</summary>
		public FRMO_mo_staff() : base (_Entity)
		{
		}

///<summary>
		/// Constructor, calls PriteTra.Common.DataObject(DataName)
		///</summary>
		protected FRMO_mo_staff( string DataName ) : base (DataName)
		{
		}

		protected FRMO_mo_staff(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{
		}

		protected FRMO_mo_staff(SerializationInfo info, StreamingContext context) : base (info, context)
		{
		}
		#endregion

		#region Overriden methods
		protected override PriteTra.Common.BaseObject KernelGetObject( PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue )
		{
			return new FRMO_mo_staff(od, apartment, pkValue);
		}

		protected override PriteTra.Common.BaseObject KernelGetObject( )
		{
			return new FRMO_mo_staff(base.DataName);
		}
		#endregion

		#region Predefined Properties


		/// <summary>
		/// GuidField: FrmoMoStaffID (Identifier Штатного расписания)
		/// </summary>
		public GuidField FrmoMoStaffID
		{
			get { return (GuidField)Fields[aFrmoMoStaffID]; }
		}

		/// <summary>
		/// StringField: staffNum (Номер документа)
		/// </summary>
		public StringField staffNum
		{
			get { return (StringField)Fields[astaffNum]; }
		}

		/// <summary>
		/// DateField: staffCreateDate (Дата документа)
		/// </summary>
		public DateTimeField staffCreateDate
		{
			get { return (DateTimeField)Fields[astaffCreateDate]; }
		}

		/// <summary>
		/// DateField: beginDate (Дата регистрации)
		/// </summary>
		public DateTimeField beginDate
		{
			get { return (DateTimeField)Fields[abeginDate]; }
		}

		/// <summary>
		/// DateField: endDate (Дата окончания)
		/// </summary>
		public DateTimeField endDate
		{
			get { return (DateTimeField)Fields[aendDate]; }
		}

		/// <summary>
		/// DateField: createDate (Дата создания)
		/// </summary>
		public DateTimeField createDate
		{
			get { return (DateTimeField)Fields[acreateDate]; }
		}

		/// <summary>
		/// DateField: modifyDate (Дата изменения)
		/// </summary>
		public DateTimeField modifyDate
		{
			get { return (DateTimeField)Fields[amodifyDate]; }
		}

		/// <summary>
		/// StringField: staffId (Идентификатор записи в ФРМО)
		/// </summary>
		public StringField staffId
		{
			get { return (StringField)Fields[astaffId]; }
		}

		/// <summary>
		/// ChoiceField: ObjectStatus (Статус записи)
		/// </summary>
		public ChoiceField ObjectStatus
		{
			get { return (ChoiceField)Fields[chObjectStatus]; }
		}
		/// <summary>
		/// Property: FrmoMo (Организация)
		/// </summary>
		public FRMO_mo FrmoMo
		{
			set { Fields[pFrmoMo].Value = value; }
			get { return (FRMO_mo)Fields[pFrmoMo].Value; }
		}


		/// <summary>
		/// ChildCollection: FrmoStaffDetails (Должности в Штатном расписании)
		/// </summary>
		public ChildList FrmoStaffDetails
		{
			get { return (ChildList)Fields[cFrmoStaffDetails]; }
		}
		#endregion

		#region Static methods
		public static FRMO_mo_staff GetInstance( bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMO_mo_staff)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			else
				return (FRMO_mo_staff)apartment.GetInstance(_Entity, isNew);
		}

		public static FRMO_mo_staff GetInstance( object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (FRMO_mo_staff)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (FRMO_mo_staff)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		/// <summary>
		/// Two schedules are equal when their document numbers match, whatever their IDs. Equals
		/// and GetHashCode both rely on staffNum alone and must change together, or hashed sets and
		/// Distinct give wrong results.
		/// </summary>
		public class MoStaffComparer : IEqualityComparer<FRMO_mo_staff>
		{
			#region IEqualityComparer<FRMO_mo_staff> Members

			public bool Equals(FRMO_mo_staff x, FRMO_mo_staff y)
			{
				return (x.staffNum.Value == y.staffNum.Value);
			}

			public int GetHashCode(FRMO_mo_staff obj)
			{
				return obj.staffNum.Value.GetHashCode();
			}

			#endregion
		}
		
		/// <summary>
		/// The base runs first so the defaults set here are not overwritten. A new schedule starts
		/// with status _1 (Действующий) and createDate at local time.
		/// </summary>
		protected override void Initialize() {
			base.Initialize();
			this.ObjectStatus.Value = _ObjectStatus._1;
			
			this.createDate.Value = DateTime.Now;
		}

		/// <summary>
		/// The extra required paths are added only in a ValidationContext; in any other context
		/// only the base list is returned. This list mirrors the checks in InternalValidate, so
		/// keep the two in step.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var ret = base.GetRequiredAttributes(context);
			if (context is ValidationContext)
			{
				ret.Add(siastaffNum);
				ret.Add(siastaffCreateDate);
				ret.Add(siabeginDate);
				ret.Add(siaendDate);
				ret.Add(sicFrmoStaffDetails);
			}
			return ret;
		}

		protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
            PriteTra.Common.ValidateErrorsCollection ret = base.InternalValidate(context);

			// With a null context no field or child checks run, and only the base errors are
			// returned.
			if (context != null)
			{
				if (this.staffNum.IsNull)
					ret[this, siastaffNum] = "Обязательное поле";
				if (this.staffCreateDate.IsNull)
					ret[this, siastaffCreateDate] = "Обязательное поле";
				if (this.beginDate.IsNull)
					ret[this, siabeginDate] = "Обязательное поле";
				if (this.endDate.IsNull)
					ret[this, siaendDate] = "Обязательное поле";
				// An empty position list counts as a missing required field and gets the same
				// message as the scalar fields.
				if (this.FrmoStaffDetails.Count == 0)
					ret[this, sicFrmoStaffDetails] = "Обязательное поле";
				// Each child must be a FRMO_staffDetail, because the foreach casts every item.
				// Child errors are merged into this object's error collection.
				foreach (FRMO_staffDetail ent in this.FrmoStaffDetails)
				{
					ret.Join(ent.Validate(context));
				}
			}

			return ret;
		}

		/// <summary>
		/// Empty override. The base is not called, so this entity offers no commands.
		/// </summary>
		public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
		{
		}

		#region Steps
		public static readonly StepString siaFrmoMoStaffID = new StepString(aFrmoMoStaffID);
		public static readonly StepString siastaffNum = new StepString(astaffNum);
		public static readonly StepString siastaffCreateDate = new StepString(astaffCreateDate);
		public static readonly StepString siabeginDate = new StepString(abeginDate);
		public static readonly StepString siaendDate = new StepString(aendDate);
		public static readonly StepString siacreateDate = new StepString(acreateDate);
		public static readonly StepString siamodifyDate = new StepString(amodifyDate);
		public static readonly StepString siastaffId = new StepString(astaffId);
		public static readonly StepString sichObjectStatus = new StepString(chObjectStatus);
		public static readonly StepString sipFrmoMo = new StepString(pFrmoMo);
		public static readonly StepString sicFrmoStaffDetails = new StepString(cFrmoStaffDetails);
		#endregion

		#region Constants for choice fields
		/// <summary>
		/// Integer codes stored in ObjectStatus; _1 is the default set in Initialize. _2 and _5
		/// carry the same caption.
		/// </summary>
		public static class _ObjectStatus
		{
			/// <summary>
			/// Действующий
			/// </summary>
			public const int _1 = 1; //"1. Действующий"

			/// <summary>
			/// Недействующий
			/// </summary>
			public const int _2 = 2; //"2. Недействующий"

			/// <summary>
			/// Прекращен
			/// </summary>
			public const int _3 = 3; //"3. Прекращен"

			/// <summary>
			/// На рассмотрении
			/// </summary>
			public const int _4 = 4; //"4. На рассмотрении"

			/// <summary>
			/// Недействующий
			/// </summary>
			public const int _5 = 5; //"5. Недействующий"

		}
		#endregion
	}
}
