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
    /// Справка о допуске к управлению транспортным средством
    /// </summary>
    [Serializable]
    public class SPRAVKA_GIBDD : AKUZDataObject
    {

#region Constants...

		// Class specific
		public new const string _Entity = "AKUZ.SPRAVKA_GIBDD";

        // Attributes names...

        /// <summary>
        /// Место жительства или пребывания, адрес
        /// </summary>
        public const string aLivingPlace = "LivingPlace";

        /// <summary>
        /// Дата выдачи
        /// </summary>
        public const string aIssueDate = "IssueDate";

        /// <summary>
        /// Особые отметки
        /// </summary>
        public const string aSpecialMarks = "SpecialMarks";

        /// <summary>
        /// Наименование ЛПУ
        /// </summary>
        public const string aLPUName = "LPUName";

        /// <summary>
        /// Адрес ЛПУ, телефон
        /// </summary>
        public const string aAdressPhone = "AdressPhone";

        /// <summary>
        /// ОГРН ЛПУ
        /// </summary>
        public const string aOGRN = "OGRN";

        /// <summary>
        /// ФИО председателя комиссии
        /// </summary>
        public const string aComissionChairman = "ComissionChairman";

        /// <summary>
        /// Идентификатор Справка о допуске к управлению транспортным средством
        /// </summary>
        public const string aSpravkaGibddID = "SpravkaGibddID";

        // Parents names...

        /// <summary>
        /// Пациент
        /// </summary>
        public const string pPatient = "Patient";

        /// <summary>
        /// Пользователь
        /// </summary>
        public const string pUsers = "Users";


        //Childrens...
        /// <summary>
        /// Заключения врачей-специалистов
        /// </summary>
        public const string cDoctorConclusions = "DoctorConclusions";

        /// <summary>
        /// Names of the calculated parent fields D1 to D7. CalculateAttribute fills them by looking
        /// up a conclusion using the speciality given as the step's first parameter. The name
        /// itself does not decide which speciality is used.
        /// </summary>
        public const string pD1 = "D1";
        public const string pD2 = "D2";
        public const string pD3 = "D3";
        public const string pD4 = "D4";
        public const string pD5 = "D5";
        public const string pD6 = "D6";
        public const string pD7 = "D7";


#endregion

#region Static properties...

        /// <summary>
        /// Место жительства или пребывания, адрес
        /// </summary>
		public static readonly StepString siaLivingPlace = new StepString(SPRAVKA_GIBDD.aLivingPlace);

        /// <summary>
        /// Дата выдачи
        /// </summary>
		public static readonly StepString siaIssueDate = new StepString(SPRAVKA_GIBDD.aIssueDate);

        /// <summary>
        /// Особые отметки
        /// </summary>
		public static readonly StepString siaSpecialMarks = new StepString(SPRAVKA_GIBDD.aSpecialMarks);

        /// <summary>
        /// Наименование ЛПУ
        /// </summary>
		public static readonly StepString siaLPUName = new StepString(SPRAVKA_GIBDD.aLPUName);

        /// <summary>
        /// Адрес ЛПУ, телефон
        /// </summary>
		public static readonly StepString siaAdressPhone = new StepString(SPRAVKA_GIBDD.aAdressPhone);

        /// <summary>
        /// ОГРН ЛПУ
        /// </summary>
		public static readonly StepString siaOGRN = new StepString(SPRAVKA_GIBDD.aOGRN);

        /// <summary>
        /// ФИО председателя комиссии
        /// </summary>
		public static readonly StepString siaComissionChairman = new StepString(SPRAVKA_GIBDD.aComissionChairman);

        /// <summary>
        /// Идентификатор Справка о допуске к управлению транспортным средством
        /// </summary>
		public static readonly StepString siaSpravkaGibddID = new StepString(SPRAVKA_GIBDD.aSpravkaGibddID);


        // Parents static names...

        /// <summary>
        /// Пациент
        /// </summary>
        public static readonly StepString sipPatient = new StepString(SPRAVKA_GIBDD.pPatient);

        /// <summary>
        /// Пользователь
        /// </summary>
        public static readonly StepString sipUsers = new StepString(SPRAVKA_GIBDD.pUsers);


        // Childrens static names...
        /// <summary>
        /// Заключения врачей-специалистов
        /// </summary>
        public static readonly StepString sicDoctorConclusions = new StepString(SPRAVKA_GIBDD.cDoctorConclusions);

        /// <summary>
        /// Step names for D1 to D7 in expressions. Each one resolves to a conclusion only when a
        /// speciality parameter is supplied.
        /// </summary>
        public static readonly StepString sipD1 = new StepString(SPRAVKA_GIBDD.pD1);
        public static readonly StepString sipD2 = new StepString(SPRAVKA_GIBDD.pD2);
        public static readonly StepString sipD3 = new StepString(SPRAVKA_GIBDD.pD3);
        public static readonly StepString sipD4 = new StepString(SPRAVKA_GIBDD.pD4);
        public static readonly StepString sipD5 = new StepString(SPRAVKA_GIBDD.pD5);
        public static readonly StepString sipD6 = new StepString(SPRAVKA_GIBDD.pD6);
        public static readonly StepString sipD7 = new StepString(SPRAVKA_GIBDD.pD7);

#endregion

#region Constructors...
        
        /// <summary>
        /// This construct recieves name of DataObject. It needed to make instance of
        /// class for queries.
        /// </summary>
        public SPRAVKA_GIBDD() : base(_Entity) {}
          
        /// <summary>
        /// Recieves name of DataObject. It needed to make instance of class for queries.
        /// </summary>
        protected SPRAVKA_GIBDD( string DataName ) : base(DataName){}

#endregion

#region GetObject...
                                                 
        /// <summary>
        /// Must return SPRAVKA_GIBDD, because GetInstance casts the result to this type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new SPRAVKA_GIBDD(od ,apartment, pkValue);
        }   
        
        /// <summary>
        /// Blank instance that keeps this object's DataName.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new SPRAVKA_GIBDD(this.DataName);
        }

#endregion
        
#region Construct...
        /// <summary>
        /// Binds an object to its description, apartment and primary key.
        /// </summary>
        protected SPRAVKA_GIBDD( IObjectDescription od, Apartment apartment, object pkValue) : base( od, apartment, pkValue ){}
        /// <summary>
        /// Needed for deserializing this [Serializable] type.
        /// </summary>
        protected SPRAVKA_GIBDD( SerializationInfo info, StreamingContext context ): base(info, context){}

#endregion

#region Attributes...

        // Attributes...............................................................................
        
        /// <summary>
        /// Место жительства или пребывания, адрес
        /// </summary>
		public StringField LivingPlace
        {
            get
            {
                // The explicit cast throws InvalidCastException if the schema gives this attribute
                // another field type.
                return (StringField)Fields[aLivingPlace];
            }
        }

        /// <summary>
        /// Дата выдачи
        /// </summary>
		public DateTimeField IssueDate
        {
            get
            {
                return (DateTimeField)Fields[aIssueDate];
            }
        }

        /// <summary>
        /// Особые отметки
        /// </summary>
		public StringField SpecialMarks
        {
            get
            {
                return (StringField)Fields[aSpecialMarks];
            }
        }

        /// <summary>
        /// Наименование ЛПУ
        /// </summary>
		public StringField LPUName
        {
            get
            {
                return (StringField)Fields[aLPUName];
            }
        }

        /// <summary>
        /// Адрес ЛПУ, телефон
        /// </summary>
		public StringField AdressPhone
        {
            get
            {
                return (StringField)Fields[aAdressPhone];
            }
        }

        /// <summary>
        /// ОГРН ЛПУ
        /// </summary>
		public StringField OGRN
        {
            get
            {
                return (StringField)Fields[aOGRN];
            }
        }

        /// <summary>
        /// ФИО председателя комиссии
        /// </summary>
		public StringField ComissionChairman
        {
            get
            {
                return (StringField)Fields[aComissionChairman];
            }
        }

        /// <summary>
        /// Идентификатор Справка о допуске к управлению транспортным средством
        /// </summary>
		public GuidField SpravkaGibddID
        {
            get
            {
                return (GuidField)Fields[aSpravkaGibddID];
            }
        }


        // Parents...................................................................................
        
        /// <summary>
        /// Пациент
        /// </summary>
        public PATIENT Patient
        {
            get
            {
                // Parent stored as the field's Value. Reading it throws if the value is not a
                // PATIENT.
                return (PATIENT)Fields[(string)pPatient].Value;
            }
            set
            {
                Fields[(string)pPatient].Value = value;
            } 
        }

        /// <summary>
        /// Пользователь
        /// </summary>
        public USERS Users
        {
            get
            {
                return (USERS)Fields[(string)pUsers].Value;
            }
            set
            {
                Fields[(string)pUsers].Value = value;
            } 
        }


        // Childrens.............................................................................
           
        /// <summary>
        /// Заключения врачей-специалистов
        /// </summary>
		public ChildList DoctorConclusions
		{
			get
			{
				// CalculateAttribute searches this list for D1 to D7. When two conclusions share a
				// speciality, the one earlier in the list wins.
				return (ChildList)Fields[(string)cDoctorConclusions];
			}
		}
#endregion

#region GetInstance...
		/// <summary>
		/// With no apartment, the static lookup by entity name is used; otherwise the apartment
		/// creates the object. The cast throws if the result is of another type.
		/// </summary>
		public new static SPRAVKA_GIBDD GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (SPRAVKA_GIBDD) GetInstance(_Entity, isNew);
			else
				return (SPRAVKA_GIBDD)apartment.GetInstance(_Entity, isNew);
		}

		public new static SPRAVKA_GIBDD GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (SPRAVKA_GIBDD) GetInstance(_Entity, primaryKey);
			else
				return (SPRAVKA_GIBDD)apartment.GetInstance(_Entity, primaryKey);
		}
#endregion

#region Описание объекта...
        public new const string ObjectDescription = "Справка о допуске к управлению транспортным средством";
#endregion
        protected override void Initialize()
        {
            // Runs before Users is assigned, so the current user is applied after base
            // initialization.
            base.Initialize();

            // Cначала устанавливаем пользователя
            Users = LocalConfiguration.CurrentUser;
        }

        /// <summary>
        /// Resolves D1 to D7 from the child conclusions. Every other field is handled by the base
        /// calculation.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            switch (of.Description.Name)
            {
                case pD1: 
                case pD2:
                case pD3:
                case pD4:
                case pD5:
                case pD6:
                case pD7:
                    // With no parameter the field is set to null. Otherwise the first parameter is
                    // evaluated against this certificate and read as a speciality code.
                    if (step.ParametersCount > 0)
                    {
                        // Stays 0 when the parameter evaluates to null or to a null IntField. In
                        // those cases the lookup matches _Speciality._0.
                        int sp = 0;
						object p = step.GetParameter(0).Evaluate(this, null);
                        if (p != null)
                        {
                            // An IntField is read through its Value. Any other non-null result is
                            // unboxed with (int), which throws InvalidCastException unless it is a
                            // boxed int; a long or a string fails.
                            if (p is IntField)
                            {
                                if (!((IntField)p).IsNull)
                                    sp = ((IntField)p).Value;
                            }
                            else
                                sp = (int)p;
                        }

                        // The first match wins. For example, a parameter of 3 returns the first
                        // conclusion whose Speciality is 3. Each child is cast to
                        // DOCTOR_CONCLUSION, so a child of another type throws.
                        foreach (DOCTOR_CONCLUSION doctor in DoctorConclusions)
                        {
                            if (doctor.Speciality.Value == sp)
                            {
                                of.Value = doctor;
                                // Returning skips the break below.
                                return;
                            }
                        }
                    }
                    else
                        of.Value = null;
                    // Reached either after setting null or after a loop that found no match. In
                    // the second case of.Value is not assigned at all.
                    break;
                default:
                    base.CalculateAttribute(of, step);
                    break;
            }
        }
    }
}
