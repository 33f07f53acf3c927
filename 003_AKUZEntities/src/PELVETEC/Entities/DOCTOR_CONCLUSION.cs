using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Заключение врача-специалиста
    /// </summary>
    [Serializable]
    public class DOCTOR_CONCLUSION : AKUZDataObject
    {

#region Constants...

		// Class specific
		public new const string _Entity = "AKUZ.DOCTOR_CONCLUSION";

        // Attributes names...

        /// <summary>
        /// Идентификатор Заключение врача-специалиста
        /// </summary>
        public const string aDoctorConclusionID = "DoctorConclusionID";

        /// <summary>
        /// ФИО врача
        /// </summary>
        public const string aName = "Name";

        /// <summary>
        /// Дата осмотра
        /// </summary>
        public const string aExaminationDate = "ExaminationDate";


        // Choices names...

        /// <summary>
        /// Годен к управлению транспортом
        /// </summary>
        public const string chConclusion = "Conclusion";

        /// <summary>
        /// Специальность
        /// </summary>
        public const string chSpeciality = "Speciality";


        // Parents names...

        /// <summary>
        /// Справка о допуске к управлению транспортом
        /// </summary>
        public const string pSpravkaGibdd = "SpravkaGibdd";

#endregion

#region Static properties...

        /// <summary>
        /// Идентификатор Заключение врача-специалиста
        /// </summary>
		public static readonly StepString siaDoctorConclusionID = new StepString(DOCTOR_CONCLUSION.aDoctorConclusionID);

        /// <summary>
        /// ФИО врача
        /// </summary>
		public static readonly StepString siaName = new StepString(DOCTOR_CONCLUSION.aName);

        /// <summary>
        /// Дата осмотра
        /// </summary>
		public static readonly StepString siaExaminationDate = new StepString(DOCTOR_CONCLUSION.aExaminationDate);


        // Choices static names...

        /// <summary>
        /// Годен к управлению транспортом
        /// </summary>
		public static readonly StepString sichConclusion = new StepString(DOCTOR_CONCLUSION.chConclusion);

        /// <summary>
        /// Специальность
        /// </summary>
		public static readonly StepString sichSpeciality = new StepString(DOCTOR_CONCLUSION.chSpeciality);


        // Parents static names...

        /// <summary>
        /// Справка о допуске к управлению транспортом
        /// </summary>
        public static readonly StepString sipSpravkaGibdd = new StepString(DOCTOR_CONCLUSION.pSpravkaGibdd);

#endregion

#region Definitions of constants...

       /// <summary>
        /// Годен к управлению транспортом
        /// </summary>
        public static class _Conclusion
        {
            /// <summary>
            /// Да
            /// </summary>
            public const int  _1 = 1;
                /// <summary>
            /// Нет
            /// </summary>
            public const int _2 = 2;
            /// <summary>
            /// Терапевт
            /// </summary>
            public const int _4 = 4;
            /// <summary>
            /// Хирург
            /// </summary>
            public const int _8 = 8;
            /// <summary>
            /// Невролог
            /// </summary>
            public const int _16 = 16;
            /// <summary>
            /// Нарколог
            /// </summary>
            public const int _32 = 32;
            /// <summary>
            /// Психиатр
            /// </summary>
            public const int _64 = 64;
            /// <summary>
            /// Окулист
            /// </summary>
            public const int _128 = 128;
        }

		/// <summary>
        /// Специальность
        /// </summary>
        public static class _Speciality
        {
            /// <summary>
            /// Не подлежит
            /// </summary>
            public const int  _0 = 0;
                /// <summary>
            /// Терапевт
            /// </summary>
            public const int _1 = 1;
            /// <summary>
            /// Нарколог
            /// </summary>
            public const int _2 = 2;
            /// <summary>
            /// Психиатр
            /// </summary>
            public const int _3 = 3;
            /// <summary>
            /// Невролог
            /// </summary>
            public const int _4 = 4;
            /// <summary>
            /// Окулист
            /// </summary>
            public const int _5 = 5;
            /// <summary>
            /// Отоларинголог
            /// </summary>
            public const int _6 = 6;
        }

#endregion

#region Constructors...
        
        /// <summary>
        /// This construct recieves name of DataObject. It needed to make instance of
        /// class for queries.
        /// </summary>
        public DOCTOR_CONCLUSION() : base(_Entity) {}
          
        /// <summary>
        /// Recieves name of DataObject. It needed to make instance of class for queries.
        /// </summary>
        protected DOCTOR_CONCLUSION( string DataName ) : base(DataName){}

#endregion

#region GetObject...
                                                 
        /// <summary>
        /// Factory hook for the framework. It must return this exact type, because GetInstance
        /// casts the result to DOCTOR_CONCLUSION and would throw on anything else.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new DOCTOR_CONCLUSION(od ,apartment, pkValue);
        }   
        
        /// <summary>
        /// Builds a blank instance under the same DataName, so an object created under another data
        /// name passes that name on.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new DOCTOR_CONCLUSION(this.DataName);
        }

#endregion
        
#region Construct...
        /// <summary>
        /// Used by KernelGetObject to bind an object to its description, apartment and primary key.
        /// </summary>
        protected DOCTOR_CONCLUSION( IObjectDescription od, Apartment apartment, object pkValue) : base( od, apartment, pkValue ){}
        /// <summary>
        /// Required for deserializing this [Serializable] type. It only forwards to the base.
        /// </summary>
        protected DOCTOR_CONCLUSION( SerializationInfo info, StreamingContext context ): base(info, context){}

#endregion

#region Attributes...

        // Attributes...............................................................................
        
        /// <summary>
        /// Идентификатор Заключение врача-специалиста
        /// </summary>
		public GuidField DoctorConclusionID
        {
            get
            {
                // The explicit cast throws InvalidCastException if the schema gives this attribute
                // a different field type. The same holds for every property below.
                return (GuidField)Fields[aDoctorConclusionID];
            }
        }

        /// <summary>
        /// ФИО врача
        /// </summary>
		public StringField Name
        {
            get
            {
                return (StringField)Fields[aName];
            }
        }

        /// <summary>
        /// Дата осмотра
        /// </summary>
		public DateTimeField ExaminationDate
        {
            get
            {
                return (DateTimeField)Fields[aExaminationDate];
            }
        }


        // Choices......................................................................................................
        
        /// <summary>
        /// Годен к управлению транспортом
        /// </summary>
		public ChoiceField Conclusion
        {
            get
            {
                // _Conclusion values are powers of two, from 1 to 128.
                return (ChoiceField)Fields[chConclusion];
            }
        }

        /// <summary>
        /// Специальность
        /// </summary>
		public ChoiceField Speciality
        {
            get
            {
                // SPRAVKA_GIBDD compares this value with the parameter of D1 to D7. _Speciality
                // values run from 0 to 6 in steps of one.
                return (ChoiceField)Fields[chSpeciality];
            }
        }


        // Parents...................................................................................
        
        /// <summary>
        /// Справка о допуске к управлению транспортом
        /// </summary>
        public SPRAVKA_GIBDD SpravkaGibdd
        {
            get
            {
                // The parent is kept as the field's Value and cast on read, so a value of another
                // entity type throws InvalidCastException here.
                return (SPRAVKA_GIBDD)Fields[(string)pSpravkaGibdd].Value;
            }
            set
            {
                Fields[(string)pSpravkaGibdd].Value = value;
            } 
        }


#endregion

#region GetInstance...
		/// <summary>
		/// Hides the base GetInstance so the result is typed. With no apartment, the static lookup
		/// by entity name is used; otherwise the given apartment creates the object.
		/// </summary>
		public new static DOCTOR_CONCLUSION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (DOCTOR_CONCLUSION) GetInstance(_Entity, isNew);
			else
				return (DOCTOR_CONCLUSION)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Loads by primary key. The cast throws if the returned object is not a DOCTOR_CONCLUSION.
		/// </summary>
		public new static DOCTOR_CONCLUSION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (DOCTOR_CONCLUSION) GetInstance(_Entity, primaryKey);
			else
				return (DOCTOR_CONCLUSION)apartment.GetInstance(_Entity, primaryKey);
		}
#endregion

#region Описание объекта...
        /// <summary>
        /// Because of `new`, code that reads ObjectDescription through the base type gets the base
        /// constant, not this text.
        /// </summary>
        public new const string ObjectDescription = "Заключение врача-специалиста";
#endregion

        /// <summary>
        /// Sets defaults on a freshly initialized object.
        /// </summary>
        protected override void Initialize()
        {
            // Runs first, so the default assigned next is applied after base initialization and is
            // not replaced by it.
            base.Initialize();

            // 0 is none of the _Conclusion values (1, 2, 4 … 128), so a new conclusion starts with
            // no listed answer.
            Conclusion.Value = 0;
        }

    }
}
