/*
 * Defines one director entry of a quota rule, with a norm, a period, a filter and a reference to a
 * QUOTA_RULE, all read through the base Fields collection by attribute name. Instances come from
 * the GetInstance factories and the KernelGetObject overrides, which work as they do for
 * QUOTA_RULE. DirectorType decides which single reference must be filled: Initialize defaults it
 * to 1, GetRequiredAttributes adds every candidate path for a ValidationContext, and
 * InternalValidate reports only the one the current type selects.
 */
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System;
using System.Runtime.Serialization;
using VCLib.SDProcessing;

namespace AKUZ.Entities
{
   // Направитель квоты
   [Serializable]
   public class QUOTA_RULE_DIRECTOR : AKUZDataObject
   {
      /// <summary>
      /// Keys that the properties below pass to Fields. "ch" names are read as ChoiceFields, and
      /// "p" names as entity references through Value.
      /// </summary>
      public const string aQuotaRuleDirectorID = "QuotaRuleDirectorID"; // Идентификатор записи
      public const string aDirector = "Director"; // Направитель для правила квотирования
      public const string aNorm = "Norm"; // Норма
      public const string aEntryFilter = "EntryFilter"; // Доп. фильтр (в скобочном выражении)
      public const string chDirectorType = "DirectorType";
      public const string chPeriod = "Period";
      public const string chEntryPlace = "EntryPlace";
      public const string pRemoteUser = "RemoteUser"; // Пользователь
      public const string pPost = "Post"; // Должность
      public const string pDivision = "Division"; // Подразделение
      public const string pLpuMain = "LpuMain"; // Головное подразделение МО
      public const string pSpeciality = "Speciality"; // Специальность
      public const string pQuotaRule = "QuotaRule"; // Правило квотирования
      public const string pResourceGroup = "ResourceGroup"; // Группа ресурсов

      /// <summary>
      /// Path forms of the names above, used as entries in GetRequiredAttributes and as error keys
      /// in InternalValidate.
      /// </summary>
      public static readonly StepString siaQuotaRuleDirectorID = new StepString(aQuotaRuleDirectorID);
      public static readonly StepString siaDirector = new StepString(aDirector);
      public static readonly StepString siaNorm = new StepString(aNorm);
      public static readonly StepString siaEntryFilter = new StepString(aEntryFilter);
      public static readonly StepString sichDirectorType = new StepString(chDirectorType);
      public static readonly StepString sichPeriod = new StepString(chPeriod);
      public static readonly StepString sichEntryPlace = new StepString(chEntryPlace);
      public static readonly StepString sipRemoteUser = new StepString(pRemoteUser);
      public static readonly StepString sipPost = new StepString(pPost);
      public static readonly StepString sipDivision = new StepString(pDivision);
      public static readonly StepString sipLpuMain = new StepString(pLpuMain);
      public static readonly StepString sipSpeciality = new StepString(pSpeciality);
      public static readonly StepString sipQuotaRule = new StepString(pQuotaRule);
      public static readonly StepString sipResourceGroup = new StepString(pResourceGroup);

      /// <summary>
      /// Codes stored in DirectorType. InternalValidate maps 0 to RemoteUser, 1 to Post, 2 to
      /// Division, 3 to LpuMain, 4 to Speciality, 5 to EntryPlace and 6 to ResourceGroup; any other
      /// value checks nothing.
      /// </summary>
      public static class _DirectorType
      {
         public const int _0 = 0; // 'Пользователь'
         public const int _1 = 1; // 'Должностное лицо'
         public const int _2 = 2; // 'Подразделение'
         public const int _3 = 3; // 'Головное подразделение'
         public const int _4 = 4; // 'Специальность'
         public const int _5 = 5; // 'МО оставившее запись'
         public const int _6 = 6; // Группа ресурсов
      }

      /// <summary>
      /// Codes for EntryPlace. Validation only checks that some code is chosen when DirectorType is
      /// 5, not which one.
      /// </summary>
      public static class _EntryPlace
      {
         public const int _0 = 0; // Центр обслуживания вызовов
         public const int _1 = 1; // НМП; Филиал
         public const int _2 = 2; // НМП; Головное подразделение МО
         public const int _3 = 3; // НМП; Отделение
         public const int _4 = 4; // НМП
         public const int _5 = 5; // Стац. помощь; Головное подразделение МО
         public const int _6 = 6; // Стац. помощь; Отделение
         public const int _7 = 7; // Дневной стационар; Головное подразделение МО
         public const int _8 = 8; // Дневной стационар; Отделение
         public const int _9 = 9; // Дневной стационар
      }

      /// <summary>
      /// Codes for Period start at 1, so no period has the value 0. Initialize picks 2.
      /// </summary>
      public static class _Period
      {
         public const int _1 = 1; // День
         public const int _2 = 2; // Неделя
         public const int _3 = 3; // Месяц
         public const int _4 = 4; // Квартал
         public const int _5 = 5; // Год
      }

      /// <summary>
      /// Создать экземпляр
      /// </summary>
      /// <param name="isNew">Идентификатор создания нового объекта</param>
      public static QUOTA_RULE_DIRECTOR GetInstance(bool isNew = true, Apartment apartment = null)
      {
         // When an apartment is given, it creates the object; otherwise the inherited static
         // factory does, keyed by _Entity. A bool argument selects this overload over the
         // primaryKey one.
         if(apartment == null)
         {
            return (QUOTA_RULE_DIRECTOR)GetInstance(_Entity, isNew);
         }
         else
         {
            return (QUOTA_RULE_DIRECTOR)apartment.GetInstance(_Entity, isNew);
         }
      }

      /// <summary>
      /// Загрузить по первичному ключу
      /// </summary>
      /// <param name="primaryKey">Первичный ключ объекта</param>
      public static QUOTA_RULE_DIRECTOR GetInstance(object primaryKey, Apartment apartment = null)
      {
         // Loads an existing object by key, using the same apartment-or-base routing.
         if(apartment == null)
         {
            return (QUOTA_RULE_DIRECTOR)GetInstance(_Entity, primaryKey);
         }
         else
         {
            return (QUOTA_RULE_DIRECTOR)apartment.GetInstance(_Entity, primaryKey);
         }
      }

      public const string ObjectDescription = "Направитель квоты";
      public const string _Entity = "AKUZ.QUOTA_RULE_DIRECTOR";

      public QUOTA_RULE_DIRECTOR()
         : base("AKUZ.QUOTA_RULE_DIRECTOR")
      {
      }

      /// <summary>
      /// Конструктор для наследования
      /// </summary>
      protected QUOTA_RULE_DIRECTOR(string DataName)
         : base(DataName)
      {
      }

      /// <summary>
      /// Конструктор для указания аппартамента
      /// </summary>
      protected QUOTA_RULE_DIRECTOR(IObjectDescription od, Apartment apartment, object pkValue)
         : base(od, apartment, pkValue)
      {
      }

      /// <summary>
      /// Конструктор для сериализации
      /// </summary>
      protected QUOTA_RULE_DIRECTOR(SerializationInfo info, StreamingContext context)
         : base(info, context)
      {
      }

      /// <summary>
      /// These overrides return this concrete class, so base code creating objects through them
      /// gets QUOTA_RULE_DIRECTOR instances. The parameterless override keeps the current DataName.
      /// </summary>
      protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
      {
         return new QUOTA_RULE_DIRECTOR(od, apartment, pkValue);
      }

      protected override BaseObject KernelGetObject()
      {
         return new QUOTA_RULE_DIRECTOR(DataName);
      }

      // Идентификатор записи
      public GuidField QuotaRuleDirectorID
      {
         get
         {
            // Returns the field object; its Value holds the data.
            return ((GuidField)Fields[aQuotaRuleDirectorID]);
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

      // Доп. фильтр (в скобочном выражении)
      public StringField EntryFilter
      {
         get
         {
            return ((StringField)Fields[aEntryFilter]);
         }
      }

      #region Enumerations

      /// <summary>
      /// Holds one of the _DirectorType codes and selects which reference InternalValidate demands.
      /// </summary>
      public ChoiceField DirectorType
      {
         get
         {
            return ((ChoiceField)Fields[chDirectorType]);
         }
      }

      /// <summary>
      /// Holds one of the _Period codes; a new entry starts with the weekly code set in Initialize.
      /// </summary>
      public ChoiceField Period
      {
         get
         {
            return ((ChoiceField)Fields[chPeriod]);
         }
      }

      public ChoiceField EntryPlace
      {
         get
         {
            return ((ChoiceField)Fields[chEntryPlace]);
         }
      }
      #endregion // Enumerations

      // Пользователь
      public REMOTE_USER RemoteUser
      {
         get
         {
            // The referenced object is cast from Value. An unset field returns null, which is how
            // InternalValidate detects a missing value.
            return ((REMOTE_USER)Fields[pRemoteUser].Value);
         }
         set
         {
            Fields[pRemoteUser].Value = value;
         }
      }

      // Должность
      public POST Post
      {
         get
         {
            return ((POST)Fields[pPost].Value);
         }
         set
         {
            Fields[pPost].Value = value;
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

      // Головное подразделение МО
      public LPU_MAIN LpuMain
      {
         get
         {
            return ((LPU_MAIN)Fields[pLpuMain].Value);
         }
         set
         {
            Fields[pLpuMain].Value = value;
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

      // Правило квотирования
      public QUOTA_RULE QuotaRule
      {
         get
         {
            // Neither GetRequiredAttributes nor InternalValidate in this class checks that this
            // reference is set.
            return ((QUOTA_RULE)Fields[pQuotaRule].Value);
         }
         set
         {
            Fields[pQuotaRule].Value = value;
         }
      }

      // Группа ресурсов
      public RESOURCE_GROUP ResourceGroup
      {
         get
         {
            return ((RESOURCE_GROUP)Fields[pResourceGroup].Value);
         }
         set
         {
            Fields[pResourceGroup].Value = value;
         }
      }

      protected override void Initialize()
      {
         // The base runs first, so the three defaults below take effect over anything it assigns.
         base.Initialize();

         // The defaults are the weekly period, a zero norm and director type 1. Type 1 requires
         // Post, so a new entry fails validation until a post is set or the type is changed.
         Period.Value = _Period._2;
         Norm.Value = 0;
         DirectorType.Value = _DirectorType._1;
      }

      public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
      {
         // Outside a ValidationContext, the base list is returned unchanged.
         PathsCollection rc = base.GetRequiredAttributes(context);

         if(context is ValidationContext)
         {
            // Every candidate path is added regardless of DirectorType, including the EntryPlace
            // choice; QuotaRule is not among them.
            rc.Add(sichDirectorType);
            rc.Add(sipRemoteUser);
            rc.Add(sipPost);
            rc.Add(sipDivision);
            rc.Add(sipLpuMain);
            rc.Add(sipSpeciality);
            rc.Add(sichEntryPlace);
            rc.Add(sipResourceGroup);
         }

         return rc;
      }

      /// <summary>
      /// Base errors come first, then at most one more from the switch. Example: DirectorType 5
      /// with no EntryPlace chosen adds "Обязательное поле" under sichEntryPlace. A code outside 0
      /// to 6 adds nothing.
      /// </summary>
      protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
      {
         ValidateErrorsCollection rc = base.InternalValidate(context);

         switch(DirectorType.Value)
         {
            case _DirectorType._0:
               if(RemoteUser == null)
                  rc[this, sipRemoteUser] = "Обязательное поле";
               break;

            case _DirectorType._1:
               if(Post == null)
                  rc[this, sipPost] = "Обязательное поле";
               break;

            case _DirectorType._2:
               if(Division == null)
                  rc[this, sipDivision] = "Обязательное поле";
               break;

            case _DirectorType._3:
               if(LpuMain == null)
                  rc[this, sipLpuMain] = "Обязательное поле";
               break;

            case _DirectorType._4:
               if(Speciality == null)
                  rc[this, sipSpeciality] = "Обязательное поле";
               break;

            case _DirectorType._5:
               // Unlike the other cases, this one tests a choice field, so it calls IsNull on the
               // field instead of comparing a reference with null.
               if(EntryPlace.IsNull)
                  rc[this, sichEntryPlace] = "Обязательное поле";
               break;

            case _DirectorType._6:
               if(ResourceGroup == null)
                  rc[this, sipResourceGroup] = "Обязательное поле";
               break;
         }

         return rc;
      }
   } // QUOTA_RULE_DIRECTOR
}
