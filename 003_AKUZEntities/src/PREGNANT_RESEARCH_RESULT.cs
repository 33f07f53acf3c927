/*
 * Defines a research-result record as a PREGNANT_RECORD subtype. It stores the posting date,
 * service name, description, result text, posting string and a service-type choice as typed fields
 * looked up by name in Fields, and exposes its parameters as a ChildList. Objects come from the
 * GetInstance overloads, which go either through the inherited static factory or through a
 * supplied Apartment, while the KernelGetObject overrides let the base create further objects of
 * this type. When an object is built from scratch rather than loaded, Initialize sets the
 * inherited RecordDate to the current local date.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;

	using EHR.Entities;
	using STOR.Entities;
	using FIAS.Entities;
	using SELSARIA.Entities;
	using OBSC.Entities;
	using VMP.Entities;
	using PHARM.Entities;
	
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using PriteTra.Expression;
	using PriteTra.Description;

	/// <summary>
	/// Результат исследования беременной
	/// </summary>
	[Serializable]
	public class PREGNANT_RESEARCH_RESULT: PREGNANT_RECORD
	{
	#region Имена полей

		/// <summary>
		/// Keys into Fields. The a constants name value fields, ch names the choice field and c
		/// names the child list; the matching StepString members below must keep the same text.
		/// </summary>
		public const string aPostingDate = "PostingDate";
		public const string aServiceName = "ServiceName";
		public const string aDecsription = "Decsription";
		public const string aServiceResult = "ServiceResult";
		public const string aPostString = "PostString";
		public const string chServiceType = "ServiceType";
		public const string cPregnantReseachParameters = "PregnantReseachParameters";

	#endregion 
	
		public	const	string	ObjectDescription	= "Результат исследования беременной";
		/// <summary>
		/// The public constructor and every GetInstance call use this entity name.
		/// </summary>
		public	const	string	_Entity				= "AKUZ.PREGNANT_RESEARCH_RESULT";

		public PREGNANT_RESEARCH_RESULT(): base(_Entity)
		{
		}

		/// <summary>
		/// Passes a caller-chosen data name to the base; KernelGetObject() relies on it to keep the
		/// current DataName.
		/// </summary>
		protected PREGNANT_RESEARCH_RESULT(string DataName): base(DataName)
		{
		}

		protected PREGNANT_RESEARCH_RESULT(IObjectDescription od, Apartment apartment, object pkValue): 
			base(od, apartment, pkValue)
		{
		}

		protected PREGNANT_RESEARCH_RESULT(
			SerializationInfo info,
			StreamingContext context
		):base(info, context)
		{
		}

		protected override BaseObject KernelGetObject(
			PriteTra.Description.IObjectDescription od, 
			PriteTra.Common.Apartment apartment, 
			object pkValue
		)
		{		
			// Returning this exact type keeps the casts in both GetInstance overloads valid.
			return new PREGNANT_RESEARCH_RESULT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// The new object takes this object's DataName, which can differ from _Entity when it
			// came in through the protected constructor.
			return new PREGNANT_RESEARCH_RESULT(base.DataName);
		}

	#region Свойства
		/// <summary>
		/// Дата регистрации
		/// </summary>
		
		public DateTimeField PostingDate
		{
			get
			{
				// The cast throws InvalidCastException if the field under this key has another
				// type; the other getters behave the same.
				return (DateTimeField)Fields[aPostingDate];
			}
		}
		/// <summary>
		/// Наименование
		/// </summary>
		
		public StringField ServiceName
		{
			get
			{
				return (StringField)Fields[aServiceName];
			}
		}
		/// <summary>
		/// Описание
		/// </summary>
		
		public StringField Decsription
		{
			get
			{
				return (StringField)Fields[aDecsription];
			}
		}
		/// <summary>
		/// Результат
		/// </summary>
		
		public StringField ServiceResult
		{
			get
			{
				return (StringField)Fields[aServiceResult];
			}
		}
		/// <summary>
		/// Строка проводок
		/// </summary>
		
		public StringField PostString
		{
			get
			{
				return (StringField)Fields[aPostString];
			}
		}
		/// <summary>
		/// Тип услуги/исследования
		/// </summary>
		public static class _ServiceType
		{
			/// <summary>Услуга</summary>
			public const int _0	= 0;
			/// <summary>Исследование</summary>
			public const int _1	= 1;
		}
		/// <summary>
		/// The choice codes are the _ServiceType constants, so comparing against _ServiceType._0 or
		/// _ServiceType._1 avoids bare numbers.
		/// </summary>
		public ChoiceField ServiceType
		{
			get
			{
				return (ChoiceField)Fields[chServiceType];
			}
		}
		/// <summary>
		/// Параметры
		/// </summary>
		public ChildList PregnantReseachParameters
		{
			get
			{
				// There is no setter, so callers change the parameters through the returned
				// collection object itself.
				return (ChildList)Fields[cPregnantReseachParameters];
			}
		}

	#endregion

		public static	PREGNANT_RESEARCH_RESULT GetInstance(
			bool			isNew		= true
			,Apartment		apartment	= null
		)
		{
			// With no apartment, the inherited static factory supplies the object; otherwise the
			// apartment does. In both cases the explicit cast throws if the result is not this
			// type.
			if(apartment == null)
			{
				return (PREGNANT_RESEARCH_RESULT) GetInstance(_Entity, isNew);
			}
			
			return (PREGNANT_RESEARCH_RESULT) apartment.GetInstance(_Entity, isNew);
		}

		public static	PREGNANT_RESEARCH_RESULT GetInstance(
			object			primaryKey
			,Apartment		apartment	= null
		)
		{
			if(apartment == null)
			{
				// Looks up an existing object by key; a null result stays null after the cast.
				return (PREGNANT_RESEARCH_RESULT) GetInstance(_Entity, primaryKey);
			}
			
			return (PREGNANT_RESEARCH_RESULT) apartment.GetInstance(_Entity, primaryKey);
		}			

	#region Предопределённые выражения

		public	static	readonly StepString siaPostingDate
			= new StepString("PostingDate");
		public	static	readonly StepString siaServiceName
			= new StepString("ServiceName");
		public	static	readonly StepString siaDecsription
			= new StepString("Decsription");
		public	static	readonly StepString siaServiceResult
			= new StepString("ServiceResult");
		public	static	readonly StepString siaPostString
			= new StepString("PostString");
		/// <summary>
		/// The prefixes sia, sich and sic mirror the key constants they name.
		/// </summary>
		public	static	readonly StepString sichServiceType
			= new StepString("ServiceType");
		public	static	readonly StepString sicPregnantReseachParameters
			= new StepString("PregnantReseachParameters");

	#endregion 

		/// <summary>
		/// В методе оперделяются значения свойст объекта по умолчанию. 
		/// Этот метод вызывается только в том случае, если объект создается с нуля (независимо 
		/// от того, является ли он новым или существовавшим ранее), а не загружается из базы данных.
		/// </summary>
		protected override void Initialize()
		{
			// The base runs first, so the date assigned next replaces any value the base set.
			base.Initialize();

			// .Date keeps only the calendar day, so a local time of 14:35 is stored as midnight of
			// the same day.
			RecordDate.Value = LocalConfiguration.GetDateTime().Date;
		}
	}
}
