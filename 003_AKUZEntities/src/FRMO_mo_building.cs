using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;


using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Attributes;


namespace AKUZ.Entities 
	{ 
		[Serializable()]
		public class FRMO_mo_building : AKUZDataObject
		{
			#region Описание entity

			#region field
			/// <summary>
			///Внутренний код (уникальный идентификатор)
			/// </summary>
			public const string aFrmoMoBuildingID = "FrmoMoBuildingID";
			
			/// <summary>
			///id
			/// </summary>
			public const string aid = "id";
			
			/// <summary>
			///Название объекта
			/// </summary>
			public const string abuildName = "buildName";
			
			/// <summary>
			///Год ввода в эксплуатацию здания
			/// </summary>
			public const string abuildYear = "buildYear";
			
			/// <summary>
			///Этажность
			/// </summary>
			public const string afloorCount = "floorCount";
			
			/// <summary>
			///Здание требует капитального ремонта (сноса)
			/// </summary>
			public const string ahasTrouble = "hasTrouble";
			
			/// <summary>
			///Дата создания записи
			/// </summary>
			public const string acreateDate = "createDate";
			
			/// <summary>
			///Дата изменения записи
			/// </summary>
			public const string amodifyDate = "modifyDate";
			
			/// <summary>
			///Дата начало использования объекта.  Место и дата документа, на основании которого объект был принят в казну Российской Федерации
			/// </summary>
			public const string abeginDate = "beginDate";
			
			/// <summary>
			///Дата прекращения использования объекта. Если не заполнено, считается, что объект действует
			/// </summary>
			public const string aliquidationDate = "liquidationDate";
			
			/// <summary>
			///Причина прекращения использования
			/// </summary>
			public const string aliquidationReasonId = "liquidationReasonId";
			#endregion field

			#region choice
			/// <summary>
			///Статус записи
			/// </summary>
			public const string chObjectStatus = "ObjectStatus";
			#endregion choice			

			#region link	
			/// <summary>
			///Ссылка на сущность FRMO_mo
			/// </summary>
			public const string pFrmoMo = "FrmoMo";

			/// <summary>
			///Ссылка на сущность liquidationReason
			/// </summary>
			public const string pliquidationReason = "liquidationReason";			
			#endregion link

			#region lookup
			/// <summary>
			///Ссылка на сущность FRMO_buildingAddress
			/// </summary>
			public const string lFrmoBuildingAddress = "FrmoBuildingAddress";
			#endregion lookup

			#region Сущность
			/// <summary>
			///Внутренний код сущности из каталога description
			/// </summary>
			public const string _Entity = "AKUZ.FRMO_mo_building";
			/// <summary>
			///Описание сущности
			/// </summary>
			public const string ObjectDescription = "Здание МО";
			#endregion Сущность
			#endregion Описание entity			

			#region Block candidates

			#endregion Block candidates

			#region Конструкторы
			/// <summary>
			/// Конструктор
			/// </summary>
			/// <remarks>именно такая сигнатура</remarks>
			public FRMO_mo_building() 
				: base(_Entity)
			{
			}
			
			/// <summary>
			/// This is used by KernelGetObject() to carry the data name over.
			/// </summary>
			protected FRMO_mo_building(string DataName) 
				: base(DataName)
			{

			}
			
			protected FRMO_mo_building(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
				: base(od, apartment, pkValue)
			{
			}
			
			/// <summary>
			/// Deserialization of a [Serializable] type whose base takes serialization info needs
			/// this constructor, even though it has no body.
			/// </summary>
			protected FRMO_mo_building(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
			{
			}
			#endregion Конструкторы

			#region Методы

			/// <summary>
			/// The framework calls this factory to get the concrete type when it loads a record by
			/// description, apartment and key.
			/// </summary>
			protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
			{
				return new FRMO_mo_building(od, apartment, pkValue);
			}			
			
			/// <summary>
			/// The new instance gets this record's DataName rather than _Entity, so an instance
			/// built under another data name keeps it.
			/// </summary>
			protected override BaseObject KernelGetObject()
			{			
				return new FRMO_mo_building(this.DataName); 
			}
			
			#endregion Методы
			
			#region Properties
			/// <summary>
			/// Each property looks its field up by the name constant and casts it. If the
			/// description gives the field another type, the cast throws InvalidCastException.
			/// </summary>
			public PriteTra.Common.Fields.GuidField FrmoMoBuildingID 
			{
				get 
				{ 
					return (PriteTra.Common.Fields.GuidField)this.Fields[aFrmoMoBuildingID];
				} 
			}
			
			public PriteTra.Common.Fields.IntField id 
			{
				get 
				{ 
					return (PriteTra.Common.Fields.IntField)this.Fields[aid];
				} 
			}
			
			public PriteTra.Common.Fields.StringField buildName 
			{
				get 
				{ 
					return (PriteTra.Common.Fields.StringField)this.Fields[abuildName];
				} 
			}
			
			public PriteTra.Common.Fields.IntField buildYear 
			{
				get 
				{ 
					return (PriteTra.Common.Fields.IntField)this.Fields[abuildYear];
				} 
			}
			
			public PriteTra.Common.Fields.IntField floorCount 
			{
				get 
				{ 
					return (PriteTra.Common.Fields.IntField)this.Fields[afloorCount];
				} 
			}
			
			public PriteTra.Common.Fields.BoolField hasTrouble 
			{
				get 
				{ 
					return (PriteTra.Common.Fields.BoolField)this.Fields[ahasTrouble];
				} 
			}
			
			public PriteTra.Common.Fields.DateTimeField createDate 
			{
				get 
				{ 
					return (PriteTra.Common.Fields.DateTimeField)this.Fields[acreateDate];
				} 
			}
			
			public PriteTra.Common.Fields.DateTimeField modifyDate 
			{
				get 
				{ 
					return (PriteTra.Common.Fields.DateTimeField)this.Fields[amodifyDate];
				} 
			}
			
			public PriteTra.Common.Fields.DateTimeField beginDate 
			{
				get 
				{ 
					return (PriteTra.Common.Fields.DateTimeField)this.Fields[abeginDate];
				} 
			}
			
			public PriteTra.Common.Fields.DateTimeField liquidationDate 
			{
				get 
				{ 
					return (PriteTra.Common.Fields.DateTimeField)this.Fields[aliquidationDate];
				} 
			}
			
			public PriteTra.Common.Fields.IntField liquidationReasonId 
			{
				get 
				{ 
					return (PriteTra.Common.Fields.IntField)this.Fields[aliquidationReasonId];
				} 
			}
			#endregion Properties

			#region Choise field
			public PriteTra.Common.Fields.ChoiceField  ObjectStatus 
			{
				get 
				{ 
					return (PriteTra.Common.Fields.ChoiceField)this.Fields[chObjectStatus];
				}			
			}
			#endregion Choise field			

			#region Link field
			/// <summary>
			/// Связь
			/// </summary>
			public  FRMO_mo FrmoMo
			{ 
				get
				{
					// This returns null when no organisation is linked, because a null Value casts
					// to null.
					return ((FRMO_mo)this.Fields[FRMO_mo_building.pFrmoMo].Value);
				}
				set
				{
					this.Fields[FRMO_mo_building.pFrmoMo].Value = value;
				}
			}			
			#endregion Link field		
			
			#region Lookup field
			/// <summary>
			/// Связь по идентификатору
			/// </summary>
			public  FRMO_buildingAddress FrmoBuildingAddress
			{ 
				get
				{
					return ((FRMO_buildingAddress)this.Fields[FRMO_mo_building.lFrmoBuildingAddress].Value);
				}
				set
				{
					this.Fields[FRMO_mo_building.lFrmoBuildingAddress].Value = value;
				}
			}
			#endregion Lookup field

			#region PrimaryKey
			#endregion PrimaryKey
			
			#region Выражения

			/// <summary>
			/// Each step string must spell its field name exactly as the constants above do. These
			/// are used in expressions and as validation error keys.
			/// </summary>
			public static readonly PriteTra.Expression.StepString siaFrmoMoBuildingID = new PriteTra.Expression.StepString("FrmoMoBuildingID");
			
			public static readonly PriteTra.Expression.StepString siaid = new PriteTra.Expression.StepString("id");
			
			public static readonly PriteTra.Expression.StepString siabuildName = new PriteTra.Expression.StepString("buildName");
			
			public static readonly PriteTra.Expression.StepString siabuildYear = new PriteTra.Expression.StepString("buildYear");
			
			public static readonly PriteTra.Expression.StepString siafloorCount = new PriteTra.Expression.StepString("floorCount");
			
			public static readonly PriteTra.Expression.StepString siahasTrouble = new PriteTra.Expression.StepString("hasTrouble");
			
			public static readonly PriteTra.Expression.StepString siacreateDate = new PriteTra.Expression.StepString("createDate");
			
			public static readonly PriteTra.Expression.StepString siamodifyDate = new PriteTra.Expression.StepString("modifyDate");
			
			public static readonly PriteTra.Expression.StepString siabeginDate = new PriteTra.Expression.StepString("beginDate");
			
			public static readonly PriteTra.Expression.StepString sialiquidationDate = new PriteTra.Expression.StepString("liquidationDate");
			
			public static readonly PriteTra.Expression.StepString sialiquidationReasonId = new PriteTra.Expression.StepString("liquidationReasonId");
			#endregion Выражения
			
			#region Choice				
			/// <summary>
			/// Статус записи
			/// </summary>
			public static readonly PriteTra.Expression.StepString sichObjectStatus = new PriteTra.Expression.StepString("ObjectStatus");			
			#endregion Choice
			
			#region Link
						/// <summary>
			/// Ссылка
			/// </summary>
			public static readonly PriteTra.Expression.StepString sipFrmoMo = new PriteTra.Expression.StepString("FrmoMo");
			
			/// <summary>
			/// Ссылка
			/// </summary>
			public static readonly PriteTra.Expression.StepString sipliquidationReason = new PriteTra.Expression.StepString("liquidationReason");						
			#endregion Link
						/// <summary>
			/// Поиск по идентификатору
			/// </summary>
			public static readonly PriteTra.Expression.StepString silFrmoBuildingAddress = new PriteTra.Expression.StepString("FrmoBuildingAddress");			
			#region ChoiceValues
			/// <summary>
			/// These are the integer values stored in ObjectStatus.
			/// </summary>
			public static class _ObjectStatus
		    {
				/// <summary>
				///Действует
				/// </summary>
				public const int _0 = 0;
				/// <summary>
				///Браковка
				/// </summary>
				public const int _1 = 1;
				/// <summary>
				///Корректировка
				/// </summary>
				public const int _2 = 2;
				public const int _3 = 3;
			}

			#endregion ChoiceValues

			#region GetInstance
			/// <summary>
			/// Создание нового экземпляра класса
			/// </summary>
			/// <param name="isNew"> флаг, создавать ли экземпляр</param>
			/// <param name="apartment"> экземпляр коллекции</param>
			/// <returns></returns>
			/// <remarks>если apartment не указывать, то создастся либо новый экземпляр коллекции, либо будет использован последний созданный экземпляр</remarks>
			public static FRMO_mo_building GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null) 
			{
				// With isNew false, the framework decides whether an existing instance is
				// returned. The cast assumes _Entity is registered for this class.
				if (apartment == null)
					  return ((FRMO_mo_building)(PriteTra.Common.BaseObject.GetInstance(FRMO_mo_building._Entity, isNew)));	
				else
					  return ((FRMO_mo_building)(apartment.GetInstance(FRMO_mo_building._Entity, isNew)));			
			}
			
			/// <summary>
			/// Создание экземпляра класса по id
			/// </summary>
			/// <param name="primaryKey"> id</param>
			/// <param name="apartment"> экземпляр коллекции</param>
			/// <returns></returns>
			/// <remarks>если apartment не указывать, то создастся либо новый экземпляр коллекции, либо будет использован последний созданный экземпляр</remarks>
			public static FRMO_mo_building GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null) 
			{
				// The key must match the type of the record's primary key field.
				if (apartment == null)
					 return ((FRMO_mo_building)(PriteTra.Common.BaseObject.GetInstance(FRMO_mo_building._Entity, primaryKey)));
				else
					 return ((FRMO_mo_building)(apartment.GetInstance(FRMO_mo_building._Entity, primaryKey)));
			}
			#endregion GetInstance

			#region Обработчики событий	
						
			/// <summary>
			/// Класс для реализации методов интерфейса IEqualityComparer для типа FRMO_mo_building
			/// </summary> 			
			public class MoBuildingComparer : System.Collections.Generic.IEqualityComparer<FRMO_mo_building>
			{
			  #region IEqualityComparer<MoBuilding> Members

			  /// <summary>
			  /// Two buildings count as equal when their names match, whatever organisation or
			  /// address they belong to. Distinct or grouping with this comparer merges same-named
			  /// buildings of different organisations.
			  /// </summary>
			  public bool Equals(FRMO_mo_building x, FRMO_mo_building y)
			  {
				return x.buildName.Value == y.buildName.Value;
			  }

			  public int GetHashCode(FRMO_mo_building obj)
			  {
				// The hash uses the same value as Equals, so the two must change together. Records
				// with a null name all hash to 0.
				return obj.buildName.Value == null ? 0 : obj.buildName.Value.GetHashCode();
			  }

			  #endregion
			}
	
			/// <summary>
			/// New records start with the status "Действует". The default is set after the base
			/// initialization has run.
			/// </summary>
			protected override void Initialize() 
			{ 
				base.Initialize();
				
				//значение по умолчанию для "ObjectStatus"
				ObjectStatus.Value = 0;
			}	
						
			protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context) 
			{ 
				// Errors from the base validation are kept, and this rule's error is added to the
				// same collection.
				PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);
				
				// A closure date without a reason fails validation. A reason without a date is not
				// checked. The check reads the integer field liquidationReasonId, not the
				// liquidationReason link.
				if(!liquidationDate.IsNull && liquidationReasonId.IsNull)
                {
                    // The error is keyed by the expression step of the reason field, so it
                    // attaches to that field and not to the date.
                    errors[this, sialiquidationReasonId] = "Обязательное поле";
                }

				return errors;
			}
			#endregion
		}
	} 
