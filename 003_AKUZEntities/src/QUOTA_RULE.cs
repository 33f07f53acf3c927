/*
 * Defines a quota rule record whose data lives in the base object's Fields collection, where each
 * attribute is reached by a string name and returned as a typed field or an entity reference. The
 * GetInstance factories create or load instances by passing the entity name to an Apartment or to
 * the base factory. The KernelGetObject overrides let that base code build this concrete class.
 * Initialize fills the defaults, including performer type 0 and the local LpuMain. PerformerType
 * then drives validation: GetRequiredAttributes adds every performer reference path for a
 * ValidationContext, and InternalValidate reports a missing value only for the one reference the
 * chosen type selects.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes.UI;
using System;
using System.Runtime.Serialization;
using VCLib.SDProcessing;

namespace AKUZ.Entities
{
   // Правило квотирования
   [Serializable]
   public class QUOTA_RULE : AKUZDataObject
   {
      /// <summary>
      /// Each name is the key that a property below passes to Fields, so a constant and the
      /// attribute it reads must be spelled the same; changing one string alone makes the lookup
      /// hit a different field or none.
      /// </summary>
      public const string aQuotaRuleID = "QuotaRuleID"; // Идентификатор правила
      public const string aEntryFilter = "EntryFilter"; // Доп. фильтр (в скобочном выражении)
      public const string aDateBegin = "DateBegin"; // Дата начала
      public const string aDateEnd = "DateEnd"; // Дата окончания
      public const string aCode = "Code"; // Код
      public const string aName = "Name"; // Наименование
      public const string aNorm = "Norm"; // Норма
      public const string aQuotaKeys = "QuotaKeys"; // Ключи квоты
      public const string aPerformer = "Performer"; // Для исполнителя (первичный ключ объекта)
      public const string aIsActive = "IsActive"; // Действует
      /// <summary>
      /// The prefixes follow how each value is read. "a" names are cast to typed fields, the "ch"
      /// name to a ChoiceField, "p" names are unwrapped through Value into entity references, and
      /// the "c" name is cast to a ChildList.
      /// </summary>
      public const string chPerformerType = "PerformerType";
      public const string pLpuMain = "LpuMain"; // Вышестоящее подразделение
      public const string pResource = "Resource"; // Ресурс
      public const string pDivision = "Division"; // Подразделение
      public const string pSpeciality = "Speciality"; // Специальность
      public const string pBranch = "Branch"; // Филиал
      public const string cQuotaRuleDirectors = "QuotaRuleDirectors";

      /// <summary>
      /// Path forms of the names above. GetRequiredAttributes adds them to its result, and
      /// InternalValidate uses them as the key of each error so that the error is attached to the
      /// matching attribute.
      /// </summary>
      public static readonly StepString siaQuotaRuleID = new StepString(aQuotaRuleID);
      public static readonly StepString siaEntryFilter = new StepString(aEntryFilter);
      public static readonly StepString siaDateBegin = new StepString(aDateBegin);
      public static readonly StepString siaDateEnd = new StepString(aDateEnd);
      public static readonly StepString siaCode = new StepString(aCode);
      public static readonly StepString siaName = new StepString(aName);
      public static readonly StepString siaNorm = new StepString(aNorm);
      public static readonly StepString siaQuotaKeys = new StepString(aQuotaKeys);
      public static readonly StepString siaPerformer = new StepString(aPerformer);
      public static readonly StepString siaIsActive = new StepString(aIsActive);
      public static readonly StepString sichPerformerType = new StepString(chPerformerType);
      public static readonly StepString sipLpuMain = new StepString(pLpuMain);
      public static readonly StepString sipResource = new StepString(pResource);
      public static readonly StepString sipDivision = new StepString(pDivision);
      public static readonly StepString sipSpeciality = new StepString(pSpeciality);
      public static readonly StepString sipBranch = new StepString(pBranch);
      public static readonly StepString sicQuotaRuleDirectors = new StepString(cQuotaRuleDirectors);

      /// <summary>
      /// Codes stored in PerformerType. InternalValidate maps 0 to Resource, 1 to Division, 2 to
      /// Speciality, 3 to Branch and 4 to LpuMain; any other value requires none of them.
      /// </summary>
      public static class _PerformerType
      {
         public const int _0 = 0; // 'Ресурс рабочей бирки амбулаторного приема'
         public const int _1 = 1; // 'Подразделение МО'
         public const int _2 = 2; // 'Специальность'
         public const int _3 = 3; // 'Филиал МО'
         public const int _4 = 4; // 'Головная МО'
      }

      /// <summary>
      /// Создать экземпляр
      /// </summary>
      /// <param name="isNew">Идентификатор создания нового объекта</param>
      public static QUOTA_RULE GetInstance(bool isNew = true, Apartment apartment = null)
      {
         // Without an apartment, the inherited static factory builds the object from the entity
         // name; with one, the apartment's own GetInstance is used instead. A bool argument binds
         // to this overload rather than to the primaryKey one, because bool is the exact match.
         if(apartment == null)
         {
            // The cast throws InvalidCastException if the factory yields an object of another
            // class for this entity name.
            return (QUOTA_RULE)GetInstance(_Entity, isNew);
         }
         else
         {
            return (QUOTA_RULE)apartment.GetInstance(_Entity, isNew);
         }
      }

      /// <summary>
      /// Загрузить по первичному ключу
      /// </summary>
      /// <param name="primaryKey">Первичный ключ объекта</param>
      public static QUOTA_RULE GetInstance(object primaryKey, Apartment apartment = null)
      {
         // Uses the same apartment-or-base routing as the overload above, but looks the object up
         // by its primary key instead of creating one. What an unknown key produces is decided by
         // the factory, not here.
         if(apartment == null)
         {
            return (QUOTA_RULE)GetInstance(_Entity, primaryKey);
         }
         else
         {
            return (QUOTA_RULE)apartment.GetInstance(_Entity, primaryKey);
         }
      }

      public const string ObjectDescription = "Правило квотирования";
      public const string _Entity = "AKUZ.QUOTA_RULE";

      public QUOTA_RULE()
         : base("AKUZ.QUOTA_RULE")
      {
      }

      /// <summary>
      /// Конструктор для наследования
      /// </summary>
      protected QUOTA_RULE(string DataName)
         : base(DataName)
      {
      }

      /// <summary>
      /// Конструктор для указания аппартамента
      /// </summary>
      protected QUOTA_RULE(IObjectDescription od, Apartment apartment, object pkValue)
         : base(od, apartment, pkValue)
      {
      }

      /// <summary>
      /// Конструктор для сериализации
      /// </summary>
      protected QUOTA_RULE(SerializationInfo info, StreamingContext context)
         : base(info, context)
      {
      }

      /// <summary>
      /// These overrides return a new QUOTA_RULE, so base code that creates objects through them
      /// receives this class rather than a plain base object.
      /// </summary>
      protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
      {
         return new QUOTA_RULE(od, apartment, pkValue);
      }

      protected override BaseObject KernelGetObject()
      {
         // Reuses this object's DataName, so an instance created under another name through the
         // protected constructor produces new objects with that same name.
         return new QUOTA_RULE(DataName);
      }

      // Идентификатор правила
      public GuidField QuotaRuleID
      {
         get
         {
            // The field object itself is returned, not its value; callers read and write through
            // its Value, as Initialize does.
            return ((GuidField)Fields[aQuotaRuleID]);
         }
      }

      // Доп. фильтр (в скобочном выражении)
      public StringField EntryFilter
      {
         get
         {
            return ((StringField)Fields[aEntryFilter]);
         }
      }

      // Дата начала
      public DateTimeField DateBegin
      {
         get
         {
            return ((DateTimeField)Fields[aDateBegin]);
         }
      }

      // Дата окончания
      public DateTimeField DateEnd
      {
         get
         {
            return ((DateTimeField)Fields[aDateEnd]);
         }
      }

      // Код
      public StringField Code
      {
         get
         {
            return ((StringField)Fields[aCode]);
         }
      }

      // Наименование
      public StringField Name
      {
         get
         {
            return ((StringField)Fields[aName]);
         }
      }

      // Норма
      public IntField Norm
      {
         get
         {
            return ((IntField)Fields[aNorm]);
         }
      }

      // Ключи квоты
      public StringField QuotaKeys
      {
         get
         {
            return ((StringField)Fields[aQuotaKeys]);
         }
      }

      // Действует
      public BoolField IsActive
      {
         get
         {
            return ((BoolField)Fields[aIsActive]);
         }
      }

      #region Enumerations

      public ChoiceField PerformerType
      {
         get
         {
            return ((ChoiceField)Fields[chPerformerType]);
         }
      }
      #endregion // Enumerations

      // Вышестоящее подразделение
      public LPU_MAIN LpuMain
      {
         get
         {
            // The stored reference is unwrapped from Value and cast. An unset field yields null,
            // which InternalValidate treats as not filled.
            return ((LPU_MAIN)Fields[pLpuMain].Value);
         }
         set
         {
            Fields[pLpuMain].Value = value;
         }
      }

      // Ресурс
      public RESOURCE Resource
      {
         get
         {
            return ((RESOURCE)Fields[pResource].Value);
         }
         set
         {
            Fields[pResource].Value = value;
         }
      }

      // Подразделение
      public DIVISION Division
      {
         get
         {
            return ((DIVISION)Fields[pDivision].Value);
         }
         set
         {
            Fields[pDivision].Value = value;
         }
      }

      // Специальность
      public SPECIALITY Speciality
      {
         get
         {
            return ((SPECIALITY)Fields[pSpeciality].Value);
         }
         set
         {
            Fields[pSpeciality].Value = value;
         }
      }

      // Филиал
      public BRANCH Branch
      {
         get
         {
            return ((BRANCH)Fields[pBranch].Value);
         }
         set
         {
            Fields[pBranch].Value = value;
         }
      }

      public ChildList QuotaRuleDirectors
      {
         get
         {
            // There is no setter, so the child collection can only be changed through the returned
            // object.
            return ((ChildList)Fields[cQuotaRuleDirectors]);
         }
      }

      protected override void Initialize()
      {
         // The base runs first, so the defaults assigned below take effect over anything it sets.
         base.Initialize();

         // The default comes from the local configuration. Because it fills the reference that
         // type 4 checks, a rule switched to that type passes validation without further input
         // whenever the configuration supplies a value.
         LpuMain = LocalConfiguration.LpuMain;
         // Date drops the time part, so a rule created at 14:35 begins at 00:00 of that day by the
         // configured clock.
         DateBegin.Value = LocalConfiguration.GetDateTime().Date;
         // Type 0 requires Resource, which is left unset here. A new rule therefore fails
         // validation until a resource is chosen or the type is changed.
         PerformerType.Value = _PerformerType._0;
         IsActive.Value = true;
         Norm.Value = 0;
         QuotaKeys.Value = string.Empty;
      }

      /// <summary>
      /// Adds two commands to the collection for every target. The first creates a new object of
      /// this data name through a list-create process; the second is the default Open command,
      /// which opens this object's form.
      /// </summary>
      public override void DefineCommands(CommandCollection collection, BaseObject bo, string context, CommandsRequestType requestType)
      {
         // команда создания нового правила квотирования
         collection.AddToAll
         (
            ProcessCommand.CreateForEntity
            (
               BaseObject.NewObjectCommandName,
               ListCreateProcess.Create(DataName, false, context)
            ),
            "VCLib.Client",
            "VCLib.Client.DbControls.Icons.Add.ico"
         );

         collection.AddToAll
         (
            ProcessCommand.CreateForObjectDefault
            (
               BaseObject.OpenFormCommandName,
               OpenFormProcess.Create(this, false, context),
               ProcessCommandPurpose.Open
            ),
            "VCLib.Client",
            "VCLib.Client.DbControls.Icons.Properties.ico"
         );
      }

      /// <summary>
      /// For any context other than a ValidationContext, the base result is returned unchanged.
      /// </summary>
      public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
      {
         PathsCollection rc = base.GetRequiredAttributes(context);

         if(context is ValidationContext)
         {
            // All five performer references are added whatever PerformerType holds. Which one must
            // actually be filled is decided case by case in InternalValidate.
            rc.Add(sichPerformerType);
            rc.Add(sipResource);
            rc.Add(sipDivision);
            rc.Add(sipSpeciality);
            rc.Add(sipBranch);
            rc.Add(sipLpuMain);
         }

         return rc;
      }

      /// <summary>
      /// Starts from the base errors and adds at most one more. Example: PerformerType 2 with
      /// Speciality unset adds "Обязательное поле" under sipSpeciality, while unset Resource,
      /// Division, Branch and LpuMain add nothing. A code outside 0 to 4 matches no case, so only
      /// the base errors come back.
      /// </summary>
      protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
      {
         ValidateErrorsCollection rc = base.InternalValidate(context);

         switch(PerformerType.Value)
         {
            case _PerformerType._0:
               if(Resource == null)
                  rc[this, sipResource] = "Обязательное поле";
               break;

            case _PerformerType._1:
               if(Division == null)
                  rc[this, sipDivision] = "Обязательное поле";
               break;

            case _PerformerType._2:
               if(Speciality == null)
                  rc[this, sipSpeciality] = "Обязательное поле";
               break;

            case _PerformerType._3:
               if(Branch == null)
                  rc[this, sipBranch] = "Обязательное поле";
               break;

            case _PerformerType._4:
               if(LpuMain == null)
                  rc[this, sipLpuMain] = "Обязательное поле";
               break;
         }

         return rc;
      }
   } // QUOTA_RULE
}
