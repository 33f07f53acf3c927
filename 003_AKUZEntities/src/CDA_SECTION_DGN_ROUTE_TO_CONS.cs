/*
 * Defines an entity object whose data lives in named entries of the inherited Fields collection: a
 * Guid identifier, a reference to a CDA_ROUTE_TO_CONSULTATION and a child list. Callers obtain
 * instances through the static GetInstance methods, either from the inherited static factory or
 * from a given Apartment. The KernelGetObject overrides make the objects produced there of this
 * exact type. When validating, GetRequiredAttributes extends the required paths into the child
 * list. InternalValidate then insists on at least one child before validating the children.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	#region CDA_SECTION_DGN_ROUTE_TO_CONS

	//*****************************************************
	//* 		Сущность CDA_SECTION_DGN_ROUTE_TO_CONS
	//*****************************************************
    [Serializable()]
	public class CDA_SECTION_DGN_ROUTE_TO_CONS: AKUZDataObject
	{
		/// <summary>
		/// Field names used as keys into Fields; the accessors below look entries up by these exact
		/// strings.
		/// </summary>
		public const string aCdaSectionDgnRouteToConsID = "CdaSectionDgnRouteToConsID";
		public const string pCdaRouteToConsultation = "CdaRouteToConsultation";
		public const string cCdaDgnRouteToConss = "CdaDgnRouteToConss";
		public const string ObjectDescription = "Диагнозы";
		public const string _Entity = "AKUZ.CDA_SECTION_DGN_ROUTE_TO_CONS";
		/// <summary>
		/// Step wrappers of the same names, used as path steps when collecting required attributes
		/// and as keys when recording validation errors.
		/// </summary>
		public readonly static StepString siaCdaSectionDgnRouteToConsID = new StepString(aCdaSectionDgnRouteToConsID);
		public readonly static StepString sipCdaRouteToConsultation = new StepString(pCdaRouteToConsultation);
		public readonly static StepString sicCdaDgnRouteToConss = new StepString(cCdaDgnRouteToConss);

		/// <summary>
		/// Public constructor binds the object to the _Entity name.
		/// </summary>
		public CDA_SECTION_DGN_ROUTE_TO_CONS():
			base(_Entity)
		{
		}

		/// <summary>
		/// Lets a derived type pass its own entity name instead of _Entity.
		/// </summary>
		protected CDA_SECTION_DGN_ROUTE_TO_CONS(String DataName):
			base(DataName)
		{
		}
		
		///<summary>
		///Конструктор для создания объекта без его инициализации
		///</summary>
		protected CDA_SECTION_DGN_ROUTE_TO_CONS(IObjectDescription od, Apartment apartment, object pkValue):
			base(od, apartment, pkValue)
		{
		}


		/// <summary>
		/// Deserialization constructor for the [Serializable] type; it only forwards to the base
		/// class.
		/// </summary>
		protected CDA_SECTION_DGN_ROUTE_TO_CONS(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
		}

		/// <summary>
		/// Overrides of the base factory hooks, so the objects they produce are of this type rather
		/// than the base type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment,object pkValue)
		{
			return new CDA_SECTION_DGN_ROUTE_TO_CONS(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes this instance's DataName rather than _Entity, so an object built with another
		/// name through the protected constructor keeps it.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_DGN_ROUTE_TO_CONS(DataName);
		}
		
		public GuidField CdaSectionDgnRouteToConsID
		{
			// Returns the field object itself, not its value; an entry of another field type would
			// throw InvalidCastException on the cast.
			get{ return (GuidField) Fields[aCdaSectionDgnRouteToConsID]; }
		}
		
		///<summary>
		///Ссылка на направление на консультацию/стационар
		///</summary>
		///<remarks>AKUZ.CDA_ROUTE_TO_CONSULTATION</remarks>
		public CDA_ROUTE_TO_CONSULTATION CdaRouteToConsultation
		{
			// Reads the reference through the field's Value: null comes back as null, and a value
			// of another type throws InvalidCastException.
			get { return (CDA_ROUTE_TO_CONSULTATION) Fields[pCdaRouteToConsultation].Value;}
			set { Fields[pCdaRouteToConsultation].Value = value; }
		}

		///<summary>
		///Дочерние Диагнозы из раздела направления
		///</summary>
		public ChildList CdaDgnRouteToConss
		{
			get { return (ChildList) Fields[cCdaDgnRouteToConss]; }
		}


		///<summary>
		///Получить/создать новый экземпляр сущности CDA_SECTION_DGN_ROUTE_TO_CONS
		///</summary>
		///<param name="isNew"> false если получаем из базы существующий объект</param>
		///<param name="apartment">Раздел</param>
		public static CDA_SECTION_DGN_ROUTE_TO_CONS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the inherited static factory is asked; otherwise the request goes
			// to the given apartment, and the result is cast to this type.
			if(apartment == null) return (CDA_SECTION_DGN_ROUTE_TO_CONS) GetInstance(_Entity, isNew);
			else return (CDA_SECTION_DGN_ROUTE_TO_CONS) apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Key-based overload; a key whose compile-time type is bool binds to the bool overload
		/// instead, so such a key must be passed as object.
		/// </summary>
		public static CDA_SECTION_DGN_ROUTE_TO_CONS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if(apartment == null) return (CDA_SECTION_DGN_ROUTE_TO_CONS) GetInstance(_Entity, primaryKey);
			else return (CDA_SECTION_DGN_ROUTE_TO_CONS) apartment.GetInstance(_Entity, primaryKey);
		}
		
		
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection reqAttr = base.GetRequiredAttributes(context);
			// Only in a validation context the child entity's required attributes are nested under
			// the child-list step, so the required set reaches into each child; other contexts get
			// the base set unchanged.
			if(context is ValidationContext)
			{
				reqAttr.GetCollection(sicCdaDgnRouteToConss).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DGN_ROUTE_TO_CONS", context));
			}
			
			return reqAttr;
		}

		protected override ValidateErrorsCollection  InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);
			// An empty list is itself an error, recorded against this object and the child-list
			// step, and then no child is validated; with, say, two children no error is added here
			// and Validate runs over the list.
			if(CdaDgnRouteToConss.Count == 0 )
			{
				errors[this, sicCdaDgnRouteToConss] = "Обязательное поле";
			} else
			{
				Validate(context, sicCdaDgnRouteToConss, errors);
			}
			
			return errors;
		}
		
		#region описание свойства сущности AKUZ.CDA_SECTION_DGN_ROUTE_TO_CONS.CdaRouteToConsultation
		/// <summary>
		/// является ссылкой на сущность CDA_ROUTE_TO_CONSULTATION
		/// </summary>
		#endregion
	}
	#endregion CDA_SECTION_DGN_ROUTE_TO_CONS
}
