/*
 * Gives typed access to the values of a HOSPITAL_RECORD subclass, which live in the inherited
 * Fields collection and are read through properties keyed by the string constants. Callers get
 * instances from the static GetInstance methods, which use either the inherited static lookup or a
 * given Apartment. The KernelGetObject overrides let the base build objects of this exact type.
 * Validation has two parts. GetRequiredAttributes lists required paths for a ValidationContext,
 * and InternalValidate adds messages for a null MKBCode or Diagnosis, and for a bad Year when
 * ObmennayKarta is filled in. Initialize copies Description.Description into Name.
 */
using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Description;
using System.Data.Common;
using PriteTra.Common.Collections;
using System.Runtime.Serialization;
using PriteTra.Common.Fields;
using Step = PriteTra.Expression.Step;
using PriteTra.Expression;

//**************************************
//
//      Generated from ARM Constructor
//
//**************************************
namespace AKUZ.Entities
{
	/// <summary>
	/// The protected serialization constructor below forwards to the base one, so this type keeps
	/// the base's deserialization path.
	/// </summary>
	[Serializable]
	public class DELIVERY_AND_POSTPARTUM_PERIOD : HOSPITAL_RECORD
	{
		#region Object name constants
		
		/// <summary>
		/// Key into base.Fields for ObmennayKarta. When this field is not null, InternalValidate
		/// also demands a four-digit Year.
		/// </summary>
		public const string aObmennayKarta = "ObmennayKarta";
		/// <summary>
		/// 1 период
		/// </summary>
		public const string aFirstStage = "FirstStage";
		/// <summary>
		/// 2 период
		/// </summary>
		public const string aSecondStage = "SecondStage";
		/// <summary>
		/// Особенности течения родов
		/// </summary>
		public const string aChildbirthCourseFeatures = "ChildbirthCourseFeatures";
		/// <summary>
		/// Безводный промежуток
		/// </summary>
		public const string aAnhydrousInterval = "AnhydrousInterval";
		/// <summary>
		/// Осложнения при родах
		/// </summary>
		public const string aComplications = "Complications";
		/// <summary>
		/// Рекомендации
		/// </summary>
		public const string aRecommendations = "Recommendations";
		/// <summary>
		/// Пособивое родоразрешение
		/// </summary>
		public const string aAidedDelivery = "AidedDelivery";
		/// <summary>
		/// Лечение
		/// </summary>
		public const string aTreatment = "Treatment";
		/// <summary>
		/// Характеристика околоплодных вод
		/// </summary>
		public const string aAmnioticFluidCharacterization = "AmnioticFluidCharacterization";
		/// <summary>
		/// Счетчик для обменной карты
		/// </summary>
		public const string aYear = "Year";
		/// <summary>
		/// 3 период
		/// </summary>
		public const string aThreeStage = "ThreeStage";
		/// <summary>
		/// Key for a reference field. Unlike the keys above, its property exposes the referenced
		/// LPU_MAIN object through Value rather than the field itself.
		/// </summary>
		public const string pPregnantLpu = "PregnantLpu";
		public const string cObstetricsPrintDocumentss = "ObstetricsPrintDocumentss";

		#endregion

		public const string ObjectDescription = "Течение родов и послеродового периода";
		
		/// <summary>
		/// Entity name passed to both GetInstance lookups. It equals the literal given to the
		/// public constructor, so both routes name the same entity.
		/// </summary>
		public const string _Entity = "AKUZ.DELIVERY_AND_POSTPARTUM_PERIOD";
		
		#region Descendant (called from XxxxInstance methods)

		public DELIVERY_AND_POSTPARTUM_PERIOD() : base("AKUZ.DELIVERY_AND_POSTPARTUM_PERIOD")
		{}
		
		protected DELIVERY_AND_POSTPARTUM_PERIOD( string DataName ) : base( DataName )
		{}

		protected DELIVERY_AND_POSTPARTUM_PERIOD(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{}
		
		protected DELIVERY_AND_POSTPARTUM_PERIOD (SerializationInfo info, StreamingContext context) : base (info, context)
		{}
	
		/// <summary>
		/// Factory override that makes objects the base creates for a description, apartment and
		/// key have this concrete type, which the casts in GetInstance rely on.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new DELIVERY_AND_POSTPARTUM_PERIOD(od, apartment, pkValue);
		}
		/// <summary>
		/// Builds a blank object with this object's DataName, which can differ from _Entity when
		/// the protected string constructor was used.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new DELIVERY_AND_POSTPARTUM_PERIOD(this.DataName);
		}

		#endregion
		
		#region Fields
		
		/// <summary>
		/// Typed view of the Fields entry. The cast throws InvalidCastException if the stored field
		/// is not a StringField, and the other field properties behave the same.
		/// </summary>
		public StringField ObmennayKarta
		{
			get { return (StringField)base.Fields[aObmennayKarta]; }
		}

		/// <summary>
		/// 1 период
		/// </summary>
		public IntField FirstStage
		{
			get { return (IntField)base.Fields[aFirstStage]; }
		}

		/// <summary>
		/// 2 период
		/// </summary>
		public IntField SecondStage
		{
			get { return (IntField)base.Fields[aSecondStage]; }
		}

		/// <summary>
		/// Особенности течения родов
		/// </summary>
		public StringField ChildbirthCourseFeatures
		{
			get { return (StringField)base.Fields[aChildbirthCourseFeatures]; }
		}

		/// <summary>
		/// Безводный промежуток
		/// </summary>
		public StringField AnhydrousInterval
		{
			get { return (StringField)base.Fields[aAnhydrousInterval]; }
		}

		/// <summary>
		/// Осложнения при родах
		/// </summary>
		public StringField Complications
		{
			get { return (StringField)base.Fields[aComplications]; }
		}

		/// <summary>
		/// Рекомендации
		/// </summary>
		public StringField Recommendations
		{
			get { return (StringField)base.Fields[aRecommendations]; }
		}

		/// <summary>
		/// Пособивое родоразрешение
		/// </summary>
		public StringField AidedDelivery
		{
			get { return (StringField)base.Fields[aAidedDelivery]; }
		}

		/// <summary>
		/// Лечение
		/// </summary>
		public StringField Treatment
		{
			get { return (StringField)base.Fields[aTreatment]; }
		}

		/// <summary>
		/// Характеристика околоплодных вод
		/// </summary>
		public StringField AmnioticFluidCharacterization
		{
			get { return (StringField)base.Fields[aAmnioticFluidCharacterization]; }
		}

		/// <summary>
		/// Счетчик для обменной карты
		/// </summary>
		public IntField Year
		{
			get { return (IntField)base.Fields[aYear]; }
		}

		/// <summary>
		/// 3 период
		/// </summary>
		public IntField ThreeStage
		{
			get { return (IntField)base.Fields[aThreeStage]; }
		}

		/// <summary>
		/// Reads and writes the linked object through the field's Value. A null Value casts to
		/// null, and a Value of another type throws InvalidCastException.
		/// </summary>
		public LPU_MAIN PregnantLpu
		{
			get { return (LPU_MAIN)base.Fields[pPregnantLpu].Value; }
			set { base.Fields[pPregnantLpu].Value = value; }
		}

		public ChildList ObstetricsPrintDocumentss
		{
			get { return (ChildList)base.Fields[cObstetricsPrintDocumentss]; }
		}

		#endregion

		#region Navigator
		
		/// <summary>
		/// Hides the base GetInstance so callers get this type without a cast. With no apartment it
		/// uses the inherited static lookup, otherwise the given apartment's.
		/// </summary>
		public static new DELIVERY_AND_POSTPARTUM_PERIOD GetInstance(bool isNew = true, Apartment apartment = null)
		{
            if (apartment == null)
    			return (DELIVERY_AND_POSTPARTUM_PERIOD)GetInstance( _Entity, isNew);
            return (DELIVERY_AND_POSTPARTUM_PERIOD)apartment.GetInstance( _Entity, isNew);
		}
		
		public static new DELIVERY_AND_POSTPARTUM_PERIOD GetInstance( object primaryKey, Apartment apartment = null )
		{
            if (apartment == null)
    			return (DELIVERY_AND_POSTPARTUM_PERIOD)GetInstance( _Entity, primaryKey);
            return (DELIVERY_AND_POSTPARTUM_PERIOD)apartment.GetInstance( _Entity, primaryKey);
		}
        #endregion
	

		
		/// <summary>
		/// Starts from the base's required paths. Only for a ValidationContext does it append one
		/// collection holding MKBCode, Diagnosis, ObmennayKarta and Year; any other context gets
		/// the base result unchanged.
		/// </summary>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
            PathsCollection result = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                // subContext is the same object as result, so adding to it changes the returned
                // collection.
                var subContext = result;
                var requiredPaths = new PathsCollection();
                requiredPaths.Add(siaMKBCode);
                requiredPaths.Add(siaDiagnosis);
                requiredPaths.Add(siaObmennayKarta);
                requiredPaths.Add(siaYear);
                subContext.Add(requiredPaths);
            }
              
			return result;
		}
		
		/// <summary>
		/// Builds on the base errors and keys each message by this object and a StepString path, so
		/// each message is tied to a specific field.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate( ValidationContext context )
		{
			ValidateErrorsCollection errors = base.InternalValidate( context );
			
			// MKBCode and Diagnosis are inherited, and a null value in either gets the
			// required-field message.
			if ( MKBCode.IsNull)
				errors[this, siaMKBCode] = "Обязательное поле!";
			if ( Diagnosis.IsNull)
				errors[this, siaDiagnosis] = "Обязательное поле!";
			// Year is checked only when ObmennayKarta has a value. With ObmennayKarta null, a
			// missing or short Year raises nothing here.
			if (!ObmennayKarta.IsNull)
			{
                // The || stops before Year.Value is read when Year is null. The test counts the
                // characters of the decimal text: 2023 gives "2023" and passes, 202 gives "202"
                // and fails, so any value from 1000 to 9999 passes.
                if (Year.IsNull || Year.Value.ToString().Length != 4)
					errors[this, siaYear] = "Некорректно указан год(фомат ХХХХ)!";

			}
			return errors;
		}

		/// <summary>
		/// Operations after "New" or "Get" operation, for example, definition of an object name.
		/// </summary>
		protected override void Initialize()
		{
			// Runs after base.Initialize, so the assignment below replaces anything the base put
			// in Name.
			base.Initialize();
           
            Name.Value = Description.Description;
		}

		/// <summary>
		/// Path objects whose text equals the matching key constant. InternalValidate and
		/// GetRequiredAttributes use them to name fields.
		/// </summary>
		public static readonly StepString siaObmennayKarta = new StepString("ObmennayKarta");
		public static readonly StepString siaFirstStage = new StepString("FirstStage");
		public static readonly StepString siaSecondStage = new StepString("SecondStage");
		public static readonly StepString siaChildbirthCourseFeatures = new StepString("ChildbirthCourseFeatures");
		public static readonly StepString siaAnhydrousInterval = new StepString("AnhydrousInterval");
		public static readonly StepString siaComplications = new StepString("Complications");
		public static readonly StepString siaRecommendations = new StepString("Recommendations");
		public static readonly StepString siaAidedDelivery = new StepString("AidedDelivery");
		public static readonly StepString siaTreatment = new StepString("Treatment");
		public static readonly StepString siaAmnioticFluidCharacterization = new StepString("AmnioticFluidCharacterization");
		public static readonly StepString siaYear = new StepString("Year");
		public static readonly StepString siaThreeStage = new StepString("ThreeStage");
		public static readonly StepString sipPregnantLpu = new StepString("PregnantLpu");
		public static readonly StepString sicObstetricsPrintDocumentss = new StepString("ObstetricsPrintDocumentss");
	}
}
