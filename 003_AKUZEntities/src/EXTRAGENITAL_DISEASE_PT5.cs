namespace AKUZ.Entities
{
    using System;

    using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Expression;
	using PriteTra.Description;

    /// <summary>
    /// Экстрагенитальные заболевания (5 часть)
    /// </summary>
    [Serializable]
    public class EXTRAGENITAL_DISEASE_PT5 : AKUZDataObject
    {
        /// <summary>
        /// Описание сущности.
        /// </summary>
        public const string ObjectDescription = "Экстрагенитальные заболевания (5 часть)";

        /// <summary>
        /// Имя сущности в словаре. 
        /// Также уникальный id объекта в таблице.
        /// </summary>
        public const string _Entity = "AKUZ.EXTRAGENITAL_DISEASE_PT5";
        
        #region Constructors
        
        /// <summary>
        /// The literal duplicates _Entity. If one is renamed and the other is not, a
        /// default-constructed object and GetInstance would name different dictionary entries.
        /// </summary>
        public EXTRAGENITAL_DISEASE_PT5() : 
               		base("AKUZ.EXTRAGENITAL_DISEASE_PT5")
        {
        }

		/// <summary>
		/// Used by the parameterless KernelGetObject to build a blank object under this instance's
		/// DataName rather than the fixed entity name.
		/// </summary>
		protected EXTRAGENITAL_DISEASE_PT5(string DataName) : 
                   		base(DataName)
        {
        }

        /// <summary>
        /// Used by the keyed KernelGetObject. pkValue goes to the base unchanged, so a null or
        /// wrongly typed key is not caught here.
        /// </summary>
        protected EXTRAGENITAL_DISEASE_PT5(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
                   		base(od, apartment, pkValue)
        {
        }

		/// <summary>
		/// Deserialization constructor for the [Serializable] type. The serializer looks for this
		/// exact parameter list, so it must stay even though nothing in this class calls it.
		/// </summary>
		protected EXTRAGENITAL_DISEASE_PT5(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                   		base(info, context)
        {
        }

		/// <summary>
		/// Must return this concrete type. The casts in both GetInstance overloads throw
		/// InvalidCastException for any other class.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
            return new EXTRAGENITAL_DISEASE_PT5(od, apartment, pkValue);
		}

		/// <summary>
		/// Copies DataName from the current object instead of using _Entity, so the new blank
		/// object carries whatever name this one was built with.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
		    return new EXTRAGENITAL_DISEASE_PT5(this.DataName);
		}

        #endregion

        #region Attributes
        /// <summary>
        /// Первичный ключ в таблице. Имя атрибута в словаре: ExtragenitalDiseasePt5ID
        /// </summary>
        public const string aExtragenitalDiseasePt5ID = "ExtragenitalDiseasePt5ID";

        /// <summary>
        /// Returns the field object, not the Guid, so callers read and write the key through its
        /// members. The cast throws InvalidCastException if the dictionary types this attribute as
        /// anything other than GuidField.
        /// </summary>
        public GuidField ExtragenitalDiseasePt5ID
        {
           get { return ((GuidField)Fields[aExtragenitalDiseasePt5ID]);}
        }

        /// <summary>
        /// Заболевания щитовидной железы без нарушения функции: ThyroidDiseaseWithout
        /// </summary>
        public const string aThyroidDiseaseWithout = "ThyroidDiseaseWithout";

        /// <summary>
        /// Each flag getter looks its field up by the constant on every call. The constant text
        /// must match the dictionary attribute name exactly, and a field of another type shows up
        /// as InvalidCastException at the first read rather than at load.
        /// </summary>
        public BoolField ThyroidDiseaseWithout
        {
           get { return ((BoolField)Fields[aThyroidDiseaseWithout]);}
        }

        /// <summary>
        /// Диабетическая нефропатия: NephropathyDiabetic
        /// </summary>
        public const string aNephropathyDiabetic = "NephropathyDiabetic";

        public BoolField NephropathyDiabetic
        {
           get { return ((BoolField)Fields[aNephropathyDiabetic]);}
        }

        /// <summary>
        /// Сахарный диабет: DiabetesMellitus
        /// </summary>
        public const string aDiabetesMellitus = "DiabetesMellitus";

        public BoolField DiabetesMellitus
        {
           get { return ((BoolField)Fields[aDiabetesMellitus]);}
        }

        /// <summary>
        /// Нарушение толерантности к глюкозе: DiabetesMellitusNot
        /// </summary>
        public const string aDiabetesMellitusNot = "DiabetesMellitusNot";

        /// <summary>
        /// Kept as a flag separate from DiabetesMellitus. Nothing in this class stops both from
        /// being set at once.
        /// </summary>
        public BoolField DiabetesMellitusNot
        {
           get { return ((BoolField)Fields[aDiabetesMellitusNot]);}
        }

        /// <summary>
        /// Гипотиреоз: ThyroidDiseaseHypo
        /// </summary>
        public const string aThyroidDiseaseHypo = "ThyroidDiseaseHypo";

        public BoolField ThyroidDiseaseHypo
        {
           get { return ((BoolField)Fields[aThyroidDiseaseHypo]);}
        }

        /// <summary>
        /// Гипертиреоз: ThyroidDiseaseHyper
        /// </summary>
        public const string aThyroidDiseaseHyper = "ThyroidDiseaseHyper";

        public BoolField ThyroidDiseaseHyper
        {
           get { return ((BoolField)Fields[aThyroidDiseaseHyper]);}
        }

        /// <summary>
        /// Хроническая надпочечниковая недостаточность: ChronicAdrenal
        /// </summary>
        public const string aChronicAdrenal = "ChronicAdrenal";

        public BoolField ChronicAdrenal
        {
           get { return ((BoolField)Fields[aChronicAdrenal]);}
        }

        /// <summary>
        /// Ожирение I: ObesityI
        /// </summary>
        public const string aObesityI = "ObesityI";

        /// <summary>
        /// ObesityI, ObesityIi, ObesityIii and Underweight are independent flags. This class does
        /// not keep them mutually exclusive, so one record can hold several grades together.
        /// </summary>
        public BoolField ObesityI
        {
           get { return ((BoolField)Fields[aObesityI]);}
        }

        /// <summary>
        /// Ожирение II: ObesityIi
        /// </summary>
        public const string aObesityIi = "ObesityIi";

        public BoolField ObesityIi
        {
           get { return ((BoolField)Fields[aObesityIi]);}
        }

        /// <summary>
        /// Ожирение III: ObesityIii
        /// </summary>
        public const string aObesityIii = "ObesityIii";

        public BoolField ObesityIii
        {
           get { return ((BoolField)Fields[aObesityIii]);}
        }

        /// <summary>
        /// Дефицит массы тела: Underweight
        /// </summary>
        public const string aUnderweight = "Underweight";

        public BoolField Underweight
        {
           get { return ((BoolField)Fields[aUnderweight]);}
        }

        /// <summary>
        /// Системная красная волчанка: SystemicLupus
        /// </summary>
        public const string aSystemicLupus = "SystemicLupus";

        public BoolField SystemicLupus
        {
           get { return ((BoolField)Fields[aSystemicLupus]);}
        }

        /// <summary>
        /// Ревматоидный артрит: RheumatoidArthritis
        /// </summary>
        public const string aRheumatoidArthritis = "RheumatoidArthritis";

        public BoolField RheumatoidArthritis
        {
           get { return ((BoolField)Fields[aRheumatoidArthritis]);}
        }

        /// <summary>
        /// Другие диффузные заболевания соединительной ткани: OtherDiseasesFabrics
        /// </summary>
        public const string aOtherDiseasesFabrics = "OtherDiseasesFabrics";

        public BoolField OtherDiseasesFabrics
        {
           get { return ((BoolField)Fields[aOtherDiseasesFabrics]);}
        }

        /// <summary>
        /// Заболевания позвоночника: DiseasesOfSpine
        /// </summary>
        public const string aDiseasesOfSpine = "DiseasesOfSpine";

        public BoolField DiseasesOfSpine
        {
           get { return ((BoolField)Fields[aDiseasesOfSpine]);}
        }

        /// <summary>
        /// Коксартроз: Coxarthrosis
        /// </summary>
        public const string aCoxarthrosis = "Coxarthrosis";

        public BoolField Coxarthrosis
        {
           get { return ((BoolField)Fields[aCoxarthrosis]);}
        }

        /// <summary>
        /// Эндопротезирование крупных суставов: EndoprostheticsOfJoints
        /// </summary>
        public const string aEndoprostheticsOfJoints = "EndoprostheticsOfJoints";

        public BoolField EndoprostheticsOfJoints
        {
           get { return ((BoolField)Fields[aEndoprostheticsOfJoints]);}
        }

        /// <summary>
        /// Тяжелые кифосколиозы: SevereKyphoscoliosis
        /// </summary>
        public const string aSevereKyphoscoliosis = "SevereKyphoscoliosis";

        public BoolField SevereKyphoscoliosis
        {
           get { return ((BoolField)Fields[aSevereKyphoscoliosis]);}
        }

        /// <summary>
        /// Симфизиопатия: Symphysiopathy
        /// </summary>
        public const string aSymphysiopathy = "Symphysiopathy";

        public BoolField Symphysiopathy
        {
           get { return ((BoolField)Fields[aSymphysiopathy]);}
        }

        /// <summary>
        /// Травмы костей, повреждения костно-мышечной системы: BoneInjury
        /// </summary>
        public const string aBoneInjury = "BoneInjury";

        public BoolField BoneInjury
        {
           get { return ((BoolField)Fields[aBoneInjury]);}
        }

        /// <summary>
        /// In: MnIn
        /// </summary>
        public const string aMnIn = "MnIn";

        public BoolField MnIn
        {
           get { return ((BoolField)Fields[aMnIn]);}
        }

        /// <summary>
        /// Выявлены: MnsDetected
        /// </summary>
        public const string aMnsDetected = "MnsDetected";

        public BoolField MnsDetected
        {
           get { return ((BoolField)Fields[aMnsDetected]);}
        }

        /// <summary>
        /// Носительство группы B стрептококков (GBS, S.agalactiae): CarrierOfStreptococcus
        /// </summary>
        public const string aCarrierOfStreptococcus = "CarrierOfStreptococcus";

        public BoolField CarrierOfStreptococcus
        {
           get { return ((BoolField)Fields[aCarrierOfStreptococcus]);}
        }

        /// <summary>
        /// Туберкулез: Tuberculosis
        /// </summary>
        public const string aTuberculosis = "Tuberculosis";

        public BoolField Tuberculosis
        {
           get { return ((BoolField)Fields[aTuberculosis]);}
        }

        /// <summary>
        /// Сифилис: Syphilis
        /// </summary>
        public const string aSyphilis = "Syphilis";

        public BoolField Syphilis
        {
           get { return ((BoolField)Fields[aSyphilis]);}
        }

        /// <summary>
        /// Вирус папилломы человека: HumanPapillomavirus
        /// </summary>
        public const string aHumanPapillomavirus = "HumanPapillomavirus";

        public BoolField HumanPapillomavirus
        {
           get { return ((BoolField)Fields[aHumanPapillomavirus]);}
        }

        /// <summary>
        /// ВИЧ: без признаков СПИД: HivInfectionWithout
        /// </summary>
        public const string aHivInfectionWithout = "HivInfectionWithout";

        /// <summary>
        /// HivInfectionWithout and HivInfectionViralLoad are separate flags, as are HepatitBWithout
        /// and HepatitBViremia. Setting one never sets or clears the other here.
        /// </summary>
        public BoolField HivInfectionWithout
        {
           get { return ((BoolField)Fields[aHivInfectionWithout]);}
        }

        /// <summary>
        /// Вирусная нагрузка: HivInfectionViralLoad
        /// </summary>
        public const string aHivInfectionViralLoad = "HivInfectionViralLoad";

        public BoolField HivInfectionViralLoad
        {
           get { return ((BoolField)Fields[aHivInfectionViralLoad]);}
        }

        /// <summary>
        /// Вирусный гепатит В (любая стадия, в том числе носительство): HepatitBWithout
        /// </summary>
        public const string aHepatitBWithout = "HepatitBWithout";

        public BoolField HepatitBWithout
        {
           get { return ((BoolField)Fields[aHepatitBWithout]);}
        }

        /// <summary>
        /// Вирусная виремия: HepatitBViremia
        /// </summary>
        public const string aHepatitBViremia = "HepatitBViremia";

        public BoolField HepatitBViremia
        {
           get { return ((BoolField)Fields[aHepatitBViremia]);}
        }

        #endregion

        #region Pointers
        /// <summary>
        /// Анкета риска акушерских осложнений: ObstetricsRisksAnketa
        /// </summary>
        public const string pObstetricsRisksAnketa = "ObstetricsRisksAnketa";

        /// <summary>
        /// Link to the owning questionnaire. An empty field yields null. A value of any other class
        /// makes the cast throw InvalidCastException.
        /// </summary>
        public OBSTETRICS_RISKS_ANKETA ObstetricsRisksAnketa
        {
           get { return ((OBSTETRICS_RISKS_ANKETA)Fields[pObstetricsRisksAnketa].Value); }
		   // Stores the reference as given, null included, with no check on which questionnaire or
		   // apartment it comes from.
		   set { Fields[pObstetricsRisksAnketa].Value = value; }
		}
        #endregion
        
        #region Getting Instance
        /// <summary>
        /// A call with no arguments binds here, with isNew true, because primaryKey in the other
        /// overload has no default. A bool argument always binds here, so a bool key must be cast
        /// to object to reach the keyed overload.
        /// </summary>
        public static EXTRAGENITAL_DISEASE_PT5 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
           // With no apartment, the lookup by entity name goes through the type's static
           // GetInstance. Otherwise it goes through the given apartment.
           if (apartment == null)
           {
              // Throws InvalidCastException if the lookup hands back an object of another class
              // for this entity name.
              return (EXTRAGENITAL_DISEASE_PT5) EXTRAGENITAL_DISEASE_PT5.
                                                GetInstance(EXTRAGENITAL_DISEASE_PT5._Entity, isNew); 
           }
           else
           {
              return (EXTRAGENITAL_DISEASE_PT5) apartment.
                                                GetInstance(EXTRAGENITAL_DISEASE_PT5._Entity, isNew); 
           }
		}

        /// <summary>
        /// A Guid or any other non-bool key is boxed to object and lands here. GetInstance(null)
        /// also lands here, because null cannot convert to bool, and the null key is passed on
        /// unchanged.
        /// </summary>
        public static EXTRAGENITAL_DISEASE_PT5 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
           if (apartment == null)
           {
              // Both branches pass _Entity, so the class of the result depends on that constant
              // matching the dictionary entry.
              return (EXTRAGENITAL_DISEASE_PT5) EXTRAGENITAL_DISEASE_PT5.
                                                GetInstance(EXTRAGENITAL_DISEASE_PT5._Entity, primaryKey);
           }
           else
           {
              return (EXTRAGENITAL_DISEASE_PT5) apartment.
                                                 GetInstance(EXTRAGENITAL_DISEASE_PT5._Entity, primaryKey);
           }
		}
        #endregion        

        #region Std Steps
        /// <summary>
		/// Первичный ключ в таблице: ExtragenitalDiseasePt5ID
        /// </summary>
        public static readonly StepString siaExtragenitalDiseasePt5ID = new StepString("ExtragenitalDiseasePt5ID");
		/// <summary>
		/// Заболевания щитовидной железы без нарушения функции: ThyroidDiseaseWithout
        /// </summary>
        public static readonly StepString siaThyroidDiseaseWithout = new StepString("ThyroidDiseaseWithout");
		/// <summary>
		/// Диабетическая нефропатия: NephropathyDiabetic
        /// </summary>
        public static readonly StepString siaNephropathyDiabetic = new StepString("NephropathyDiabetic");
		/// <summary>
		/// Сахарный диабет: DiabetesMellitus
        /// </summary>
        public static readonly StepString siaDiabetesMellitus = new StepString("DiabetesMellitus");
		/// <summary>
		/// Нарушение толерантности к глюкозе: DiabetesMellitusNot
        /// </summary>
        public static readonly StepString siaDiabetesMellitusNot = new StepString("DiabetesMellitusNot");
		/// <summary>
		/// Гипотиреоз: ThyroidDiseaseHypo
        /// </summary>
        public static readonly StepString siaThyroidDiseaseHypo = new StepString("ThyroidDiseaseHypo");
		/// <summary>
		/// Гипертиреоз: ThyroidDiseaseHyper
        /// </summary>
        public static readonly StepString siaThyroidDiseaseHyper = new StepString("ThyroidDiseaseHyper");
		/// <summary>
		/// Хроническая надпочечниковая недостаточность: ChronicAdrenal
        /// </summary>
        public static readonly StepString siaChronicAdrenal = new StepString("ChronicAdrenal");
		/// <summary>
		/// Ожирение I: ObesityI
        /// </summary>
        public static readonly StepString siaObesityI = new StepString("ObesityI");
		/// <summary>
		/// Ожирение II: ObesityIi
        /// </summary>
        public static readonly StepString siaObesityIi = new StepString("ObesityIi");
		/// <summary>
		/// Ожирение III: ObesityIii
        /// </summary>
        public static readonly StepString siaObesityIii = new StepString("ObesityIii");
		/// <summary>
		/// Дефицит массы тела: Underweight
        /// </summary>
        public static readonly StepString siaUnderweight = new StepString("Underweight");
		/// <summary>
		/// Системная красная волчанка: SystemicLupus
        /// </summary>
        public static readonly StepString siaSystemicLupus = new StepString("SystemicLupus");
		/// <summary>
		/// Ревматоидный артрит: RheumatoidArthritis
        /// </summary>
        public static readonly StepString siaRheumatoidArthritis = new StepString("RheumatoidArthritis");
		/// <summary>
		/// Другие диффузные заболевания соединительной ткани: OtherDiseasesFabrics
        /// </summary>
        public static readonly StepString siaOtherDiseasesFabrics = new StepString("OtherDiseasesFabrics");
		/// <summary>
		/// Заболевания позвоночника: DiseasesOfSpine
        /// </summary>
        public static readonly StepString siaDiseasesOfSpine = new StepString("DiseasesOfSpine");
		/// <summary>
		/// Коксартроз: Coxarthrosis
        /// </summary>
        public static readonly StepString siaCoxarthrosis = new StepString("Coxarthrosis");
		/// <summary>
		/// Эндопротезирование крупных суставов: EndoprostheticsOfJoints
        /// </summary>
        public static readonly StepString siaEndoprostheticsOfJoints = new StepString("EndoprostheticsOfJoints");
		/// <summary>
		/// Тяжелые кифосколиозы: SevereKyphoscoliosis
        /// </summary>
        public static readonly StepString siaSevereKyphoscoliosis = new StepString("SevereKyphoscoliosis");
		/// <summary>
		/// Симфизиопатия: Symphysiopathy
        /// </summary>
        public static readonly StepString siaSymphysiopathy = new StepString("Symphysiopathy");
		/// <summary>
		/// Травмы костей, повреждения костно-мышечной системы: BoneInjury
        /// </summary>
        public static readonly StepString siaBoneInjury = new StepString("BoneInjury");
		/// <summary>
		/// In: MnIn
        /// </summary>
        public static readonly StepString siaMnIn = new StepString("MnIn");
		/// <summary>
		/// Выявлены: MnsDetected
        /// </summary>
        public static readonly StepString siaMnsDetected = new StepString("MnsDetected");
		/// <summary>
		/// Носительство группы B стрептококков (GBS, S.agalactiae): CarrierOfStreptococcus
        /// </summary>
        public static readonly StepString siaCarrierOfStreptococcus = new StepString("CarrierOfStreptococcus");
		/// <summary>
		/// Туберкулез: Tuberculosis
        /// </summary>
        public static readonly StepString siaTuberculosis = new StepString("Tuberculosis");
		/// <summary>
		/// Сифилис: Syphilis
        /// </summary>
        public static readonly StepString siaSyphilis = new StepString("Syphilis");
		/// <summary>
		/// Вирус папилломы человека: HumanPapillomavirus
        /// </summary>
        public static readonly StepString siaHumanPapillomavirus = new StepString("HumanPapillomavirus");
		/// <summary>
		/// ВИЧ: без признаков СПИД: HivInfectionWithout
        /// </summary>
        public static readonly StepString siaHivInfectionWithout = new StepString("HivInfectionWithout");
		/// <summary>
		/// Вирусная нагрузка: HivInfectionViralLoad
        /// </summary>
        public static readonly StepString siaHivInfectionViralLoad = new StepString("HivInfectionViralLoad");
		/// <summary>
		/// Вирусный гепатит В (любая стадия, в том числе носительство): HepatitBWithout
        /// </summary>
        public static readonly StepString siaHepatitBWithout = new StepString("HepatitBWithout");
		/// <summary>
		/// Вирусная виремия: HepatitBViremia
        /// </summary>
        public static readonly StepString siaHepatitBViremia = new StepString("HepatitBViremia");
		
		/// <summary>
		/// Анкета риска акушерских осложнений: ObstetricsRisksAnketa
        /// </summary>
        public static readonly StepString sipObstetricsRisksAnketa = new StepString("ObstetricsRisksAnketa");
		#endregion
    }

}
