/*
 * Defines the section entity whose description string reads "vital parameters". It holds a child
 * list whose items are checked against AKUZ.HOSP_VITALPARAM, kept in the inherited Fields
 * collection. Instances come from the GetInstance overloads through the static BaseObject factory
 * or a given Apartment, and the KernelGetObject overrides build this concrete type. For a
 * validation context, GetRequiredAttributes nests the child entity's required paths under the list
 * step. InternalValidate requires the list to have at least one item before passing it to the base
 * validation.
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
using EHR.Entities;

namespace AKUZ.Entities
{
   #region CDA_HOSP_VITALPARAM

   [Serializable]
   public class CDA_HOSP_VITALPARAM : CDA_HOSP_INNER_SECTION
  {
      #region Constants

      /// <summary>
      /// This is the field key of the child list, and sicHospVitalparams wraps the same name as a
      /// path step.
      /// </summary>
      public const string cHospVitalparams = "HospVitalparams";
      

      public const string ObjectDescription = "Витальные параметры";
      public const string _Entity = "AKUZ.CDA_HOSP_VITALPARAM";
      #endregion

      #region Static StepInfos

      
        public static readonly StepString sicHospVitalparams = new StepString("HospVitalparams");
        #endregion

      #region Constructors

      public CDA_HOSP_VITALPARAM()
         : base("AKUZ.CDA_HOSP_VITALPARAM")
      {
      }

      protected CDA_HOSP_VITALPARAM(string DataName)
         : base(DataName)
      {
      }

      protected CDA_HOSP_VITALPARAM(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
         : base(od, apartment, pkValue)
      {
      }

      protected CDA_HOSP_VITALPARAM(SerializationInfo info, StreamingContext context)
         : base(info, context)
      {
      }

      /// <summary>
      /// This override makes objects that the framework creates for a description, apartment and
      /// key be of this concrete type.
      /// </summary>
      protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
      {
         return new CDA_HOSP_VITALPARAM(od, apartment, pkValue);
      }

      protected override BaseObject KernelGetObject()
      {
         return new CDA_HOSP_VITALPARAM(DataName);
      }
      #endregion

      #region Properties

      


         /// <summary>
         /// The getter returns the ChildList field object itself, so items are added and removed
         /// through it and there is no setter.
         /// </summary>
         public ChildList HospVitalparams
         {
            get
            {
               return (ChildList)(Fields[cHospVitalparams]);
            }
         }
      

      #endregion

      #region Member Functions

      # region GetInstance
      /// <summary>
      /// Получить экземпляр(новый или загруженный) объекта "AKUZ.CDA_HOSP_VITALPARAM"
      /// </summary>
      /// <param name="isNew">
      /// true - дефолтный экземпляр, Апартамент которого совпадает с переданным 
      /// <param name="Apartment">
      /// <returns></returns>
      new public static CDA_HOSP_VITALPARAM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
      {
         // A null apartment uses the static factory, and any other apartment supplies the
         // instance. isNew defaults to true.
         if (apartment == null) return (CDA_HOSP_VITALPARAM)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
         else return (CDA_HOSP_VITALPARAM)apartment.GetInstance(_Entity, isNew);
      }

      /// <summary>
      /// Загрузить экземпляр объекта "AKUZ.CDA_HOSP_VITALPARAM" по первичному ключу
      /// </summary>
      /// <param name="primaryKey">
      /// Первичный ключ
      /// <param name="Apartment">
      /// <returns></returns>
      new public static CDA_HOSP_VITALPARAM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
      {
         if (apartment == null) return (CDA_HOSP_VITALPARAM)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
         else return (CDA_HOSP_VITALPARAM)apartment.GetInstance(_Entity, primaryKey);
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

         PriteTra.ValidationContext validationContext = context as PriteTra.ValidationContext;
         if (validationContext != null)
         {

                #region Required_sicHospVitalparams
                
                  // The child entity name is a literal and must match the type of the items held
                  // in HospVitalparams.
                  result.GetCollection(sicHospVitalparams).Add(PriteTra.Common.BaseObject.GetRequiredAttributes("AKUZ.HOSP_VITALPARAM", context));
               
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
                 
         #region Validate_sicHospVitalparams
              // An empty list is an error. With zero items, the message "Обязательное поле"
              // (required field) is recorded against this object and the list step, and no item is
              // validated.
              if (HospVitalparams.Count == 0)
              {
                ResultErrorCollection[this, sicHospVitalparams] = "Обязательное поле";
              }
              else
              {
                // With one or more items, the base overload validates the list under
                // sicHospVitalparams and writes into the same collection.
                base.Validate(context, sicHospVitalparams, ResultErrorCollection);
              }
                 
         #endregion
         
         return ResultErrorCollection;
      }

      #endregion
      #endregion

      #endregion
   }

   #endregion

}
