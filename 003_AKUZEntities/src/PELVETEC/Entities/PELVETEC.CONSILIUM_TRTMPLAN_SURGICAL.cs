/*
 * Defines the surgical-method refinement record of the oncology treatment plan as a typed wrapper
 * over the base object's Fields, where each property looks its field up by a name constant. Plain
 * attributes come back as field objects, while reference properties read and write the referenced
 * entity through the field's Value. Four child collections of link entities hang off the record.
 * During validation, GetRequiredAttributes nests each link type's required attributes under its
 * collection, and InternalValidate demands at least one TrtmplanSurgical5p7qt9v2nbLinks entry
 * while checking the other three collections only when they hold entries.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Server;

using EHR.Entities;


namespace AKUZ.Entities
{
	/// <summary>
	/// Serializable so that the deserialization constructor below can rebuild instances; the class
	/// declares no instance fields of its own, so all of its state lives in Fields.
	/// </summary>
	[Serializable()]
	public class CONSILIUM_TRTMPLAN_SURGICAL : AKUZDataObject
	{
	#region Public Constants
        /// <summary>
        /// Names prefixed a are scalar attributes exposed as field objects, p are single references
        /// read through Value, and c are ChildList collections; each is the key its matching
        /// property passes to Fields, so the constant and the stored field name must change
        /// together.
        /// </summary>
        public const string aConsiliumTrtmplanSurgicalID = "ConsiliumTrtmplanSurgicalID";
        public const string aOperationDate = "OperationDate";
        public const string pConsiliumTrtmplanData = "ConsiliumTrtmplanData";
        public const string pEhrRus1kqrr908p1 = "EhrRus1kqrr908p1";
        public const string cTrtmplanSurgical5p7qt9v2nbLinks = "TrtmplanSurgical5p7qt9v2nbLinks";
        public const string cTrtmplanSurgicalE9KQBO3QN3Links = "TrtmplanSurgicalE9KQBO3QN3Links";
        public const string cTrtmplanSurgicalC32006Links = "TrtmplanSurgicalC32006Links";
        public const string cTrtmplanSurgicalUb1vf1jiuiLinks = "TrtmplanSurgicalUb1vf1jiuiLinks";
	#endregion

		public const string ObjectDescription = "Уточнение хирургический метода лечения по профилю онкология";
		/// <summary>
		/// _Entity equals the name the default constructor passes to the base and is the key both
		/// GetInstance factories request, so these three strings must stay identical.
		/// </summary>
		public const string _Entity = "AKUZ.CONSILIUM_TRTMPLAN_SURGICAL";

	#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CONSILIUM_TRTMPLAN_SURGICAL() :
			base("AKUZ.CONSILIUM_TRTMPLAN_SURGICAL") 
		{
		}
        
        /// <summary>
        /// Lets a derived type supply its own data name; KernelGetObject() also uses it to create a
        /// fresh object under this instance's DataName rather than under _Entity.
        /// </summary>
        protected CONSILIUM_TRTMPLAN_SURGICAL(string DataName) :
            base(DataName)
        {
        }

        /// <summary>
        /// Used by KernelGetObject(od, apartment, pkValue) to build an instance bound to a
        /// description, an apartment and a primary key value.
        /// </summary>
        protected CONSILIUM_TRTMPLAN_SURGICAL(IObjectDescription od, Apartment apartment, object pkValue) :
            base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Called by .NET serialization to rebuild an instance from SerializationInfo; all
        /// restoring is left to the base.
        /// </summary>
        protected CONSILIUM_TRTMPLAN_SURGICAL(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
        }
	#endregion

	#region Base class method overrides
        /// <summary>
        /// Returns this concrete type rather than a plain base object, which matches the casts the
        /// GetInstance factories perform on what they receive.
        /// </summary>
        override protected BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CONSILIUM_TRTMPLAN_SURGICAL(od, apartment, pkValue);
        }

        override protected BaseObject KernelGetObject()
        {
            return new CONSILIUM_TRTMPLAN_SURGICAL(DataName);
        }
	#endregion

	#region Public step text constants
        /// <summary>
        /// StepString wrappers of the name constants, used below as path steps for GetCollection,
        /// the errors indexer and Validate.
        /// </summary>
        public static readonly StepString siaConsiliumTrtmplanSurgicalID = new StepString(aConsiliumTrtmplanSurgicalID);
        public static readonly StepString siaOperationDate = new StepString(aOperationDate);
        public static readonly StepString sipConsiliumTrtmplanData = new StepString(pConsiliumTrtmplanData);
        public static readonly StepString sipEhrRus1kqrr908p1 = new StepString(pEhrRus1kqrr908p1);
        public static readonly StepString sicTrtmplanSurgical5p7qt9v2nbLinks = new StepString(cTrtmplanSurgical5p7qt9v2nbLinks);
        public static readonly StepString sicTrtmplanSurgicalE9KQBO3QN3Links = new StepString(cTrtmplanSurgicalE9KQBO3QN3Links);
        public static readonly StepString sicTrtmplanSurgicalC32006Links = new StepString(cTrtmplanSurgicalC32006Links);
        public static readonly StepString sicTrtmplanSurgicalUb1vf1jiuiLinks = new StepString(cTrtmplanSurgicalUb1vf1jiuiLinks);
	#endregion

	#region Properties
		/// <summary>
		/// PK: РСМП «Уточнение хирургический метода лечения по профилю онкология»/идентификатор печати
		/// </summary>
		public GuidField ConsiliumTrtmplanSurgicalID
		{
			get 
			{ 
				// The cast assumes that the field stored under this key is a GuidField; any other
				// field type throws InvalidCastException.
				return ((GuidField)Fields[aConsiliumTrtmplanSurgicalID]); 
			}
		}

		/// <summary>
		/// РСПП «Уточнение хирургический метода лечения по профилю онкология»/Дата операции
		/// </summary>
		public DateTimeField OperationDate
		{
			get 
			{ 
				return ((DateTimeField)Fields[aOperationDate]); 
			}
		}

		/// <summary>
		/// Ссылка на «Данные ПЛАН_ТРТМП по профилю  Онкология»/Ссылка на «Данные ПЛАН_ТРТМП  по профилю  Онкология»
		/// </summary>
		public CONSILIUM_TRTMPLAN_DATA ConsiliumTrtmplanData
		{
			get 
			{ 
				// Returns the object held in the field's Value, cast to the entity type; a null
				// Value yields null.
				return ((CONSILIUM_TRTMPLAN_DATA)Fields[pConsiliumTrtmplanData].Value); 
			}
			set 
			{
				Fields[pConsiliumTrtmplanData].Value = value; 
			}
		}

		/// <summary>
		/// РСМП «Уточнение хирургический метода лечения по профилю онкология»/Справочник «Сведения о выполнении или отказе»
		/// </summary>
		public EHR_RUS_1KQRR908P1 EhrRus1kqrr908p1
		{
			get 
			{ 
				return ((EHR_RUS_1KQRR908P1)Fields[pEhrRus1kqrr908p1].Value); 
			}
			set 
			{
				Fields[pEhrRus1kqrr908p1].Value = value; 
			}
		}

		/// <summary>
		/// РСМП «Уточнение хирургический метода лечения по профилю онкология»/Ссылки на «Хирургическое вмешательство при лечении онкологического заболевания» 1:N
		/// </summary>
		public PriteTra.Common.Collections.ChildList TrtmplanSurgical5p7qt9v2nbLinks
		{
			get 
			{ 
				// The Count of this list drives the required check in InternalValidate.
				return ((ChildList)Fields[cTrtmplanSurgical5p7qt9v2nbLinks]); 
			} 
		}

		/// <summary>
		/// РСМП «Уточнение хирургический метода лечения по профилю онкология»/Ссылки на «Метод (методы) хирургического вмешательства»
		/// </summary>
		public PriteTra.Common.Collections.ChildList TrtmplanSurgicalE9KQBO3QN3Links
		{
			get 
			{ 
				return ((ChildList)Fields[cTrtmplanSurgicalE9KQBO3QN3Links]); 
			} 
		}

		/// <summary>
		/// РСМП «Уточнение хирургический метода лечения по профилю онкология»/Ссылки на «Медицинское изделие (имплантируемое) при лечении онкологического заболевания»
		/// </summary>
		public PriteTra.Common.Collections.ChildList TrtmplanSurgicalC32006Links
		{
			get 
			{ 
				return ((ChildList)Fields[cTrtmplanSurgicalC32006Links]); 
			} 
		}

		/// <summary>
		/// РСМП «Уточнение хирургический метода лечения по профилю онкология»/Ссылки на «Профиль оказания специализированной медицинской помощи кода 158 по Бюджетному классификатору РФ»
		/// </summary>
		public PriteTra.Common.Collections.ChildList TrtmplanSurgicalUb1vf1jiuiLinks
		{
			get 
			{ 
				return ((ChildList)Fields[cTrtmplanSurgicalUb1vf1jiuiLinks]); 
			} 
		}
    #endregion

	#region Factory methods
		/// <summary>
		/// Instance request.
		/// </summary>
		public static CONSILIUM_TRTMPLAN_SURGICAL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment, the inherited name-keyed GetInstance is used; otherwise creation
			// goes through the given apartment, and in both cases isNew is passed on unchanged.
			if (apartment == null)
				return (CONSILIUM_TRTMPLAN_SURGICAL)GetInstance(_Entity, isNew);

			return (CONSILIUM_TRTMPLAN_SURGICAL)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Instance request. 
		/// </summary>
		/// <param name="primaryKey">Primary key.</param>
		public static CONSILIUM_TRTMPLAN_SURGICAL GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The other overload takes a bool, so a bool argument binds there; any other key type,
			// such as a Guid, binds here.
			if (apartment == null)
				return (CONSILIUM_TRTMPLAN_SURGICAL)GetInstance(_Entity, primaryKey);

			return (CONSILIUM_TRTMPLAN_SURGICAL)apartment.GetInstance(_Entity, primaryKey);
		}
	#endregion

	#region BaseObject overrides
		/// <summary>
		/// Starts from the base's required paths. Only for a ValidationContext are the four link
		/// entities' required attributes nested under their collection steps, so every other
		/// context sees just the base set.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection requiredAttributes = base.GetRequiredAttributes(context);

			if (context is ValidationContext)
			{
				requiredAttributes.GetCollection(sicTrtmplanSurgical5p7qt9v2nbLinks).Add(BaseObject.GetRequiredAttributes("AKUZ.TRTMPLAN_SURGICAL_5P7QT9V2NB_LINK", context));
				requiredAttributes.GetCollection(sicTrtmplanSurgicalE9KQBO3QN3Links).Add(BaseObject.GetRequiredAttributes("AKUZ.TRTMPLAN_SURGICAL_E9KQBO3QN3_LINK", context));
				requiredAttributes.GetCollection(sicTrtmplanSurgicalC32006Links).Add(BaseObject.GetRequiredAttributes("AKUZ.TRTMPLAN_SURGICAL_C32006_LINK", context));
				requiredAttributes.GetCollection(sicTrtmplanSurgicalUb1vf1jiuiLinks).Add(BaseObject.GetRequiredAttributes("AKUZ.TRTMPLAN_SURGICAL_UB1VF1JIUI_LINK", context));
			}
			return requiredAttributes;
		}

		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			// Errors from the base come first, and the checks below add to the same collection,
			// which is then returned.
			ValidateErrorsCollection errors = base.InternalValidate(context); 
            
            //проверка наличия в ссылочном классе и его необходимое количество
			if (TrtmplanSurgical5p7qt9v2nbLinks.Count == 0)
			{
				// An empty first collection is recorded as a required-field error on this object
				// and its step; Validate runs only in the else branch, when there are children to
				// check.
				errors[this, sicTrtmplanSurgical5p7qt9v2nbLinks] = "Обязательное поле";
			}
			else
			{
				Validate(context, sicTrtmplanSurgical5p7qt9v2nbLinks, errors);
			}

            
            //проверка указания ссылки

			if (TrtmplanSurgicalE9KQBO3QN3Links.Count > 0)
			{
				// The remaining three collections are optional: an empty one adds no error and is
				// not validated.
				Validate(context, sicTrtmplanSurgicalE9KQBO3QN3Links, errors);
			}

            
            //проверка указания ссылки

			if (TrtmplanSurgicalC32006Links.Count > 0)
			{
				Validate(context, sicTrtmplanSurgicalC32006Links, errors);
			}

            
            //проверка указания ссылки

			if (TrtmplanSurgicalUb1vf1jiuiLinks.Count > 0)
			{
				Validate(context, sicTrtmplanSurgicalUb1vf1jiuiLinks, errors);
			}

	
			return errors;
		}
	#endregion
	}
}
