/*
 * Defines the section entity whose description string reads "state on admission". It holds
 * free-text findings, three flags, a date, several entity references and one link to a diagnosis
 * entity, all kept in the Fields collection inherited from CDA_HOSP_INNER_SECTION and reached
 * through typed properties. Instances are created or loaded by primary key through the static
 * GetInstance overloads, which use either the static BaseObject factory or a given Apartment. The
 * framework builds the concrete type through the KernelGetObject overrides. Initialize sets the
 * three flags to false after the base defaults, GetRequiredAttributes adds the diagnosis entity's
 * required paths for a validation context, and InternalValidate extends the base checks for the
 * diagnosis link.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using PriteTra.Expression;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

using PriteTra.Expression;

using EHR.Entities;
using STOR.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using VMP.Entities;

namespace AKUZ.Entities
{
   #region CDA_HOSP_STATEADM

   /// <summary>
   /// Every property looks its field up by name and casts it. The name, the field's key in the
   /// entity description and the cast type must therefore agree: a field of another type makes the
   /// cast throw InvalidCastException at run time.
   /// </summary>
   [Serializable]
   public class CDA_HOSP_STATEADM : CDA_HOSP_INNER_SECTION
  {
      #region Constants

      /// <summary>
      /// These are the field names used as keys into Fields. The a-prefixed names back the text,
      /// flag and date properties, the p-prefixed names equal the keys used by the entity-reference
      /// properties, and lHospStateadmDgn keys the diagnosis link.
      /// </summary>
      public const string aComplaints = "Complaints";
      
      public const string aObjectiveStatus = "ObjectiveStatus";
      
      public const string aCerebralSymptoms = "CerebralSymptoms";
      
      public const string aHigherCorticalActivity = "HigherCorticalActivity";
      
      public const string aMeningealSyndrome = "MeningealSyndrome";
      
      public const string aSpeech = "Speech";
      
      public const string aCranialNerves = "CranialNerves";
      
      public const string aSensitivity = "Sensitivity";
      
      public const string aSpinalLesion = "SpinalLesion";
      
      public const string aPolyneuriticLesion = "PolyneuriticLesion";
      
      public const string aPropulsionSystem = "PropulsionSystem";
      
      public const string aCoordinationSystem = "CoordinationSystem";
      
      public const string aExtrapyramidalSystem = "ExtrapyramidalSystem";
      
      public const string aAutonomicNervousSystem = "AutonomicNervousSystem";
      
      public const string aPelvicFunctions = "PelvicFunctions";
      
      public const string aVertebralSyndrome = "VertebralSyndrome";
      
      public const string aIntracerebralHematomaLocation = "IntracerebralHematomaLocation";
      
      public const string aIsEffectThrombolysisPositive = "IsEffectThrombolysisPositive";
      
      public const string aSeizureReliefDate = "SeizureReliefDate";
      
      public const string aIsMalignantNeoplasmExists = "IsMalignantNeoplasmExists";
      
      public const string aIsIndividualPost = "IsIndividualPost";
      
      /// <summary>
      /// The reference properties below index Fields with string literals equal to these values
      /// rather than with the constants. Changing a constant alone therefore does not change which
      /// field those properties read.
      /// </summary>
      public const string pEhrRusC42010 = "EhrRusC42010";
      
      public const string pEhrRus56K0JEA0JC = "EhrRus56K0JEA0JC";
      
      public const string pEhrRusBo2nf8pt7nOnko = "EhrRusBo2nf8pt7nOnko";
      
      public const string pEhrRusS34V9KPD7G = "EhrRusS34V9KPD7G";
      
      public const string pEhrRusGrpl9dnvg8 = "EhrRusGrpl9dnvg8";
      
      public const string pEhrRusHmntmack08 = "EhrRusHmntmack08";
      
      public const string pEhrRusBo2nf8pt7nNeurology = "EhrRusBo2nf8pt7nNeurology";
      
      public const string pEhrRusBo2nf8pt7nCardiology = "EhrRusBo2nf8pt7nCardiology";
      
      public const string pEhrRus94FEOPJI3F = "EhrRus94FEOPJI3F";
      
      public const string lHospStateadmDgn = "HospStateadmDgn";
      

      /// <summary>
      /// This is the human-readable name of the entity.
      /// </summary>
      public const string ObjectDescription = "Состояние при поступлении";
      /// <summary>
      /// This is the entity name passed to every GetInstance call, and it equals the literal passed
      /// by the parameterless constructor. The factory picks the type by this name, and the result
      /// is then cast back to CDA_HOSP_STATEADM.
      /// </summary>
      public const string _Entity = "AKUZ.CDA_HOSP_STATEADM";
      #endregion

      #region Static StepInfos

      
        /// <summary>
        /// These path steps wrap the same names as the constants and serve as keys when building
        /// required-attribute paths and error entries. Only silHospStateadmDgn is referenced in
        /// this class; the others are exposed as public fields.
        /// </summary>
        public static readonly StepString siaComplaints = new StepString("Complaints");
        
        public static readonly StepString siaObjectiveStatus = new StepString("ObjectiveStatus");
        
        public static readonly StepString siaCerebralSymptoms = new StepString("CerebralSymptoms");
        
        public static readonly StepString siaHigherCorticalActivity = new StepString("HigherCorticalActivity");
        
        public static readonly StepString siaMeningealSyndrome = new StepString("MeningealSyndrome");
        
        public static readonly StepString siaSpeech = new StepString("Speech");
        
        public static readonly StepString siaCranialNerves = new StepString("CranialNerves");
        
        public static readonly StepString siaSensitivity = new StepString("Sensitivity");
        
        public static readonly StepString siaSpinalLesion = new StepString("SpinalLesion");
        
        public static readonly StepString siaPolyneuriticLesion = new StepString("PolyneuriticLesion");
        
        public static readonly StepString siaPropulsionSystem = new StepString("PropulsionSystem");
        
        public static readonly StepString siaCoordinationSystem = new StepString("CoordinationSystem");
        
        public static readonly StepString siaExtrapyramidalSystem = new StepString("ExtrapyramidalSystem");
        
        public static readonly StepString siaAutonomicNervousSystem = new StepString("AutonomicNervousSystem");
        
        public static readonly StepString siaPelvicFunctions = new StepString("PelvicFunctions");
        
        public static readonly StepString siaVertebralSyndrome = new StepString("VertebralSyndrome");
        
        public static readonly StepString siaIntracerebralHematomaLocation = new StepString("IntracerebralHematomaLocation");
        
        public static readonly StepString siaIsEffectThrombolysisPositive = new StepString("IsEffectThrombolysisPositive");
        
        public static readonly StepString siaSeizureReliefDate = new StepString("SeizureReliefDate");
        
        public static readonly StepString siaIsMalignantNeoplasmExists = new StepString("IsMalignantNeoplasmExists");
        
        public static readonly StepString siaIsIndividualPost = new StepString("IsIndividualPost");
        
        public static readonly StepString sipEhrRusC42010 = new StepString("EhrRusC42010");
        
        public static readonly StepString sipEhrRus56K0JEA0JC = new StepString("EhrRus56K0JEA0JC");
        
        public static readonly StepString sipEhrRusBo2nf8pt7nOnko = new StepString("EhrRusBo2nf8pt7nOnko");
        
        public static readonly StepString sipEhrRusS34V9KPD7G = new StepString("EhrRusS34V9KPD7G");
        
        public static readonly StepString sipEhrRusGrpl9dnvg8 = new StepString("EhrRusGrpl9dnvg8");
        
        public static readonly StepString sipEhrRusHmntmack08 = new StepString("EhrRusHmntmack08");
        
        public static readonly StepString sipEhrRusBo2nf8pt7nNeurology = new StepString("EhrRusBo2nf8pt7nNeurology");
        
        public static readonly StepString sipEhrRusBo2nf8pt7nCardiology = new StepString("EhrRusBo2nf8pt7nCardiology");
        
        public static readonly StepString sipEhrRus94FEOPJI3F = new StepString("EhrRus94FEOPJI3F");
        
        public static readonly StepString silHospStateadmDgn = new StepString("HospStateadmDgn");
        #endregion

      #region Constructors

      /// <summary>
      /// This public constructor fixes the data name to this entity.
      /// </summary>
      public CDA_HOSP_STATEADM()
         : base("AKUZ.CDA_HOSP_STATEADM")
      {
      }

      /// <summary>
      /// This constructor passes a caller-chosen data name to the base; KernelGetObject() uses it
      /// to carry the current DataName over to a new instance.
      /// </summary>
      protected CDA_HOSP_STATEADM(string DataName)
         : base(DataName)
      {
      }

      /// <summary>
      /// KernelGetObject uses this constructor to build an instance for a given description,
      /// apartment and primary key value.
      /// </summary>
      protected CDA_HOSP_STATEADM(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
         : base(od, apartment, pkValue)
      {
      }

      /// <summary>
      /// This is the serialization constructor for the [Serializable] type. All state is restored
      /// by the base constructor, because this class keeps its data only in the inherited Fields
      /// collection.
      /// </summary>
      protected CDA_HOSP_STATEADM(SerializationInfo info, StreamingContext context)
         : base(info, context)
      {
      }

      /// <summary>
      /// This override makes objects that the base machinery creates for a description, apartment
      /// and key be of this concrete type.
      /// </summary>
      protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
      {
         // The arguments are passed through unchanged to the matching protected constructor.
         return new CDA_HOSP_STATEADM(od, apartment, pkValue);
      }

      /// <summary>
      /// The new instance gets this object's DataName. That name may differ from _Entity when a
      /// subclass supplied its own through the protected constructor.
      /// </summary>
      protected override BaseObject KernelGetObject()
      {
         return new CDA_HOSP_STATEADM(DataName);
      }
      #endregion

      #region Properties

      


         /// <summary>
         /// The getter returns the field object itself, not its value, so callers read and write
         /// through the field's Value. For that reason there is no setter, and the same holds for
         /// every text, flag and date property down to IsIndividualPost.
         /// </summary>
         public StringField Complaints
         {
            get
            {
               return (StringField)(Fields[aComplaints]);
            }
         }
      

         public StringField ObjectiveStatus
         {
            get
            {
               return (StringField)(Fields[aObjectiveStatus]);
            }
         }
      

         public StringField CerebralSymptoms
         {
            get
            {
               return (StringField)(Fields[aCerebralSymptoms]);
            }
         }
      

         public StringField HigherCorticalActivity
         {
            get
            {
               return (StringField)(Fields[aHigherCorticalActivity]);
            }
         }
      

         public StringField MeningealSyndrome
         {
            get
            {
               return (StringField)(Fields[aMeningealSyndrome]);
            }
         }
      

         public StringField Speech
         {
            get
            {
               return (StringField)(Fields[aSpeech]);
            }
         }
      

         public StringField CranialNerves
         {
            get
            {
               return (StringField)(Fields[aCranialNerves]);
            }
         }
      

         public StringField Sensitivity
         {
            get
            {
               return (StringField)(Fields[aSensitivity]);
            }
         }
      

         public StringField SpinalLesion
         {
            get
            {
               return (StringField)(Fields[aSpinalLesion]);
            }
         }
      

         public StringField PolyneuriticLesion
         {
            get
            {
               return (StringField)(Fields[aPolyneuriticLesion]);
            }
         }
      

         public StringField PropulsionSystem
         {
            get
            {
               return (StringField)(Fields[aPropulsionSystem]);
            }
         }
      

         public StringField CoordinationSystem
         {
            get
            {
               return (StringField)(Fields[aCoordinationSystem]);
            }
         }
      

         public StringField ExtrapyramidalSystem
         {
            get
            {
               return (StringField)(Fields[aExtrapyramidalSystem]);
            }
         }
      

         public StringField AutonomicNervousSystem
         {
            get
            {
               return (StringField)(Fields[aAutonomicNervousSystem]);
            }
         }
      

         public StringField PelvicFunctions
         {
            get
            {
               return (StringField)(Fields[aPelvicFunctions]);
            }
         }
      

         public StringField VertebralSyndrome
         {
            get
            {
               return (StringField)(Fields[aVertebralSyndrome]);
            }
         }
      

         public StringField IntracerebralHematomaLocation
         {
            get
            {
               return (StringField)(Fields[aIntracerebralHematomaLocation]);
            }
         }
      

         /// <summary>
         /// Initialize sets this flag field to false. The cast requires the field stored under this
         /// name to be a BoolField.
         /// </summary>
         public BoolField IsEffectThrombolysisPositive
         {
            get
            {
               return (BoolField)(Fields[aIsEffectThrombolysisPositive]);
            }
         }
      

         /// <summary>
         /// This date field gets no default in this class, so a new instance keeps whatever the
         /// base gives it.
         /// </summary>
         public DateTimeField SeizureReliefDate
         {
            get
            {
               return (DateTimeField)(Fields[aSeizureReliefDate]);
            }
         }
      

         public BoolField IsMalignantNeoplasmExists
         {
            get
            {
               return (BoolField)(Fields[aIsMalignantNeoplasmExists]);
            }
         }
      

         public BoolField IsIndividualPost
         {
            get
            {
               return (BoolField)(Fields[aIsIndividualPost]);
            }
         }
      
 
                
         #region EHR_RUS_C42010

         /// <summary>
         /// Unlike the field properties above, this property reads and writes the field's Value,
         /// cast to the referenced entity type. A null value passes through the cast, while a
         /// non-null value of another type makes the getter throw InvalidCastException.
         /// </summary>
         public EHR_RUS_C42010 EhrRusC42010
         {
            get
            {
               return (EHR_RUS_C42010)Fields["EhrRusC42010"].Value;
            }
            set
            {
               Fields["EhrRusC42010"].Value = value;
            }
         }
         #endregion
      
 
                
         #region EHR_RUS_56K0JEA0JC

         public EHR_RUS_56K0JEA0JC EhrRus56K0JEA0JC
         {
            get
            {
               return (EHR_RUS_56K0JEA0JC)Fields["EhrRus56K0JEA0JC"].Value;
            }
            set
            {
               Fields["EhrRus56K0JEA0JC"].Value = value;
            }
         }
         #endregion
      
 
                
         #region EHR_RUS_BO2NF8PT7N

         /// <summary>
         /// Three properties (Onko, Neurology, Cardiology) have the type EHR_RUS_BO2NF8PT7N. Each
         /// is backed by its own field name, so the three values are stored and set independently.
         /// </summary>
         public EHR_RUS_BO2NF8PT7N EhrRusBo2nf8pt7nOnko
         {
            get
            {
               return (EHR_RUS_BO2NF8PT7N)Fields["EhrRusBo2nf8pt7nOnko"].Value;
            }
            set
            {
               Fields["EhrRusBo2nf8pt7nOnko"].Value = value;
            }
         }
         #endregion
      
 
                
         #region EHR_RUS_S34V9KPD7G

         public EHR_RUS_S34V9KPD7G EhrRusS34V9KPD7G
         {
            get
            {
               return (EHR_RUS_S34V9KPD7G)Fields["EhrRusS34V9KPD7G"].Value;
            }
            set
            {
               Fields["EhrRusS34V9KPD7G"].Value = value;
            }
         }
         #endregion
      
 
                
         #region EHR_RUS_GRPL9DNVG8

         public EHR_RUS_GRPL9DNVG8 EhrRusGrpl9dnvg8
         {
            get
            {
               return (EHR_RUS_GRPL9DNVG8)Fields["EhrRusGrpl9dnvg8"].Value;
            }
            set
            {
               Fields["EhrRusGrpl9dnvg8"].Value = value;
            }
         }
         #endregion
      
 
                
         #region EHR_RUS_HMNTMACK08

         public EHR_RUS_HMNTMACK08 EhrRusHmntmack08
         {
            get
            {
               return (EHR_RUS_HMNTMACK08)Fields["EhrRusHmntmack08"].Value;
            }
            set
            {
               Fields["EhrRusHmntmack08"].Value = value;
            }
         }
         #endregion
      
 
                
         #region EHR_RUS_BO2NF8PT7N

         /// <summary>
         /// This property is stored separately from EhrRusBo2nf8pt7nOnko and
         /// EhrRusBo2nf8pt7nCardiology even though all three share one type.
         /// </summary>
         public EHR_RUS_BO2NF8PT7N EhrRusBo2nf8pt7nNeurology
         {
            get
            {
               return (EHR_RUS_BO2NF8PT7N)Fields["EhrRusBo2nf8pt7nNeurology"].Value;
            }
            set
            {
               Fields["EhrRusBo2nf8pt7nNeurology"].Value = value;
            }
         }
         #endregion
      
 
                
         #region EHR_RUS_BO2NF8PT7N

         public EHR_RUS_BO2NF8PT7N EhrRusBo2nf8pt7nCardiology
         {
            get
            {
               return (EHR_RUS_BO2NF8PT7N)Fields["EhrRusBo2nf8pt7nCardiology"].Value;
            }
            set
            {
               Fields["EhrRusBo2nf8pt7nCardiology"].Value = value;
            }
         }
         #endregion
      
 
                
         #region EHR_RUS_94FEOPJI3F

         public EHR_RUS_94FEOPJI3F EhrRus94FEOPJI3F
         {
            get
            {
               return (EHR_RUS_94FEOPJI3F)Fields["EhrRus94FEOPJI3F"].Value;
            }
            set
            {
               Fields["EhrRus94FEOPJI3F"].Value = value;
            }
         }
         #endregion
      
 

         /// <summary>
         /// This is the diagnosis link, keyed by the lHospStateadmDgn constant. It is the only link
         /// that GetRequiredAttributes and InternalValidate handle in this class.
         /// </summary>
         public HOSP_STATEADM_DGN HospStateadmDgn
         {
            get
            {
               // A null link passes through the cast; a stored value of another type makes the
               // getter throw.
               return (HOSP_STATEADM_DGN)Fields[lHospStateadmDgn].Value;
            }
            set
            {
               Fields[lHospStateadmDgn].Value = value;
            }
         }

      #endregion

      #region Member Functions

      # region GetInstance
      /// <summary>
      /// Получить экземпляр(новый или загруженный) объекта "AKUZ.CDA_HOSP_STATEADM"
      /// </summary>
      /// <param name="isNew">
      /// true - дефолтный экземпляр, Апартамент которого совпадает с переданным 
      /// <param name="Apartment">
      /// <returns></returns>
      new public static CDA_HOSP_STATEADM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
      {
         // With no apartment, the static BaseObject factory is used; otherwise the apartment
         // supplies the instance. isNew defaults to true. The result is cast to this class, which
         // throws if the factory returns another type for _Entity.
         if (apartment == null) return (CDA_HOSP_STATEADM)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
         else return (CDA_HOSP_STATEADM)apartment.GetInstance(_Entity, isNew);
      }

      /// <summary>
      /// Загрузить экземпляр объекта "AKUZ.CDA_HOSP_STATEADM" по первичному ключу
      /// </summary>
      /// <param name="primaryKey">
      /// Первичный ключ
      /// <param name="Apartment">
      /// <returns></returns>
      new public static CDA_HOSP_STATEADM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
      {
         // This overload loads by primary key and chooses between the static factory and the
         // apartment by the same rule as the isNew overload.
         if (apartment == null) return (CDA_HOSP_STATEADM)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
         else return (CDA_HOSP_STATEADM)apartment.GetInstance(_Entity, primaryKey);
      }
      #endregion

      #region Initialize
      /// <summary>
      /// Метод - для установки начальных значений
      /// </summary>
      protected override void Initialize()
      {
         // The base defaults run first, so the three assignments below replace any value the base
         // gives these flags.
         base.Initialize();
         
                #region silIsEffectThrombolysisPositive_aIsEffectThrombolysisPositive_Inits
                
                // Setting the flag here means a new instance reads false until it is changed.
                IsEffectThrombolysisPositive.Value = false;
            
                #endregion
            

                #region silIsMalignantNeoplasmExists_aIsMalignantNeoplasmExists_Inits
                
                IsMalignantNeoplasmExists.Value = false;
            
                #endregion
            

                #region silIsIndividualPost_aIsIndividualPost_Inits
                
                IsIndividualPost.Value = false;
            
                #endregion
            
     }
      #endregion

      #region GetRequiredAttributes
      /// <summary>
      /// Вспомогательный метод для определения пути до обязательных реквизитов
      /// </summary>
      /// <returns></returns>
      public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
      {
         // The base's required paths are the starting point, and this method only adds to them.
         PathsCollection result = base.GetRequiredAttributes(context);

         // The as-cast yields null for any context that is not a ValidationContext. In that case
         // only the base paths are returned.
         PriteTra.ValidationContext validationContext = context as PriteTra.ValidationContext;
         if (validationContext != null)
         {

                #region Required_silHospStateadmDgn
                
                  // This nests the required paths of the AKUZ.HOSP_STATEADM_DGN entity under the
                  // silHospStateadmDgn step. The entity name is a literal and must match the type
                  // stored in HospStateadmDgn.
                  result.GetCollection(silHospStateadmDgn).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.HOSP_STATEADM_DGN", context));
               
                #endregion
            
         }

         return result;
      }
      #endregion

      #region Validate

      #region InternalValidate
      /// <summary>
      /// Вспомогательный метод Validate проверяет корректность значений всех полей, а также корректность межполевых зависимостей
      /// </summary>
      /// <param name="context">Контекст проверки</param>
      /// <returns></returns>
      protected override ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
      {
         // The base errors are collected first, and the checks for this entity work on the same
         // collection.
         ValidateErrorsCollection ResultErrorCollection = base.InternalValidate(context);
                 
         #region Validate_silHospStateadmDgn

         // The linked diagnosis is checked only when the link is set; a null link adds no error
         // here.
         if (HospStateadmDgn != null)
             ((PriteTra.Common.BaseObject)HospStateadmDgn).Validate(context);

                 
         #endregion
         
         // This returns the same collection that the base call produced.
         return ResultErrorCollection;
      }

      #endregion
      #endregion

      #endregion
   }

   #endregion

}
