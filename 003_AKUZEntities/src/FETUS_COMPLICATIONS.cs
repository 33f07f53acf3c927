namespace AKUZ.Entities
{
    using System;

    using PriteTra;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Expression;
	using PriteTra.Description;

    /// <summary>
    /// Осложнения текущей беременности со стороны плоды
    /// </summary>
    [Serializable]
    public class FETUS_COMPLICATIONS : AKUZDataObject
    {
        /// <summary>
        /// Описание сущности.
        /// </summary>
        public const string ObjectDescription = "Осложнения текущей беременности со стороны плоды";

        /// <summary>
        /// Имя сущности в словаре. 
        /// Также уникальный id объекта в таблице.
        /// </summary>
        public const string _Entity = "AKUZ.FETUS_COMPLICATIONS";
        
        #region Constructors
        
        /// <summary>
        /// Same text as _Entity. The two must be changed together, or a default-constructed object
        /// and the keyed lookups would refer to different dictionary entries.
        /// </summary>
        public FETUS_COMPLICATIONS() : 
               		base("AKUZ.FETUS_COMPLICATIONS")
        {
        }

		/// <summary>
		/// Called only from the parameterless KernelGetObject, to make a blank object with the
		/// caller's DataName.
		/// </summary>
		protected FETUS_COMPLICATIONS(string DataName) : 
                   		base(DataName)
        {
        }

        /// <summary>
        /// Called by the keyed KernelGetObject. The description, apartment and key pass to the base
        /// as received, with no checks here.
        /// </summary>
        protected FETUS_COMPLICATIONS(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
                   		base(od, apartment, pkValue)
        {
        }

		/// <summary>
		/// Deserialization constructor required for the [Serializable] type. Removing it or
		/// changing its parameter list breaks deserialization of stored objects.
		/// </summary>
		protected FETUS_COMPLICATIONS(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                   		base(info, context)
        {
        }

		/// <summary>
		/// The override has to create FETUS_COMPLICATIONS itself. The downcasts in GetInstance fail
		/// with InvalidCastException on any other class.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
            return new FETUS_COMPLICATIONS(od, apartment, pkValue);
		}

		/// <summary>
		/// Uses this.DataName, not _Entity, so the copy keeps the name of the object it was made
		/// from.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
		    return new FETUS_COMPLICATIONS(this.DataName);
		}

        #endregion

        #region Attributes
        /// <summary>
        /// Первичный ключ в таблице. Имя атрибута в словаре: FetusComplicationsID
        /// </summary>
        public const string aFetusComplicationsID = "FetusComplicationsID";

        /// <summary>
        /// Row key. The getter gives the GuidField itself, and the cast throws if the dictionary
        /// declares a different field type for this name.
        /// </summary>
        public GuidField FetusComplicationsID
        {
           get { return ((GuidField)Fields[aFetusComplicationsID]);}
        }

        /// <summary>
        /// наклонное: Oblique
        /// </summary>
        public const string aOblique = "Oblique";

        /// <summary>
        /// Oblique, Transverse, MixedGluteal, PureButtock and Foot are separate flags. Nothing here
        /// limits a record to a single lie or presentation.
        /// </summary>
        public BoolField Oblique
        {
           get { return ((BoolField)Fields[aOblique]);}
        }

        /// <summary>
        /// поперечное: Transverse
        /// </summary>
        public const string aTransverse = "Transverse";

        public BoolField Transverse
        {
           get { return ((BoolField)Fields[aTransverse]);}
        }

        /// <summary>
        /// смешанное ягодичное: MixedGluteal
        /// </summary>
        public const string aMixedGluteal = "MixedGluteal";

        public BoolField MixedGluteal
        {
           get { return ((BoolField)Fields[aMixedGluteal]);}
        }

        /// <summary>
        /// чисто ягодичное: PureButtock
        /// </summary>
        public const string aPureButtock = "PureButtock";

        public BoolField PureButtock
        {
           get { return ((BoolField)Fields[aPureButtock]);}
        }

        /// <summary>
        /// ножное предлежание: Foot
        /// </summary>
        public const string aFoot = "Foot";

        public BoolField Foot
        {
           get { return ((BoolField)Fields[aFoot]);}
        }

        /// <summary>
        /// избыточная масса плода: ExcessiveFetal
        /// </summary>
        public const string aExcessiveFetal = "ExcessiveFetal";

        public BoolField ExcessiveFetal
        {
           get { return ((BoolField)Fields[aExcessiveFetal]);}
        }

        /// <summary>
        /// ранняя ФПР: EarlyFgr
        /// </summary>
        public const string aEarlyFgr = "EarlyFgr";

        /// <summary>
        /// Early and late growth restriction are stored as two flags, and both may be true at once
        /// in this class.
        /// </summary>
        public BoolField EarlyFgr
        {
           get { return ((BoolField)Fields[aEarlyFgr]);}
        }

        /// <summary>
        /// поздняя ФПР: LateFgr
        /// </summary>
        public const string aLateFgr = "LateFgr";

        public BoolField LateFgr
        {
           get { return ((BoolField)Fields[aLateFgr]);}
        }

        /// <summary>
        /// тяжелая: SeverePolyhydramnios
        /// </summary>
        public const string aSeverePolyhydramnios = "SeverePolyhydramnios";

        /// <summary>
        /// Severe and moderate variants are independent flags. This class does not stop both from
        /// being set, nor a polyhydramnios flag from being set alongside an oligohydramnios one.
        /// </summary>
        public BoolField SeverePolyhydramnios
        {
           get { return ((BoolField)Fields[aSeverePolyhydramnios]);}
        }

        /// <summary>
        /// умеренная: ModeratePolyhydramnios
        /// </summary>
        public const string aModeratePolyhydramnios = "ModeratePolyhydramnios";

        public BoolField ModeratePolyhydramnios
        {
           get { return ((BoolField)Fields[aModeratePolyhydramnios]);}
        }

        /// <summary>
        /// тяжелая: SevereOligohydramnios
        /// </summary>
        public const string aSevereOligohydramnios = "SevereOligohydramnios";

        public BoolField SevereOligohydramnios
        {
           get { return ((BoolField)Fields[aSevereOligohydramnios]);}
        }

        /// <summary>
        /// умеренная: ModerateOligohydramnios
        /// </summary>
        public const string aModerateOligohydramnios = "ModerateOligohydramnios";

        public BoolField ModerateOligohydramnios
        {
           get { return ((BoolField)Fields[aModerateOligohydramnios]);}
        }

        /// <summary>
        /// пороки развития  ЦНС: CnsMalformations
        /// </summary>
        public const string aCnsMalformations = "CnsMalformations";

        public BoolField CnsMalformations
        {
           get { return ((BoolField)Fields[aCnsMalformations]);}
        }

        /// <summary>
        /// другие пороки развития плода: MalformationsOther
        /// </summary>
        public const string aMalformationsOther = "MalformationsOther";

        public BoolField MalformationsOther
        {
           get { return ((BoolField)Fields[aMalformationsOther]);}
        }

        /// <summary>
        /// I: NfpcI
        /// </summary>
        public const string aNfpcI = "NfpcI";

        /// <summary>
        /// NfpcI, NfpkIi and NfpcIii are looked up by exactly these strings. Each must match its
        /// dictionary attribute character for character, so renaming one here means renaming it
        /// there too.
        /// </summary>
        public BoolField NfpcI
        {
           get { return ((BoolField)Fields[aNfpcI]);}
        }

        /// <summary>
        /// II: NfpkIi
        /// </summary>
        public const string aNfpkIi = "NfpkIi";

        public BoolField NfpkIi
        {
           get { return ((BoolField)Fields[aNfpkIi]);}
        }

        /// <summary>
        /// III: NfpcIii
        /// </summary>
        public const string aNfpcIii = "NfpcIii";

        public BoolField NfpcIii
        {
           get { return ((BoolField)Fields[aNfpcIii]);}
        }

        /// <summary>
        /// гемодинамические нарушения: HemodynamicDisorders
        /// </summary>
        public const string aHemodynamicDisorders = "HemodynamicDisorders";

        public BoolField HemodynamicDisorders
        {
           get { return ((BoolField)Fields[aHemodynamicDisorders]);}
        }

        /// <summary>
        /// антенатальная гибель плода: AntenatalDeath
        /// </summary>
        public const string aAntenatalDeath = "AntenatalDeath";

        public BoolField AntenatalDeath
        {
           get { return ((BoolField)Fields[aAntenatalDeath]);}
        }

        /// <summary>
        /// острые гипоксические состояния нарастающей степени тяжести: AcuteFetal
        /// </summary>
        public const string aAcuteFetal = "AcuteFetal";

        public BoolField AcuteFetal
        {
           get { return ((BoolField)Fields[aAcuteFetal]);}
        }

        /// <summary>
        /// диабетическая фетопатия: DiabeticFetopathy
        /// </summary>
        public const string aDiabeticFetopathy = "DiabeticFetopathy";

        public BoolField DiabeticFetopathy
        {
           get { return ((BoolField)Fields[aDiabeticFetopathy]);}
        }

        /// <summary>
        /// гемолитическая болезнь плода: HemolyticDisease
        /// </summary>
        public const string aHemolyticDisease = "HemolyticDisease";

        public BoolField HemolyticDisease
        {
           get { return ((BoolField)Fields[aHemolyticDisease]);}
        }

        /// <summary>
        /// фето-фетальная трансфузия: FetoFetalTransfusion
        /// </summary>
        public const string aFetoFetalTransfusion = "FetoFetalTransfusion";

        public BoolField FetoFetalTransfusion
        {
           get { return ((BoolField)Fields[aFetoFetalTransfusion]);}
        }

        /// <summary>
        /// гидропс плода: HydropsFetalis
        /// </summary>
        public const string aHydropsFetalis = "HydropsFetalis";

        public BoolField HydropsFetalis
        {
           get { return ((BoolField)Fields[aHydropsFetalis]);}
        }

        /// <summary>
        /// дискордантное развитие при многоплодии: TwinsDissociating
        /// </summary>
        public const string aTwinsDissociating = "TwinsDissociating";

        public BoolField TwinsDissociating
        {
           get { return ((BoolField)Fields[aTwinsDissociating]);}
        }

        /// <summary>
        /// состояния после проведенных внутриутробных вмешательств, без изменения объёма родоразрешения: FetalInterventionsCondition
        /// </summary>
        public const string aFetalInterventionsCondition = "FetalInterventionsCondition";

        public BoolField FetalInterventionsCondition
        {
           get { return ((BoolField)Fields[aFetalInterventionsCondition]);}
        }

        #endregion

        #region Pointers
        /// <summary>
        /// Анкета риска акушерских осложнений: ObstetricsRisksAnketa
        /// </summary>
        public const string pObstetricsRisksAnketa = "ObstetricsRisksAnketa";

        /// <summary>
        /// Parent questionnaire link. Returns null when nothing is set, and throws
        /// InvalidCastException if the field holds an object of another class.
        /// </summary>
        public OBSTETRICS_RISKS_ANKETA ObstetricsRisksAnketa
        {
           get { return ((OBSTETRICS_RISKS_ANKETA)Fields[pObstetricsRisksAnketa].Value); }
		   // Assigns the given reference directly. Null clears the link, and no ownership or
		   // apartment check is made here.
		   set { Fields[pObstetricsRisksAnketa].Value = value; }
		}
        #endregion
        
        #region Getting Instance
        /// <summary>
        /// Chosen for GetInstance() and for any bool argument. The keyed overload is reached only
        /// with a non-bool key, or with a bool explicitly cast to object.
        /// </summary>
        public static FETUS_COMPLICATIONS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
           // A missing apartment falls back to the type's static lookup by entity name. A supplied
           // apartment performs the lookup itself.
           if (apartment == null)
           {
              // The downcast throws InvalidCastException if the lookup returns something that is
              // not FETUS_COMPLICATIONS.
              return (FETUS_COMPLICATIONS) FETUS_COMPLICATIONS.
                                            GetInstance(FETUS_COMPLICATIONS._Entity, isNew); 
           }
           else
           {
              return (FETUS_COMPLICATIONS) apartment.
                                            GetInstance(FETUS_COMPLICATIONS._Entity, isNew); 
           }
		}

        /// <summary>
        /// A null key binds here, since null has no conversion to bool, and is forwarded as is. So
        /// is any boxed key such as a Guid.
        /// </summary>
        public static FETUS_COMPLICATIONS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
           if (apartment == null)
           {
              // Uses the same _Entity as the isNew overload, so both paths depend on that one
              // constant.
              return (FETUS_COMPLICATIONS) FETUS_COMPLICATIONS.
                                            GetInstance(FETUS_COMPLICATIONS._Entity, primaryKey);
           }
           else
           {
              return (FETUS_COMPLICATIONS) apartment.
                                             GetInstance(FETUS_COMPLICATIONS._Entity, primaryKey);
           }
		}
        #endregion        

        #region Std Steps
        /// <summary>
		/// Первичный ключ в таблице: FetusComplicationsID
        /// </summary>
        public static readonly StepString siaFetusComplicationsID = new StepString("FetusComplicationsID");
		/// <summary>
		/// наклонное: Oblique
        /// </summary>
        public static readonly StepString siaOblique = new StepString("Oblique");
		/// <summary>
		/// поперечное: Transverse
        /// </summary>
        public static readonly StepString siaTransverse = new StepString("Transverse");
		/// <summary>
		/// смешанное ягодичное: MixedGluteal
        /// </summary>
        public static readonly StepString siaMixedGluteal = new StepString("MixedGluteal");
		/// <summary>
		/// чисто ягодичное: PureButtock
        /// </summary>
        public static readonly StepString siaPureButtock = new StepString("PureButtock");
		/// <summary>
		/// ножное предлежание: Foot
        /// </summary>
        public static readonly StepString siaFoot = new StepString("Foot");
		/// <summary>
		/// избыточная масса плода: ExcessiveFetal
        /// </summary>
        public static readonly StepString siaExcessiveFetal = new StepString("ExcessiveFetal");
		/// <summary>
		/// ранняя ФПР: EarlyFgr
        /// </summary>
        public static readonly StepString siaEarlyFgr = new StepString("EarlyFgr");
		/// <summary>
		/// поздняя ФПР: LateFgr
        /// </summary>
        public static readonly StepString siaLateFgr = new StepString("LateFgr");
		/// <summary>
		/// тяжелая: SeverePolyhydramnios
        /// </summary>
        public static readonly StepString siaSeverePolyhydramnios = new StepString("SeverePolyhydramnios");
		/// <summary>
		/// умеренная: ModeratePolyhydramnios
        /// </summary>
        public static readonly StepString siaModeratePolyhydramnios = new StepString("ModeratePolyhydramnios");
		/// <summary>
		/// тяжелая: SevereOligohydramnios
        /// </summary>
        public static readonly StepString siaSevereOligohydramnios = new StepString("SevereOligohydramnios");
		/// <summary>
		/// умеренная: ModerateOligohydramnios
        /// </summary>
        public static readonly StepString siaModerateOligohydramnios = new StepString("ModerateOligohydramnios");
		/// <summary>
		/// пороки развития  ЦНС: CnsMalformations
        /// </summary>
        public static readonly StepString siaCnsMalformations = new StepString("CnsMalformations");
		/// <summary>
		/// другие пороки развития плода: MalformationsOther
        /// </summary>
        public static readonly StepString siaMalformationsOther = new StepString("MalformationsOther");
		/// <summary>
		/// I: NfpcI
        /// </summary>
        public static readonly StepString siaNfpcI = new StepString("NfpcI");
		/// <summary>
		/// II: NfpkIi
        /// </summary>
        public static readonly StepString siaNfpkIi = new StepString("NfpkIi");
		/// <summary>
		/// III: NfpcIii
        /// </summary>
        public static readonly StepString siaNfpcIii = new StepString("NfpcIii");
		/// <summary>
		/// гемодинамические нарушения: HemodynamicDisorders
        /// </summary>
        public static readonly StepString siaHemodynamicDisorders = new StepString("HemodynamicDisorders");
		/// <summary>
		/// антенатальная гибель плода: AntenatalDeath
        /// </summary>
        public static readonly StepString siaAntenatalDeath = new StepString("AntenatalDeath");
		/// <summary>
		/// острые гипоксические состояния нарастающей степени тяжести: AcuteFetal
        /// </summary>
        public static readonly StepString siaAcuteFetal = new StepString("AcuteFetal");
		/// <summary>
		/// диабетическая фетопатия: DiabeticFetopathy
        /// </summary>
        public static readonly StepString siaDiabeticFetopathy = new StepString("DiabeticFetopathy");
		/// <summary>
		/// гемолитическая болезнь плода: HemolyticDisease
        /// </summary>
        public static readonly StepString siaHemolyticDisease = new StepString("HemolyticDisease");
		/// <summary>
		/// фето-фетальная трансфузия: FetoFetalTransfusion
        /// </summary>
        public static readonly StepString siaFetoFetalTransfusion = new StepString("FetoFetalTransfusion");
		/// <summary>
		/// гидропс плода: HydropsFetalis
        /// </summary>
        public static readonly StepString siaHydropsFetalis = new StepString("HydropsFetalis");
		/// <summary>
		/// дискордантное развитие при многоплодии: TwinsDissociating
        /// </summary>
        public static readonly StepString siaTwinsDissociating = new StepString("TwinsDissociating");
		/// <summary>
		/// состояния после проведенных внутриутробных вмешательств, без изменения объёма родоразрешения: FetalInterventionsCondition
        /// </summary>
        public static readonly StepString siaFetalInterventionsCondition = new StepString("FetalInterventionsCondition");
		
		/// <summary>
		/// Анкета риска акушерских осложнений: ObstetricsRisksAnketa
        /// </summary>
        public static readonly StepString sipObstetricsRisksAnketa = new StepString("ObstetricsRisksAnketa");
		#endregion
    }

}
