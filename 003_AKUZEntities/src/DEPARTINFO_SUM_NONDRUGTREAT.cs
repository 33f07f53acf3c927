/*
 * Models one medical procedure entry held under a DEPARTINFO_SUM_NONDRUG. Typed accessors read the
 * base Fields map, and the entry holds a link to its parent, a link to EhrRusE1RHAHJLUC and two
 * child lists. The GetInstance factories hand creation or loading to an Apartment when one is
 * given and to BaseObject otherwise, and the KernelGetObject overrides let the framework build
 * this exact type. Validation goes in two steps: GetRequiredAttributes names the child attributes
 * that must be loaded, then InternalValidate checks each child list only when it has entries.
 */
using EHR.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	[Serializable]
	public class DEPARTINFO_SUM_NONDRUGTREAT : AKUZDataObject
	{
		#region Class Fields

		/// <summary>
		/// The a-, p- and c- constants are the Fields keys for plain attributes, parent references
		/// and child lists, and each StepString beside one holds the same name as a path step, so
		/// renaming a field means changing both.
		/// </summary>
		public const string aDepartinfoSumNondrugtreatID = "DepartinfoSumNondrugtreatID";
		public static readonly StepString siaDepartinfoSumNondrugtreatID = new StepString(aDepartinfoSumNondrugtreatID);

		public const string aMedProcedureBeginDate = "MedProcedureBeginDate";
		public static readonly StepString siaMedProcedureBeginDate = new StepString(aMedProcedureBeginDate);

		public const string aMedProcedureEndDate = "MedProcedureEndDate";
		public static readonly StepString siaMedProcedureEndDate = new StepString(aMedProcedureEndDate);

		public const string aMedProcedureFrequence = "MedProcedureFrequence";
		public static readonly StepString siaMedProcedureFrequence = new StepString(aMedProcedureFrequence);

		public const string aMedServicesCount = "MedServicesCount";
		public static readonly StepString siaMedServicesCount = new StepString(aMedServicesCount);

		public const string pDepartinfoSumNondrug = "DepartinfoSumNondrug";
		public static readonly StepString sipDepartinfoSumNondrug = new StepString(pDepartinfoSumNondrug);

		public const string pEhrRusE1RHAHJLUC = "EhrRusE1RHAHJLUC";
		public static readonly StepString sipEhrRusE1RHAHJLUC = new StepString(pEhrRusE1RHAHJLUC);

		public const string cSumSectionsMedservices = "SumSectionsMedservices";
		public static readonly StepString sicSumSectionsMedservices = new StepString(cSumSectionsMedservices);

		public const string cSumSectionsSpecinstructions = "SumSectionsSpecinstructions";
		public static readonly StepString sicSumSectionsSpecinstructions = new StepString(cSumSectionsSpecinstructions);

		#endregion

		#region Description

		public new const string ObjectDescription = @"Медицинские процедуры или манипуляции";
		/// <summary>
		/// _Entity is the key that both GetInstance overloads look up, and DEPARTINFO_SUM_NONDRUG
		/// uses it to collect this type's required attributes, so it must match the registered
		/// entity name.
		/// </summary>
		public new const string _Entity = @"AKUZ.DEPARTINFO_SUM_NONDRUGTREAT";

		#endregion

		/// <summary>
		/// Используется при создании экземпляра информационного объекта из словаря (в терминах Дескриптора)
		/// </summary>
		public DEPARTINFO_SUM_NONDRUGTREAT() : this(_Entity) {}

		/// <summary>
		/// Используется при создании экземпляра информационного объекта из словаря (в терминах Дескриптора)
		/// </summary>
		protected DEPARTINFO_SUM_NONDRUGTREAT(string DataName) : base(DataName) { }

		/// <summary>
		/// Используется при выборке отдельного экземпляра информационного объекта из БД
		/// </summary>
		protected DEPARTINFO_SUM_NONDRUGTREAT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)	{}

		/// <summary>
		/// Для сериализации/десериализации
		/// </summary>
		protected DEPARTINFO_SUM_NONDRUGTREAT(SerializationInfo info, StreamingContext context) : base(info, context) {}
		
		/// <summary>
		/// Абстрактный фабричный метод. Используется при выборке экземпляра объекта из БД
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Called by the framework with a primary key, so a fetched record comes back as this
			// subclass and not as the base type.
			return new DEPARTINFO_SUM_NONDRUGTREAT(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Абстрактный фабричный метод. Используется при создании экземпляра объекта из словаря
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes on this.DataName, not _Entity, so the new object keeps whatever name the
			// current one was built with.
			return new DEPARTINFO_SUM_NONDRUGTREAT(this.DataName);
		}

		#region Properties

		/// <summary>
		/// Уникальный идентификатор
		/// </summary>
		public GuidField DepartinfoSumNondrugtreatID
		{
			get { return (GuidField)Fields[aDepartinfoSumNondrugtreatID]; }
		}

		/// <summary>
		/// Дата начала медицинской процедуры (manipulation/effectiveTime)
		/// </summary>
		public DateTimeField MedProcedureBeginDate
		{
			// The begin and end dates are separate fields, and this class sets or checks neither
			// of them.
			get { return (DateTimeField)Fields[aMedProcedureBeginDate]; }
		}

		/// <summary>
		/// Date/time of manipulation completion
		/// </summary>
		public DateTimeField MedProcedureEndDate
		{
			get { return (DateTimeField)Fields[aMedProcedureEndDate]; }
		}

		/// <summary>
		/// Общее описание медицинской процедуры
		/// </summary>
		public StringField MedProcedureFrequence
		{
			get { return (StringField)Fields[aMedProcedureFrequence]; }
		}

		/// <summary>
		/// Кол-во совершенных медицинских процедур
		/// </summary>
		public IntField MedServicesCount
		{
			get { return (IntField)Fields[aMedServicesCount]; }
		}

		/// <summary>
		/// Немедикаментозное лечение
		/// </summary>
		public DEPARTINFO_SUM_NONDRUG DepartinfoSumNondrug
		{
		    // A null field value casts to null, and a value of another type throws
		    // InvalidCastException.
		    get { return ((DEPARTINFO_SUM_NONDRUG)Fields[pDepartinfoSumNondrug].Value); }
		    set { Fields[pDepartinfoSumNondrug].Value = value; }
		}

		/// <summary>
		/// Особые указания по манипуляции (medical procedure/Comment)
		/// </summary>
		public EHR_RUS_E1RHAHJLUC EhrRusE1RHAHJLUC
		{
		    get { return ((EHR_RUS_E1RHAHJLUC)Fields[pEhrRusE1RHAHJLUC].Value); }
		    set { Fields[pEhrRusE1RHAHJLUC].Value = value; }
		}

		/// <summary>
		/// Holds AKUZ.SUM_SECTIONS_MEDSERVICE objects, the entity whose required attributes
		/// GetRequiredAttributes adds under this step.
		/// </summary>
		public ChildList SumSectionsMedservices
		{
			get { return (ChildList)Fields[cSumSectionsMedservices]; }
		}

		/// <summary>
		/// Holds AKUZ.SUM_SECTIONS_SPECINSTRUCTION objects, added in the same way under its own
		/// step.
		/// </summary>
		public ChildList SumSectionsSpecinstructions
		{
			get { return (ChildList)Fields[cSumSectionsSpecinstructions]; }
		}

		#endregion
		
		#region GetInstance
		public new static DEPARTINFO_SUM_NONDRUGTREAT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the lookup goes through BaseObject; otherwise the given apartment
			// creates or finds the object.
			if (apartment == null)
				return (DEPARTINFO_SUM_NONDRUGTREAT)BaseObject.GetInstance(_Entity, isNew);
			else
				return (DEPARTINFO_SUM_NONDRUGTREAT)apartment.GetInstance(_Entity, isNew);
		}
		        
		public new static DEPARTINFO_SUM_NONDRUGTREAT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (DEPARTINFO_SUM_NONDRUGTREAT)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (DEPARTINFO_SUM_NONDRUGTREAT)apartment.GetInstance(_Entity, primaryKey);
		}
        #endregion
        #region Validation
        /// <summary>
		/// Описывает какие поля информационного объекта необходимы для выполнения методов проверки корректности
		/// </summary>
		/// <returns>Коллекция путей до требуемых атрибутов</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			var rqAttributes = base.GetRequiredAttributes(context);
			
			// Other kinds of context receive only the base paths, and the child entities are not
			// loaded for them.
			if (context is ValidationContext)
			{
				// These child entity names are string literals, so renaming either entity means
				// editing them by hand.
				rqAttributes.GetCollection(sicSumSectionsMedservices).Add(GetRequiredAttributes(@"AKUZ.SUM_SECTIONS_MEDSERVICE", context));
				rqAttributes.GetCollection(sicSumSectionsSpecinstructions).Add(GetRequiredAttributes(@"AKUZ.SUM_SECTIONS_SPECINSTRUCTION", context));
			}
			
			return rqAttributes;
		}
		
		/// <summary>
		/// реализация логических проверок объекта
		/// </summary>		
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var errCollection = base.InternalValidate(context);
			
			// An empty list is allowed: unlike DEPARTINFO_PROC_RESLAB_INFO, no "Обязательное поле"
			// error is added.
			if (this.SumSectionsMedservices.Count > 0)
				this.Validate(context, sicSumSectionsMedservices, errCollection);
			
			// The two checks are independent, and both add their errors to the same collection
			// that the base validation returned.
			if (this.SumSectionsSpecinstructions.Count > 0)
				this.Validate(context, sicSumSectionsSpecinstructions, errCollection);

			return errCollection;
		}
        #endregion
	}
}
