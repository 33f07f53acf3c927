/*
 * Defines the section entity whose description string reads "state on discharge". It holds one
 * link to an AKUZ.HOSP_STATEDIS_ENTRY object in the inherited Fields collection. The GetInstance
 * overloads create or load instances through the static BaseObject factory or a given Apartment,
 * and the KernelGetObject overrides let the framework build this concrete type. For a validation
 * context, GetRequiredAttributes nests the entry's required paths under the link, and
 * InternalValidate merges the entry's own errors into this object's result.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using PriteTra.Expression;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

using PriteTra.Expression;

using STOR.Entities;

namespace AKUZ.Entities
{
   #region CDA_HOSP_STATEDIS

   [Serializable]
   public class CDA_HOSP_STATEDIS : CDA_HOSP_INNER_SECTION
  {
      #region Constants

      /// <summary>
      /// This is the field key for the entry link, and silHospStatedisEntry wraps the same name as
      /// a path step.
      /// </summary>
      public const string lHospStatedisEntry = "HospStatedisEntry";
      

      public const string ObjectDescription = "Состояние при выписке";
      public const string _Entity = "AKUZ.CDA_HOSP_STATEDIS";
      #endregion

      #region Static StepInfos

      
        public static readonly StepString silHospStatedisEntry = new StepString("HospStatedisEntry");
        #endregion

      #region Constructors

      public CDA_HOSP_STATEDIS()
         : base("AKUZ.CDA_HOSP_STATEDIS")
      {
      }

      protected CDA_HOSP_STATEDIS(string DataName)
         : base(DataName)
      {
      }

      protected CDA_HOSP_STATEDIS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
         : base(od, apartment, pkValue)
      {
      }

      protected CDA_HOSP_STATEDIS(SerializationInfo info, StreamingContext context)
         : base(info, context)
      {
      }

      /// <summary>
      /// This override makes objects that the framework creates for a description, apartment and
      /// key be of this concrete type.
      /// </summary>
      protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
      {
         return new CDA_HOSP_STATEDIS(od, apartment, pkValue);
      }

      protected override BaseObject KernelGetObject()
      {
         return new CDA_HOSP_STATEDIS(DataName);
      }
      #endregion

      #region Properties

      


         /// <summary>
         /// This property reads and writes the field's Value cast to HOSP_STATEDIS_ENTRY. Null
         /// passes through, while a value of another type makes the getter throw
         /// InvalidCastException.
         /// </summary>
         public HOSP_STATEDIS_ENTRY HospStatedisEntry
         {
            get
            {
               return (HOSP_STATEDIS_ENTRY)Fields[lHospStatedisEntry].Value;
            }
            set
            {
               Fields[lHospStatedisEntry].Value = value;
            }
         }

      #endregion

      #region Member Functions

      # region GetInstance
      /// <summary>
      /// Получить экземпляр(новый или загруженный) объекта "AKUZ.CDA_HOSP_STATEDIS"
      /// </summary>
      /// <param name="isNew">
      /// true - дефолтный экземпляр, Апартамент которого совпадает с переданным 
      /// <param name="Apartment">
      /// <returns></returns>
      new public static CDA_HOSP_STATEDIS GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
      {
         // A null apartment sends the call to the static factory, and any other apartment supplies
         // the instance itself. isNew defaults to true.
         if (apartment == null) return (CDA_HOSP_STATEDIS)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
         else return (CDA_HOSP_STATEDIS)apartment.GetInstance(_Entity, isNew);
      }

      /// <summary>
      /// Загрузить экземпляр объекта "AKUZ.CDA_HOSP_STATEDIS" по первичному ключу
      /// </summary>
      /// <param name="primaryKey">
      /// Первичный ключ
      /// <param name="Apartment">
      /// <returns></returns>
      new public static CDA_HOSP_STATEDIS GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
      {
         // This overload loads by primary key and follows the same apartment rule as the overload
         // above.
         if (apartment == null) return (CDA_HOSP_STATEDIS)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
         else return (CDA_HOSP_STATEDIS)apartment.GetInstance(_Entity, primaryKey);
      }
      #endregion

      #region GetRequiredAttributes
      /// <summary>
      /// Вспомогательный метод для определения пути до обязательных реквизитов
      /// </summary>
      /// <returns></returns>
      public override PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
      {
         PathsCollection result = base.GetRequiredAttributes(context);

         // Only a ValidationContext adds the entry's paths; any other context gets the base paths
         // unchanged.
         PriteTra.ValidationContext validationContext = context as PriteTra.ValidationContext;
         if (validationContext != null)
         {

                #region Required_silHospStatedisEntry
                
                  // The entity name is a literal and must match the type stored in
                  // HospStatedisEntry.
                  result.GetCollection(silHospStatedisEntry).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.HOSP_STATEDIS_ENTRY", context));
               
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
         ValidateErrorsCollection ResultErrorCollection = base.InternalValidate(context);
                 
         #region Validate_silHospStatedisEntry

         // A null entry is skipped and adds no error here. Otherwise the entry's errors are joined
         // into this object's collection, so the caller sees both in one result.
         if (HospStatedisEntry != null)
            ResultErrorCollection.Join(((PriteTra.Common.BaseObject)HospStatedisEntry).Validate(context));

                 
         #endregion
         
         return ResultErrorCollection;
      }

      #endregion
      #endregion

      #endregion
   }

   #endregion

}
