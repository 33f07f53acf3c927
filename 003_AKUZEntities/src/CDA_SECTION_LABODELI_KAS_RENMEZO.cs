/*
 * Models one CDA section record as a data object: typed accessors over the shared Fields map, two
 * factory overloads, and validation hooks. Each property indexes Fields with a name constant.
 * Scalar values come back as field objects, references are read and written through a field's
 * Value, and two child lists come back as ChildList. Under a ValidationContext,
 * GetRequiredAttributes nests the child types' required attributes under the StepString paths.
 * InternalValidate then validates each non-empty child list on top of the base result.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;
using PriteTra.Common.Collections;
using EHR.Entities;


namespace AKUZ.Entities
{
	/// <summary>
	/// Раздел СДА "Акушерский статус"; Table: CDA_SECTION_LABODELI_KAS_RENMEZO; Primary Key: CdaSectionLabodeliNorviNexID
	/// </summary>

	[Serializable]
	public class CDA_SECTION_LABODELI_KAS_RENMEZO : AKUZDataObject 
	{
		#region Constants
		
        /// <summary>
        /// Each constant is the key its property uses to index Fields, and the matching StepString
        /// below carries the same text. If one is renamed without the other, property access and
        /// path-based validation point at different fields. They are declared new to hide
        /// same-named base members.
        /// </summary>
        public new const	string	aScoreDateTime = "ScoreDateTime";
        public new const	string	aPregnancyPeriod = "PregnancyPeriod";
        public new const	string	aFetalCount = "FetalCount";
        public new const	string	aPregnancyOutcomeDate = "PregnancyOutcomeDate";
        public new const	string	aInterruptionPeriod = "InterruptionPeriod";
        public new const	string	aNewBornCount = "NewBornCount";
        public new const	string	aChildbirthPeriod = "ChildbirthPeriod";
        public new const	string	aCdaSectionLabodeliNorviNexID = "CdaSectionLabodeliNorviNexID";
        /// <summary>
        /// These four keys hold references to other objects, so their properties read and write the
        /// field's Value instead of returning the field itself.
        /// </summary>
        public new const	string	pEhrRusTthd2436el = "EhrRusTthd2436el";
        public new const	string	pEhrRusHvp675 = "EhrRusHvp675";
        public new const	string	pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
        public new const	string	pCdaNorviNex = "CdaNorviNex";
        /// <summary>
        /// These two keys hold child collections. Their properties return the field cast to
        /// ChildList and have no setter, so callers change the list's contents rather than replace
        /// it.
        /// </summary>
        public new const	string	cCdaFetalInfoNorviNexs = "CdaFetalInfoNorviNexs";
        /// <summary>
        /// The line also declares ObjectDescription, the entity's display title, after the last
        /// child-list key.
        /// </summary>
        public new const	string	cCdaNewbornNorviNexs = "CdaNewbornNorviNexs";public new const    string  ObjectDescription = "Акушерский статус";
        /// <summary>
        /// _Entity is the factory key both GetInstance overloads pass on. The public constructor
        /// repeats the same text as a literal, so the two must change together.
        /// </summary>
        public new const    string _Entity = "AKUZ.CDA_SECTION_LABODELI_KAS_RENMEZO";		
		#endregion

		#region Constructors
        public CDA_SECTION_LABODELI_KAS_RENMEZO () : base("AKUZ.CDA_SECTION_LABODELI_KAS_RENMEZO") {}
    	
		protected CDA_SECTION_LABODELI_KAS_RENMEZO (string DataName) : base(DataName)
    	{}

		protected CDA_SECTION_LABODELI_KAS_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue):
			base (od, apartment, pkValue)
		{}

		/// <summary>
		/// Has the signature .NET runtime serialization calls to rebuild an object that controls
		/// its own serialization, and passes both arguments straight to the base.
		/// </summary>
		protected CDA_SECTION_LABODELI_KAS_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):
			base (info, context)
		{}

		/// <summary>
		/// Virtual dispatch makes any base-class call to this hook create this class, forwarding
		/// description, apartment and key to the matching constructor.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CDA_SECTION_LABODELI_KAS_RENMEZO(od, apartment, pkValue);
		}

		/// <summary>
		/// Creates a blank instance with this object's current DataName rather than the fixed
		/// entity key.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_SECTION_LABODELI_KAS_RENMEZO(DataName);
		}

		#endregion

		#region properties

		public DateTimeField ScoreDateTime
		{
			get
			{
				return (DateTimeField)Fields[aScoreDateTime];
			}
		}
 
		public IntField PregnancyPeriod
		{
			get
			{
				return (IntField)Fields[aPregnancyPeriod];
			}
		}
 
		public IntField FetalCount
		{
			get
			{
				return (IntField)Fields[aFetalCount];
			}
		}
 
		public DateTimeField PregnancyOutcomeDate
		{
			get
			{
				return (DateTimeField)Fields[aPregnancyOutcomeDate];
			}
		}
 
		public IntField InterruptionPeriod
		{
			get
			{
				return (IntField)Fields[aInterruptionPeriod];
			}
		}
 
		public IntField NewBornCount
		{
			get
			{
				return (IntField)Fields[aNewBornCount];
			}
		}
 
		public IntField ChildbirthPeriod
		{
			get
			{
				return (IntField)Fields[aChildbirthPeriod];
			}
		}
 
		public GuidField CdaSectionLabodeliNorviNexID
		{
			get
			{
				return (GuidField)Fields[aCdaSectionLabodeliNorviNexID];
			}
		}
 
		public EHR_RUS_TTHD2436EL EhrRusTthd2436el
		{
			get
			{
				return (EHR_RUS_TTHD2436EL)Fields[pEhrRusTthd2436el].Value;
			}
			set
			{
				Fields[pEhrRusTthd2436el].Value = value;
			}
		}
 
		public EHR_RUS_HVP675 EhrRusHvp675
		{
			get
			{
				return (EHR_RUS_HVP675)Fields[pEhrRusHvp675].Value;
			}
			set
			{
				Fields[pEhrRusHvp675].Value = value;
			}
		}
 
		public EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
		{
			get
			{
				return (EHR_RUS_5P7QT9V2NB)Fields[pEhrRus5p7qt9v2nb].Value;
			}
			set
			{
				Fields[pEhrRus5p7qt9v2nb].Value = value;
			}
		}
 
		public CDA_KAS_RENMEZO CdaNorviNex
		{
			get
			{
				return (CDA_KAS_RENMEZO)Fields[pCdaNorviNex].Value;
			}
			set
			{
				Fields[pCdaNorviNex].Value = value;
			}
		}
 
		public ChildList CdaFetalInfoNorviNexs
		{
			get
			{
				return (ChildList)Fields[cCdaFetalInfoNorviNexs];
			}
		}
 
		public ChildList CdaNewbornNorviNexs
		{
			get
			{
				return (ChildList)Fields[cCdaNewbornNorviNexs];
			}
		}
		#endregion

		#region Public static methods

		/// <summary>
		/// Создает новый экземпляр CDA_SECTION_LABODELI_KAS_RENMEZO или вызывает существующий для редактирования
		/// </summary>
		/// <param name="isNew">Определяет нужно ли сразу создать объект в БД</param>
		/// <param name="apartment">Подразделение, на базе которого создается объект</param>
		/// <returns>Новый или открытый объект в режиме редактирования</returns>
		public new static CDA_SECTION_LABODELI_KAS_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
            // With no apartment, the static BaseObject factory is used; otherwise the apartment's
            // own factory is used, and the result is cast to this class. For example,
            // GetInstance() binds here and calls BaseObject.GetInstance(_Entity, true).
            return apartment == null ? (CDA_SECTION_LABODELI_KAS_RENMEZO)BaseObject.GetInstance(_Entity, isNew)
			                                          : (CDA_SECTION_LABODELI_KAS_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Загружает из БД объект по идентификатору
		/// </summary>
		/// <param name="primaryKey">Идентификатор загружаемого объекта</param>
		/// <param name="apartment">Подразделение, на базе которого будет создан объект</param>
		/// <returns>Загруженный объект в режиме просмотра</returns>
		public new static CDA_SECTION_LABODELI_KAS_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
            // A bool argument always binds to the overload above, so this one is reached with a
            // key value such as a Guid for the GuidField primary key.
            return apartment == null ? (CDA_SECTION_LABODELI_KAS_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey)
   			                                          :	(CDA_SECTION_LABODELI_KAS_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Validation support

		/// <summary>
		/// Метод возвращает список атрибутов, необходимых для выполнения операций с объектами класса.
		/// </summary>
		/// <param name="context">Контекст, для которого необходимо выполнить метод.</param>
		/// <returns>Список атрибутов</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Starts from the base list and only adds to it, so contexts other than
			// ValidationContext get the base result unchanged.
			PathsCollection lstAttributePath = base.GetRequiredAttributes(context);
			if(context is ValidationContext)
			{
				// Under each child-list path, this nests the child type's required attributes,
				// looked up by that type's entity name with the same context.
				lstAttributePath.GetCollection(sicCdaFetalInfoNorviNexs).Add(CDA_FETAL_INFO_KAS_RENMEZO.GetRequiredAttributes("AKUZ.CDA_FETAL_INFO_KAS_RENMEZO", context));
				lstAttributePath.GetCollection(sicCdaNewbornNorviNexs).Add(CDA_NEWBORN_KAS_RENMEZO.GetRequiredAttributes("AKUZ.CDA_NEWBORN_KAS_RENMEZO", context));
			}
			return lstAttributePath;
		}
		/// <summary>
		/// This method checks only the two child lists. A null CdaNorviNex adds no error here.
		/// </summary>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors come first, and the checks below add to the same collection, which is
            // returned whole.
            ValidateErrorsCollection errors = base.InternalValidate(context);

			// The Count check skips empty lists. With zero fetal rows and two newborn rows, only
			// the second Validate call runs, and both calls receive the shared errors collection.
			if(CdaFetalInfoNorviNexs.Count > 0)
			{
			    Validate(context, sicCdaFetalInfoNorviNexs, errors);
			}

			if(CdaNewbornNorviNexs.Count > 0)
			{
			    Validate(context, sicCdaNewbornNorviNexs, errors);
			}
            
            return errors;
        }
		#endregion
		#region Expression Steps
        
        public new static readonly StepString siaScoreDateTime = new StepString("ScoreDateTime");
        public new static readonly StepString siaPregnancyPeriod = new StepString("PregnancyPeriod");
        public new static readonly StepString siaFetalCount = new StepString("FetalCount");
        public new static readonly StepString siaPregnancyOutcomeDate = new StepString("PregnancyOutcomeDate");
        public new static readonly StepString siaInterruptionPeriod = new StepString("InterruptionPeriod");
        public new static readonly StepString siaNewBornCount = new StepString("NewBornCount");
        public new static readonly StepString siaChildbirthPeriod = new StepString("ChildbirthPeriod");
        public new static readonly StepString siaCdaSectionLabodeliNorviNexID = new StepString("CdaSectionLabodeliNorviNexID");
        public new static readonly StepString sipEhrRusTthd2436el = new StepString("EhrRusTthd2436el");
        public new static readonly StepString sipEhrRusHvp675 = new StepString("EhrRusHvp675");
        public new static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");
        public new static readonly StepString sipCdaNorviNex = new StepString("CdaNorviNex");
        public new static readonly StepString sicCdaFetalInfoNorviNexs = new StepString("CdaFetalInfoNorviNexs");
        public new static readonly StepString sicCdaNewbornNorviNexs = new StepString("CdaNewbornNorviNexs");
		#endregion
	}
}
