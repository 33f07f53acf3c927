using System;

using System.Data;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using ICSharpCode.SharpZipLib.Zip;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using System.ComponentModel;
using STOR.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Работа или фактор для прохождения медосмотра
	/// </summary>
	[Serializable]
	public class BASE_EXAMINATION_WORK_FACTOR : AKUZDataObject
	{
		
		
		/// <summary>
		/// Имя поля: "BaseExaminationWorkFactorID"
		/// </summary>
        public const string aBaseExaminationWorkFactorID = @"BaseExaminationWorkFactorID";
		/// <summary>
		/// Each StepString holds the same text as the constant above it. Fields is indexed by the
		/// constant, while expressions and error paths use the StepString, so a rename must change
		/// both.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaBaseExaminationWorkFactorID = new StepString("BaseExaminationWorkFactorID");
		
		/// <summary>
		/// Имя поля: "Code"
		/// </summary>
        public const string aCode = @"Code";
		public static readonly PriteTra.Expression.StepString siaCode = new StepString("Code");
		
		/// <summary>
		/// Имя поля: "Name"
		/// </summary>
        public const string aName = @"Name";
		public static readonly PriteTra.Expression.StepString siaName = new StepString("Name");
		
		/// <summary>
		/// Имя поля: "DateBegin"
		/// </summary>
        public const string aDateBegin = @"DateBegin";
		public static readonly PriteTra.Expression.StepString siaDateBegin = new StepString("DateBegin");
		
		/// <summary>
		/// Имя поля: "DateEnd"
		/// </summary>
        public const string aDateEnd = @"DateEnd";
		public static readonly PriteTra.Expression.StepString siaDateEnd = new StepString("DateEnd");
		
		/// <summary>
		/// Имя поля: "Frequency"
		/// </summary>
        public const string chFrequency = @"Frequency";
		public static readonly PriteTra.Expression.StepString sichFrequency = new StepString("Frequency");
		/// <summary>
		/// Список значений
		/// </summary>
		public static class _Frequency
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
			public const int _7 = 7;
		}
		
		/// <summary>
		/// Имя поля: "BaseExaminationWorkFactorResearchSpecialitys"
		/// </summary>
        public const string cBaseExaminationWorkFactorResearchSpecialitys = @"BaseExaminationWorkFactorResearchSpecialitys";
		/// <summary>
		/// A child list of link rows. BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY refers back
		/// through its BaseExaminationWorkFactor reference.
		/// </summary>
		public static readonly PriteTra.Expression.StepString sicBaseExaminationWorkFactorResearchSpecialitys = new StepString("BaseExaminationWorkFactorResearchSpecialitys");
        public const string ObjectDescription = @"Работа или фактор для прохождения медосмотра";
        /// <summary>
        /// Both GetInstance overloads use this entity name. It must stay equal to the literal
        /// passed by the public constructor, or new and GetInstance would name different entities.
        /// </summary>
        public const string _Entity = @"AKUZ.BASE_EXAMINATION_WORK_FACTOR";
		/// <summary>
		/// The entity name is repeated here as a literal rather than taken from _Entity. A rename
		/// has to touch both.
		/// </summary>
		public BASE_EXAMINATION_WORK_FACTOR() : base("AKUZ.BASE_EXAMINATION_WORK_FACTOR")
        {
        }
        /// <summary>
        /// Lets a subclass pass its own entity name instead of this class's.
        /// </summary>
        protected BASE_EXAMINATION_WORK_FACTOR(string DataName) : base(DataName)
        {
        }
        protected BASE_EXAMINATION_WORK_FACTOR(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue): base(od, apartment, pkValue)
        {
        }
        /// <summary>
        /// The formatter calls this on deserialization. Without it, a type whose base restores
        /// state from SerializationInfo cannot be deserialized.
        /// </summary>
        protected BASE_EXAMINATION_WORK_FACTOR(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
        {
        }
        /// <summary>
        /// Returns this class, so objects the base builds from a description and key keep the
        /// concrete type the typed properties and casts rely on.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
        {
            return new BASE_EXAMINATION_WORK_FACTOR(od, apartment, pkValue);
        }
        /// <summary>
        /// Same reason for objects built from a DataName. The current DataName is reused, so a copy
        /// keeps the entity name it was created with.
        /// </summary>
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new BASE_EXAMINATION_WORK_FACTOR(this.DataName); 
        }
        		
		#region Fields
		
		/// <summary>
		///  Значение поля "BaseExaminationWorkFactorID"
		/// </summary>
		public PriteTra.Common.Fields.GuidField BaseExaminationWorkFactorID { get {return (PriteTra.Common.Fields.GuidField)Fields[aBaseExaminationWorkFactorID];} }
		
		
		
		/// <summary>
		///  Значение поля "Code"
		/// </summary>
		public PriteTra.Common.Fields.StringField Code { get {return (PriteTra.Common.Fields.StringField)Fields[aCode];} }
		
		
		
		/// <summary>
		///  Значение поля "Name"
		/// </summary>
		public PriteTra.Common.Fields.StringField Name { get {return (PriteTra.Common.Fields.StringField)Fields[aName];} }
		
		
		
		/// <summary>
		///  Значение поля "DateBegin"
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DateBegin { get {return (PriteTra.Common.Fields.DateTimeField)Fields[aDateBegin];} }
		
		
		
		/// <summary>
		///  Значение поля "DateEnd"
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DateEnd { get {return (PriteTra.Common.Fields.DateTimeField)Fields[aDateEnd];} }
		
		
		
		/// <summary>
		///  Значение поля "Frequency"
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField Frequency { get {return (PriteTra.Common.Fields.ChoiceField)Fields[chFrequency];} }
		
		
		
		
		
		
		/// <summary>
		///  Значение поля "BaseExaminationWorkFactorResearchSpecialitys"
		/// </summary>
		public PriteTra.Common.Collections.ChildList BaseExaminationWorkFactorResearchSpecialitys { get {return (PriteTra.Common.Collections.ChildList)Fields[cBaseExaminationWorkFactorResearchSpecialitys];} }
		
		
		
		#endregion
		
		#region PropertyAccessMethod
		/// <summary>
		///  Получение экземпляра объекта PriteTra.BaseObject, представляющего AKUZ.BASE_EXAMINATION_WORK_FACTOR, в зависимости от значения параметра isNew возвращается:
		///   - новый объект, если <see langword="true"/>
		///   - первый объект в соответствии с фильтром, если <see langword="false"/>
		/// </summary>
		/// <param name="isNew">Возвращать новый или старый объект</param>
		/// <param name="apartment">Решение, в котором можно создавать объекты AKUZ.BASE_EXAMINATION_WORK_FACTOR</param>
		/// <returns>Экземпляр объекта AKUZ.BASE_EXAMINATION_WORK_FACTOR</returns>
		public new static BASE_EXAMINATION_WORK_FACTOR GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With a null apartment the global BaseObject factory is used; otherwise the object is
			// created within the given apartment. The explicit cast throws InvalidCastException if
			// the factory yields another type, and a null result passes through as null.
			if (apartment == null)
			{
				return (BASE_EXAMINATION_WORK_FACTOR)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			else 
			{
				return (BASE_EXAMINATION_WORK_FACTOR)apartment.GetInstance(_Entity, isNew);
			}
		}
		/// <summary>
		///  Получение экземпляра объекта PriteTra.BaseObject по первичному ключу/>
		/// </summary>
		/// <param name="primaryKey">Первичный ключ для отображения</param>
		/// <param name="apartment">Решение, в котором можно создавать объекты AKUZ.BASE_EXAMINATION_WORK_FACTOR</param>
		/// <returns>Экземпляр объекта AKUZ.BASE_EXAMINATION_WORK_FACTOR</returns>
		public new static BASE_EXAMINATION_WORK_FACTOR GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Lookup by primary key follows the same split between the global factory and the
			// apartment. The same cast rules apply: a null result stays null and a wrong type
			// throws.
			if (apartment == null)
			{
				return (BASE_EXAMINATION_WORK_FACTOR)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (BASE_EXAMINATION_WORK_FACTOR)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
		#endregion

        /// <summary>
        /// New records get a default validity period of one year starting at the value
        /// LocalConfiguration returns.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            DateBegin.Value = LocalConfiguration.GetDateTime();
            // AddYears keeps the day and month, so a period starting on the 29th of February ends
            // on the 28th of February the next year. A start on the 10th of March ends on the 10th
            // of March.
            DateEnd.Value = LocalConfiguration.GetDateTime().AddYears(1);
        }

	}
	
	/// <summary>
	/// Сущность-связка
	/// </summary>
	[Serializable]
	public class BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY : AKUZDataObject
	{
		
		
		/// <summary>
		/// Имя поля: "BaseExaminationWorkFactorResearchSpecialityID"
		/// </summary>
        public const string aBaseExaminationWorkFactorResearchSpecialityID = @"BaseExaminationWorkFactorResearchSpecialityID";
		public static readonly PriteTra.Expression.StepString siaBaseExaminationWorkFactorResearchSpecialityID = new StepString("BaseExaminationWorkFactorResearchSpecialityID");
		
		/// <summary>
		/// Имя поля: "Description"
		/// </summary>
        public const string aDescription = @"Description";
		public static readonly PriteTra.Expression.StepString siaDescription = new StepString("Description");
		
		/// <summary>
		/// Имя поля: "IsRequired"
		/// </summary>
        public const string aIsRequired = @"IsRequired";
		public static readonly PriteTra.Expression.StepString siaIsRequired = new StepString("IsRequired");
		
		/// <summary>
		/// Имя поля: "IsNeedOnPreliminary"
		/// </summary>
        public const string aIsNeedOnPreliminary = @"IsNeedOnPreliminary";
		public static readonly PriteTra.Expression.StepString siaIsNeedOnPreliminary = new StepString("IsNeedOnPreliminary");
		
		/// <summary>
		/// Имя поля: "ResearchOrSpeciality"
		/// </summary>
        public const string chResearchOrSpeciality = @"ResearchOrSpeciality";
		public static readonly PriteTra.Expression.StepString sichResearchOrSpeciality = new StepString("ResearchOrSpeciality");
		/// <summary>
		/// Список значений
		/// </summary>
		public static class _ResearchOrSpeciality
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		
		/// <summary>
		/// Имя поля: "Limitation"
		/// </summary>
        public const string chLimitation = @"Limitation";
		public static readonly PriteTra.Expression.StepString sichLimitation = new StepString("Limitation");
		/// <summary>
		/// Список значений
		/// </summary>
		public static class _Limitation
		{
			public const int _1 = 1;
			public const int _2 = 2;
			public const int _3 = 3;
			public const int _4 = 4;
			public const int _5 = 5;
			public const int _6 = 6;
		}
		
		/// <summary>
		/// Имя поля: "Speciality"
		/// </summary>
        public const string pSpeciality = @"Speciality";
		public static readonly PriteTra.Expression.StepString sipSpeciality = new StepString("Speciality");
		
		/// <summary>
		/// Имя поля: "BaseExaminationWorkFactor"
		/// </summary>
        public const string pBaseExaminationWorkFactor = @"BaseExaminationWorkFactor";
		public static readonly PriteTra.Expression.StepString sipBaseExaminationWorkFactor = new StepString("BaseExaminationWorkFactor");
		
		/// <summary>
		/// Имя поля: "Research"
		/// </summary>
        public const string pResearch = @"Research";
		public static readonly PriteTra.Expression.StepString sipResearch = new StepString("Research");
        public const string ObjectDescription = @"Сущность-связка";
        /// <summary>
        /// A link row tying a work or factor to a MEDICAL_SERVICE through Research, or to a
        /// SPECIALITY. ResearchOrSpeciality holds 0 or 1.
        /// </summary>
        public const string _Entity = @"AKUZ.BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY";
		public BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY() : base("AKUZ.BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY")
        {
        }
        protected BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY(string DataName) : base(DataName)
        {
        }
        protected BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue): base(od, apartment, pkValue)
        {
        }
        protected BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
        {
        }
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
        {
            return new BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY(od, apartment, pkValue);
        }
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY(this.DataName); 
        }
        		
		#region Fields
		
		/// <summary>
		///  Значение поля "BaseExaminationWorkFactorResearchSpecialityID"
		/// </summary>
		public PriteTra.Common.Fields.GuidField BaseExaminationWorkFactorResearchSpecialityID { get {return (PriteTra.Common.Fields.GuidField)Fields[aBaseExaminationWorkFactorResearchSpecialityID];} }
		
		
		
		/// <summary>
		///  Значение поля "Description"
		/// </summary>
		public PriteTra.Common.Fields.StringField Description { get {return (PriteTra.Common.Fields.StringField)Fields[aDescription];} }
		
		
		
		/// <summary>
		///  Значение поля "IsRequired"
		/// </summary>
		public PriteTra.Common.Fields.BoolField IsRequired { get {return (PriteTra.Common.Fields.BoolField)Fields[aIsRequired];} }
		
		
		
		/// <summary>
		///  Значение поля "IsNeedOnPreliminary"
		/// </summary>
		public PriteTra.Common.Fields.BoolField IsNeedOnPreliminary { get {return (PriteTra.Common.Fields.BoolField)Fields[aIsNeedOnPreliminary];} }
		
		
		
		/// <summary>
		///  Значение поля "ResearchOrSpeciality"
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField ResearchOrSpeciality { get {return (PriteTra.Common.Fields.ChoiceField)Fields[chResearchOrSpeciality];} }
		
		
		
		/// <summary>
		///  Значение поля "Limitation"
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField Limitation { get {return (PriteTra.Common.Fields.ChoiceField)Fields[chLimitation];} }
		
		
		
		/// <summary>
		///  Значение поля "Speciality"
		/// </summary>
		public SPECIALITY Speciality { 
			// Reference getters cast the stored Value. Null means the reference is unset, which is
			// how InternalValidate tests Research.
			get { return (SPECIALITY)Fields[pSpeciality].Value; }
			set {Fields[pSpeciality].Value = value; }
		}
		
		
		
		
		
		/// <summary>
		///  Значение поля "BaseExaminationWorkFactor"
		/// </summary>
		public BASE_EXAMINATION_WORK_FACTOR BaseExaminationWorkFactor { 
			get { return (BASE_EXAMINATION_WORK_FACTOR)Fields[pBaseExaminationWorkFactor].Value; }
			set {Fields[pBaseExaminationWorkFactor].Value = value; }
		}
		
		
		
		
		
		/// <summary>
		///  Значение поля "Research"
		/// </summary>
		public MEDICAL_SERVICE Research { 
			// The setter stores the object into the field's Value. A null assignment leaves
			// Research unset, and validation then reports it.
			get { return (MEDICAL_SERVICE)Fields[pResearch].Value; }
			set {Fields[pResearch].Value = value; }
		}
		
		
		
		#endregion
		
		#region PropertyAccessMethod
		/// <summary>
		///  Получение экземпляра объекта PriteTra.BaseObject, представляющего AKUZ.BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY, в зависимости от значения параметра isNew возвращается:
		///   - новый объект, если <see langword="true"/>
		///   - первый объект в соответствии с фильтром, если <see langword="false"/>
		/// </summary>
		/// <param name="isNew">Возвращать новый или старый объект</param>
		/// <param name="apartment">Решение, в котором можно создавать объекты AKUZ.BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY</param>
		/// <returns>Экземпляр объекта AKUZ.BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY</returns>
		public new static BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			else 
			{
				return (BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY)apartment.GetInstance(_Entity, isNew);
			}
		}
		/// <summary>
		///  Получение экземпляра объекта PriteTra.BaseObject по первичному ключу/>
		/// </summary>
		/// <param name="primaryKey">Первичный ключ для отображения</param>
		/// <param name="apartment">Решение, в котором можно создавать объекты AKUZ.BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY</param>
		/// <returns>Экземпляр объекта AKUZ.BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY</returns>
		public new static BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (BASE_EXAMINATION_WORK_FACTOR_RESEARCH_SPECIALITY)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
		#endregion


        /// <summary>
        /// Research, ResearchOrSpeciality and Speciality are added only for a ValidationContext.
        /// Other contexts get the base list unchanged. The collection from the base is extended in
        /// place and returned.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            var requiredAttributes = base.GetRequiredAttributes(context);

            if (context is PriteTra.ValidationContext)
            {
                requiredAttributes.Add(new PathsCollection
                {
                    sipResearch,
                    sichResearchOrSpeciality,
                    sipSpeciality
                });
            }

            return requiredAttributes;
        }

        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            var error = base.InternalValidate(context);

            // Research is required whatever ResearchOrSpeciality holds. Speciality and Limitation
            // are not checked here.
            if (Research == null)
            {
                error[this, sipResearch] = "Поле Исследование обязательно для заполнения";
            }

            return error;
        }

        protected override void Initialize()
        {
            base.Initialize();
            // New links start with IsNeedOnPreliminary false. IsRequired is left as base
            // initialization sets it.
            IsNeedOnPreliminary.Value = false;
        }
	}

    /// <summary>
    /// Определение группы крови
    /// </summary>
    [Serializable]
    public class BLOOD_GROUP_RECORD : AMBULANCE_CARD_RECORD
    {
     	
		
		/// <summary>
		/// Имя поля: "CellanoGroup"
		/// </summary>
        public const string chCellanoGroup = @"CellanoGroup";
		public static readonly PriteTra.Expression.StepString sichCellanoGroup = new StepString("CellanoGroup");
		/// <summary>
		/// Список значений
		/// </summary>
		public static class _CellanoGroup
		{
			public const int _0 = 0;
			public const int _1 = 1;
		}
		
		/// <summary>
		/// Имя поля: "BloodGroup"
		/// </summary>
        public const string pBloodGroup = @"BloodGroup";
		public static readonly PriteTra.Expression.StepString sipBloodGroup = new StepString("BloodGroup");
		
		/// <summary>
		/// Имя поля: "RhFactor"
		/// </summary>
        public const string pRhFactor = @"RhFactor";
		public static readonly PriteTra.Expression.StepString sipRhFactor = new StepString("RhFactor");
        public const string ObjectDescription = @"Определение группы крови";
        /// <summary>
        /// Derives from AMBULANCE_CARD_RECORD rather than AKUZDataObject. It adds no validation or
        /// initialization, so BloodGroup, RhFactor and CellanoGroup are constrained only by the
        /// base.
        /// </summary>
        public const string _Entity = @"AKUZ.BLOOD_GROUP_RECORD";
        public BLOOD_GROUP_RECORD() : base("AKUZ.BLOOD_GROUP_RECORD")
        {
        }
        protected BLOOD_GROUP_RECORD(string DataName) : base(DataName)
        {
        }
        protected BLOOD_GROUP_RECORD(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue): base(od, apartment, pkValue)
        {
        }
        protected BLOOD_GROUP_RECORD(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
        {
        }
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
        {
            return new BLOOD_GROUP_RECORD(od, apartment, pkValue);
        }
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new BLOOD_GROUP_RECORD(this.DataName); 
        }
        		
		#region Fields
		
		/// <summary>
		///  Значение поля "CellanoGroup"
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField CellanoGroup { get {return (PriteTra.Common.Fields.ChoiceField)Fields[chCellanoGroup];} }
		
		
		
		/// <summary>
		///  Значение поля "BloodGroup"
		/// </summary>
		public EHR.Entities.EHR_RUS_GRP472 BloodGroup { 
			// BloodGroup and RhFactor share the EHR_RUS_GRP472 type; only the field name tells the
			// two findings apart.
			get { return (EHR.Entities.EHR_RUS_GRP472)Fields[pBloodGroup].Value; }
			set {Fields[pBloodGroup].Value = value; }
		}
		
		
		
		
		
		/// <summary>
		///  Значение поля "RhFactor"
		/// </summary>
		public EHR.Entities.EHR_RUS_GRP472 RhFactor { 
			get { return (EHR.Entities.EHR_RUS_GRP472)Fields[pRhFactor].Value; }
			set {Fields[pRhFactor].Value = value; }
		}
		
		#endregion
		
		#region PropertyAccessMethod
		/// <summary>
		///  Получение экземпляра объекта PriteTra.BaseObject, представляющего AKUZ.BLOOD_GROUP_RECORD, в зависимости от значения параметра isNew возвращается:
		///   - новый объект, если <see langword="true"/>
		///   - первый объект в соответствии с фильтром, если <see langword="false"/>
		/// </summary>
		/// <param name="isNew">Возвращать новый или старый объект</param>
		/// <param name="apartment">Решение, в котором можно создавать объекты AKUZ.BLOOD_GROUP_RECORD</param>
		/// <returns>Экземпляр объекта AKUZ.BLOOD_GROUP_RECORD</returns>
		public new static BLOOD_GROUP_RECORD GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (BLOOD_GROUP_RECORD)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			else 
			{
				return (BLOOD_GROUP_RECORD)apartment.GetInstance(_Entity, isNew);
			}
		}
		/// <summary>
		///  Получение экземпляра объекта PriteTra.BaseObject по первичному ключу/>
		/// </summary>
		/// <param name="primaryKey">Первичный ключ для отображения</param>
		/// <param name="apartment">Решение, в котором можно создавать объекты AKUZ.BLOOD_GROUP_RECORD</param>
		/// <returns>Экземпляр объекта AKUZ.BLOOD_GROUP_RECORD</returns>
		public new static BLOOD_GROUP_RECORD GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (BLOOD_GROUP_RECORD)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (BLOOD_GROUP_RECORD)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
		#endregion
    }
	
	/// <summary>
	/// Cведения о проведенных исследованиях и их результатах
	/// </summary>
	[Serializable]
	public class B_DIAG : AKUZDataObject
	{
		
		
		/// <summary>
		/// Имя поля: "BDiagID"
		/// </summary>
        public const string aBDiagID = @"BDiagID";
		public static readonly PriteTra.Expression.StepString siaBDiagID = new StepString("BDiagID");
		
		/// <summary>
		/// Имя поля: "DIAG_DATE"
		/// </summary>
        public const string aDIAG_DATE = @"DIAG_DATE";
		public static readonly PriteTra.Expression.StepString siaDIAG_DATE = new StepString("DIAG_DATE");
		
		/// <summary>
		/// Имя поля: "REC_RSLT"
		/// </summary>
        public const string aREC_RSLT = @"REC_RSLT";
		public static readonly PriteTra.Expression.StepString siaREC_RSLT = new StepString("REC_RSLT");
		
		/// <summary>
		/// Имя поля: "DIAG_TIP"
		/// </summary>
        public const string chDIAG_TIP = @"DIAG_TIP";
		public static readonly PriteTra.Expression.StepString sichDIAG_TIP = new StepString("DIAG_TIP");
		/// <summary>
		/// Список значений
		/// </summary>
		public static class _DIAG_TIP
		{
			/// <summary>
			/// In InternalValidate, 1 selects the N007OnkMrf/N008OnkMrfRt pair and 2 selects the
			/// N010OnkIgh/N011OnkIghRt pair. Renumbering these constants changes which pair is
			/// checked.
			/// </summary>
			public const int _1 = 1;
			public const int _2 = 2;
		}
		
		/// <summary>
		/// Имя поля: "N007OnkMrf"
		/// </summary>
        public const string pN007OnkMrf = @"N007OnkMrf";
		public static readonly PriteTra.Expression.StepString sipN007OnkMrf = new StepString("N007OnkMrf");
		
		/// <summary>
		/// Имя поля: "N010OnkIgh"
		/// </summary>
        public const string pN010OnkIgh = @"N010OnkIgh";
		public static readonly PriteTra.Expression.StepString sipN010OnkIgh = new StepString("N010OnkIgh");
		
		/// <summary>
		/// Имя поля: "N008OnkMrfRt"
		/// </summary>
        public const string pN008OnkMrfRt = @"N008OnkMrfRt";
		public static readonly PriteTra.Expression.StepString sipN008OnkMrfRt = new StepString("N008OnkMrfRt");
		
		/// <summary>
		/// Имя поля: "N011OnkIghRt"
		/// </summary>
        public const string pN011OnkIghRt = @"N011OnkIghRt";
		public static readonly PriteTra.Expression.StepString sipN011OnkIghRt = new StepString("N011OnkIghRt");
		
		/// <summary>
		/// Имя поля: "OnkTreatmentCase"
		/// </summary>
        public const string pOnkTreatmentCase = @"OnkTreatmentCase";
		public static readonly PriteTra.Expression.StepString sipOnkTreatmentCase = new StepString("OnkTreatmentCase");
        public const string ObjectDescription = @"Cведения о проведенных исследованиях и их результатах";
        /// <summary>
        /// B_DIAG is tied to a treatment case through OnkTreatmentCase. That reference is neither
        /// requested nor checked in this class.
        /// </summary>
        public const string _Entity = @"AKUZ.B_DIAG";
		public B_DIAG() : base("AKUZ.B_DIAG")
        {
        }
        protected B_DIAG(string DataName) : base(DataName)
        {
        }
        protected B_DIAG(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue): base(od, apartment, pkValue)
        {
        }
        protected B_DIAG(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
        {
        }
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
        {
            return new B_DIAG(od, apartment, pkValue);
        }
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new B_DIAG(this.DataName); 
        }
        		
		#region Fields
		
		/// <summary>
		///  Значение поля "BDiagID"
		/// </summary>
		public PriteTra.Common.Fields.GuidField BDiagID { get {return (PriteTra.Common.Fields.GuidField)Fields[aBDiagID];} }
		
		
		
		/// <summary>
		///  Значение поля "DIAG_DATE"
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField DIAG_DATE { get {return (PriteTra.Common.Fields.DateTimeField)Fields[aDIAG_DATE];} }
		
		
		
		/// <summary>
		///  Значение поля "REC_RSLT"
		/// </summary>
		public PriteTra.Common.Fields.BoolField REC_RSLT { get {return (PriteTra.Common.Fields.BoolField)Fields[aREC_RSLT];} }
		
		
		
		/// <summary>
		///  Значение поля "DIAG_TIP"
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField DIAG_TIP { get {return (PriteTra.Common.Fields.ChoiceField)Fields[chDIAG_TIP];} }
		
		
		
		/// <summary>
		///  Значение поля "N007OnkMrf"
		/// </summary>
		public N007_OnkMrf N007OnkMrf { 
			get { return (N007_OnkMrf)Fields[pN007OnkMrf].Value; }
			set {Fields[pN007OnkMrf].Value = value; }
		}
		
		
		
		
		
		/// <summary>
		///  Значение поля "N010OnkIgh"
		/// </summary>
		public N010_OnkIgh N010OnkIgh { 
			get { return (N010_OnkIgh)Fields[pN010OnkIgh].Value; }
			set {Fields[pN010OnkIgh].Value = value; }
		}
		
		
		
		
		
		/// <summary>
		///  Значение поля "N008OnkMrfRt"
		/// </summary>
		public N008_OnkMrfRt N008OnkMrfRt { 
			get { return (N008_OnkMrfRt)Fields[pN008OnkMrfRt].Value; }
			set {Fields[pN008OnkMrfRt].Value = value; }
		}
		
		
		
		
		
		/// <summary>
		///  Значение поля "N011OnkIghRt"
		/// </summary>
		public N011_OnkIghRt N011OnkIghRt { 
			get { return (N011_OnkIghRt)Fields[pN011OnkIghRt].Value; }
			set {Fields[pN011OnkIghRt].Value = value; }
		}
		
		
		
		
		
		/// <summary>
		///  Значение поля "OnkTreatmentCase"
		/// </summary>
		public ONK_TREATMENT_CASE OnkTreatmentCase { 
			get { return (ONK_TREATMENT_CASE)Fields[pOnkTreatmentCase].Value; }
			set {Fields[pOnkTreatmentCase].Value = value; }
		}
		
		
		
		#endregion
		
		#region PropertyAccessMethod
		/// <summary>
		///  Получение экземпляра объекта PriteTra.BaseObject, представляющего AKUZ.B_DIAG, в зависимости от значения параметра isNew возвращается:
		///   - новый объект, если <see langword="true"/>
		///   - первый объект в соответствии с фильтром, если <see langword="false"/>
		/// </summary>
		/// <param name="isNew">Возвращать новый или старый объект</param>
		/// <param name="apartment">Решение, в котором можно создавать объекты AKUZ.B_DIAG</param>
		/// <returns>Экземпляр объекта AKUZ.B_DIAG</returns>
		public new static B_DIAG GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (B_DIAG)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			else 
			{
				return (B_DIAG)apartment.GetInstance(_Entity, isNew);
			}
		}
		/// <summary>
		///  Получение экземпляра объекта PriteTra.BaseObject по первичному ключу/>
		/// </summary>
		/// <param name="primaryKey">Первичный ключ для отображения</param>
		/// <param name="apartment">Решение, в котором можно создавать объекты AKUZ.B_DIAG</param>
		/// <returns>Экземпляр объекта AKUZ.B_DIAG</returns>
		public new static B_DIAG GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (B_DIAG)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (B_DIAG)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
		#endregion


        /// <summary>
        /// These paths are added for every context, not only for validation. Each classifier path
        /// goes one step into the referenced object's identifier, so that identifier is requested
        /// together with the reference.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            var result = base.GetRequiredAttributes(context);

            result.Add(sichDIAG_TIP);
            result.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { sipN007OnkMrf, N007_OnkMrf.siaID_Mrf } ));
            result.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { sipN008OnkMrfRt, N008_OnkMrfRt.siaID_R_M }));
            result.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { sipN010OnkIgh, N010_OnkIgh.siaID_Igh }));
            result.Add(new PriteTra.Expression.Path(new PriteTra.Expression.ILexem[] { sipN011OnkIghRt, N011_OnkIghRt.siaID_R_I }));
            result.Add(siaREC_RSLT);
            result.Add(siaDIAG_DATE);

            return result;
        }

        #region События

        protected override void Initialize()
        {
            base.Initialize();

            // A new record starts with DIAG_TIP 1, so it is validated under the N007OnkMrf rules
            // and the DIAG_DATE rule does not apply until DIAG_TIP is cleared. REC_RSLT starts
            // false, so N008OnkMrfRt is not required yet.
            this.DIAG_TIP.Value = 1;
            this.REC_RSLT.Value = false;
        }

        /// <summary>
        /// Which rules apply depends on DIAG_TIP. With 1, N007OnkMrf is required. Once REC_RSLT is
        /// true, N008OnkMrfRt is also required and must carry the same ID_Mrf as N007OnkMrf. With
        /// 2, the same pattern applies to N010OnkIgh and N011OnkIghRt, matched on ID_Igh. Any other
        /// non-null value passes without classifier checks. Each failing field gets its own entry
        /// in the returned collection, so one call can report several fields at once.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            var errors = base.InternalValidate(context);

            if (!this.DIAG_TIP.IsNull)
            {
                // The two type checks are independent ifs, not else-if. DIAG_TIP holds a single
                // value, so at most one of them runs.
                if (this.DIAG_TIP.Value == (int)_DIAG_TIP._1)
                {
                    if (this.N007OnkMrf == null)
                    {
                        errors[this, sipN007OnkMrf] = "Обязательное поле";
                    }

                    // While REC_RSLT is false, no result classifier is required. A study can pass
                    // validation before its result is recorded.
                    if (this.REC_RSLT.Value)
                    {
                        if (this.N008OnkMrfRt == null)
                        {
                            errors[this, sipN008OnkMrfRt] = "Обязательное поле";
                        }
                        else if (this.N007OnkMrf != null && this.N007OnkMrf.ID_Mrf.Value != this.N008OnkMrfRt.ID_Mrf.Value)
                        {
                            errors[this, sipN008OnkMrfRt] = "Классификатор результатов гистологических исследований не соответсвует идентификатору гистологического признака";
                        }
                    }
                }

                if (this.DIAG_TIP.Value == (int)_DIAG_TIP._2)
                {
                    if (this.N010OnkIgh == null)
                    {
                        errors[this, sipN010OnkIgh] = "Обязательное поле";
                    }

                    // Same rule for the N010OnkIgh branch. The result classifier is demanded only
                    // after REC_RSLT is set.
                    if (this.REC_RSLT.Value)
                    {
                        if (this.N011OnkIghRt == null)
                        {
                            errors[this, sipN011OnkIghRt] = "Обязательное поле";
                        }
                        else if (this.N010OnkIgh != null && this.N010OnkIgh.ID_Igh.Value != this.N011OnkIghRt.ID_Igh.Value)
                        {
                            errors[this, sipN011OnkIghRt] = "Классификатор значений маркёра не соответсвует идентификатору маркера";
                        }
                    }
                }
            }
            else
            {
                // DIAG_DATE is checked only when DIAG_TIP is null. When a type is set, this method
                // does not report a missing date.
                if (this.DIAG_DATE.IsNull)
                {
                    errors[this, siaDIAG_DATE] = "Обязательное поле";
                }
            }

            return errors;
        }

        #endregion
	}
	
	/// <summary>
	/// Сведения об имеющихся противопоказаниях и отказах
	/// </summary>
	[Serializable]
	public class B_PROT : AKUZDataObject
	{
		
		
		/// <summary>
		/// Имя поля: "BProtID"
		/// </summary>
        public const string aBProtID = @"BProtID";
		public static readonly PriteTra.Expression.StepString siaBProtID = new StepString("BProtID");
		
		/// <summary>
		/// Имя поля: "D_PROT"
		/// </summary>
        public const string aD_PROT = @"D_PROT";
		public static readonly PriteTra.Expression.StepString siaD_PROT = new StepString("D_PROT");
		
		/// <summary>
		/// Имя поля: "N001OnkPrOt"
		/// </summary>
        public const string pN001OnkPrOt = @"N001OnkPrOt";
		public static readonly PriteTra.Expression.StepString sipN001OnkPrOt = new StepString("N001OnkPrOt");
		
		/// <summary>
		/// Имя поля: "OnkTreatmentCase"
		/// </summary>
        public const string pOnkTreatmentCase = @"OnkTreatmentCase";
		public static readonly PriteTra.Expression.StepString sipOnkTreatmentCase = new StepString("OnkTreatmentCase");
        public const string ObjectDescription = @"Сведения об имеющихся противопоказаниях и отказах";
        /// <summary>
        /// B_PROT overrides neither Initialize, GetRequiredAttributes nor InternalValidate. D_PROT,
        /// N001OnkPrOt and OnkTreatmentCase are governed only by the base class.
        /// </summary>
        public const string _Entity = @"AKUZ.B_PROT";
		public B_PROT() : base("AKUZ.B_PROT")
        {
        }
        protected B_PROT(string DataName) : base(DataName)
        {
        }
        protected B_PROT(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue): base(od, apartment, pkValue)
        {
        }
        protected B_PROT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context)
        {
        }
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
        {
            return new B_PROT(od, apartment, pkValue);
        }
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new B_PROT(this.DataName); 
        }
        		
		#region Fields
		
		/// <summary>
		///  Значение поля "BProtID"
		/// </summary>
		public PriteTra.Common.Fields.GuidField BProtID { get {return (PriteTra.Common.Fields.GuidField)Fields[aBProtID];} }
		
		
		
		/// <summary>
		///  Значение поля "D_PROT"
		/// </summary>
		public PriteTra.Common.Fields.DateTimeField D_PROT { get {return (PriteTra.Common.Fields.DateTimeField)Fields[aD_PROT];} }
		
		
		
		/// <summary>
		///  Значение поля "N001OnkPrOt"
		/// </summary>
		public N001_OnkPrOt N001OnkPrOt { 
			// The getter casts the stored Value to N001_OnkPrOt. Null means no contraindication or
			// refusal classifier is linked.
			get { return (N001_OnkPrOt)Fields[pN001OnkPrOt].Value; }
			set {Fields[pN001OnkPrOt].Value = value; }
		}
		
		
		
		
		
		/// <summary>
		///  Значение поля "OnkTreatmentCase"
		/// </summary>
		public ONK_TREATMENT_CASE OnkTreatmentCase { 
			get { return (ONK_TREATMENT_CASE)Fields[pOnkTreatmentCase].Value; }
			set {Fields[pOnkTreatmentCase].Value = value; }
		}
		
		
		
		#endregion
		
		#region PropertyAccessMethod
		/// <summary>
		///  Получение экземпляра объекта PriteTra.BaseObject, представляющего AKUZ.B_PROT, в зависимости от значения параметра isNew возвращается:
		///   - новый объект, если <see langword="true"/>
		///   - первый объект в соответствии с фильтром, если <see langword="false"/>
		/// </summary>
		/// <param name="isNew">Возвращать новый или старый объект</param>
		/// <param name="apartment">Решение, в котором можно создавать объекты AKUZ.B_PROT</param>
		/// <returns>Экземпляр объекта AKUZ.B_PROT</returns>
		public new static B_PROT GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (B_PROT)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			else 
			{
				return (B_PROT)apartment.GetInstance(_Entity, isNew);
			}
		}
		/// <summary>
		///  Получение экземпляра объекта PriteTra.BaseObject по первичному ключу/>
		/// </summary>
		/// <param name="primaryKey">Первичный ключ для отображения</param>
		/// <param name="apartment">Решение, в котором можно создавать объекты AKUZ.B_PROT</param>
		/// <returns>Экземпляр объекта AKUZ.B_PROT</returns>
		public new static B_PROT GetInstance(Object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (B_PROT)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (B_PROT)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
		#endregion
	}
}
