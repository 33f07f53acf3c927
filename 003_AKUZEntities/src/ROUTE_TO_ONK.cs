using System;
using System.Runtime.Serialization;
using VCLib.Entities;
using VCLib.Common;
using VCLib.Expressions;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;

namespace AKUZ.Entities
{
	/// <summary>
	/// Направления при подозрении на злокачественное новообразование объект.
	/// </summary>
	[Serializable]
	public class ROUTE_TO_ONK: AKUZDataObject
	{
      #region констант

      /// <summary>
      /// Имя поля RouteToOnkID
      /// </summary>
      public const String aRouteToOnkID = "RouteToOnkID";

      /// <summary>
      /// Имя поля DS_ONK
      /// </summary>
      public const String aDS_ONK = "DS_ONK";

      /// <summary>
      /// Имя поля PlannedExecutionDate
      /// </summary>
      public const String aPlannedExecutionDate = "PlannedExecutionDate";

      /// <summary>
      /// Имя поля RouteRecord
      /// </summary>
      public const String pRouteRecord = "RouteRecord";

      /// <summary>
      /// Имя поля V029ResearchMethod
      /// </summary>
      public const String pV029ResearchMethod = "V029ResearchMethod";

      /// <summary>
      /// Имя поля V028ReferralType
      /// </summary>
      public const String pV028ReferralType = "V028ReferralType";

      #endregion

      /// <summary>
      /// Значение поля ОбъектОписание объекта
      /// </summary>
      public new const String ObjectDescription = "Направления при подозрении на злокачественное новообразование";

      /// <summary>
      /// The name of Entity.
      /// </summary>
      public new const String _Entity = "AKUZ.ROUTE_TO_ONK";

      /// <summary>
      /// Создает экземпляр объекта
      /// </summary>
      public ROUTE_TO_ONK()

         : base("AKUZ.ROUTE_TO_ONK")
      {
      }

      /// <summary>
      /// Создает экземпляр объекта
      /// </summary>
      /// <param name="DataName">Идентификатор внутреннего объекта</param>
      protected ROUTE_TO_ONK(String DataName)

         : base(DataName)
      {
      }

      /// <summary>
      /// Создает экземпляр объекта по описанию
      /// </summary>
      /// <param name="od">Описание объекта</param>
      /// <param name="apartment">Контекст объектов</param>
      /// <param name="pkValue">Значение первичного ключа</param>
      protected ROUTE_TO_ONK(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)

         : base(od, apartment, pkValue)
      {
      }

      /// <summary>
      /// Создает экземпляр объекта при десериализации
      /// </summary>
      /// <param name="info">Данные сериализации</param>
      /// <param name="context">Контекст сериализации</param>
      protected ROUTE_TO_ONK(SerializationInfo info, StreamingContext context)

         : base(info, context)
      {
      }

      /// <summary>
      /// Возвращает новый экземпляр объекта по описанию
      /// </summary>
      /// <param name="od">Описание объекта</param>
      /// <param name="apartment">Контекст объектов</param>
      /// <param name="pkValue">Значение первичного ключа</param>
      protected override BaseObject KernelGetObject(
         PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, Object pkValue)
      {
         // Called by the object framework to build an instance for a given description, apartment
         // and key. Returning this class keeps loaded referrals typed as ROUTE_TO_ONK, so the
         // casts in GetInstance succeed.
         return new ROUTE_TO_ONK(od, apartment, pkValue);
      }

      /// <summary>
      /// Creates a new object with this object's DataName. A derived entity name passed through the
      /// protected constructor is kept, not reset to AKUZ.ROUTE_TO_ONK.
      /// </summary>
      protected override BaseObject KernelGetObject()
      {
         return new ROUTE_TO_ONK(this.DataName);
      }

      #region Деривированные Properties

      /// <summary>
      /// гуид.
      /// Поле RouteToOnkID
      /// </summary>
      public GuidField RouteToOnkID
      {
         get
         {
            return (PriteTra.Common.Fields.GuidField)this.Fields[aRouteToOnkID];
         }
      }

      /// <summary>
      /// только для ОНКО.
      /// Поле DS_ONK
      /// </summary>
      public BoolField DS_ONK
      {
         get
         {
            return (PriteTra.Common.Fields.BoolField)this.Fields[aDS_ONK];
         }
      }

      /// <summary>
      /// Поле PlannedExecutionDate
      /// </summary>
      public DateTimeField PlannedExecutionDate
      {
         get
         {
            return (PriteTra.Common.Fields.DateTimeField)this.Fields[aPlannedExecutionDate];
         }
      }

      /// <summary>
      /// Направление.
      /// Поле RouteRecord
      /// </summary>
      public AKUZ.Entities.ROUTE_RECORD RouteRecord
      {
         get
         {
            return ( AKUZ.Entities.ROUTE_RECORD ) this.Fields[pRouteRecord].Value;
         }
         set
         {
            this.Fields[pRouteRecord].Value = value;
         }
      }

      /// <summary>
      /// Метод диагностического исследования.
      /// Поле V029ResearchMethod
      /// </summary>
      public AKUZ.Entities.V029_RESEARCH_METHOD V029ResearchMethod
      {
         get
         {
            return ( AKUZ.Entities.V029_RESEARCH_METHOD ) this.Fields[pV029ResearchMethod].Value;
         }
         set
         {
            this.Fields[pV029ResearchMethod].Value = value;
         }
      }

      /// <summary>
      /// Типы направлений.
      /// Поле V028ReferralType
      /// </summary>
      public AKUZ.Entities.V028_REFERRAL_TYPE V028ReferralType
      {
         get
         {
            return ( AKUZ.Entities.V028_REFERRAL_TYPE ) this.Fields[pV028ReferralType].Value;
         }
         set
         {
            this.Fields[pV028ReferralType].Value = value;
         }
      }

      #endregion

      #region Статические методы

      /// <summary>
      /// Возвращает экземпляр объекта
      /// </summary>
      /// <returns>Возвращает экземпляр объекта</returns>
      public static ROUTE_TO_ONK GetInstance(
         bool isNew = true, PriteTra.Common.Apartment apartment = null)
      {
         // With no apartment the object comes from BaseObject. With one, it comes from that
         // apartment. isNew defaults to true, so a call with no arguments asks for a new object.
         if (apartment == null)
            return (ROUTE_TO_ONK)BaseObject.GetInstance(ROUTE_TO_ONK._Entity, isNew);
         else
            return (ROUTE_TO_ONK)apartment.GetInstance(ROUTE_TO_ONK._Entity, isNew);
      }

      /// <summary>
      /// Возвращает экземпляр объекта
      /// </summary>
      /// <returns>Возвращает экземпляр объекта</returns>
      public static ROUTE_TO_ONK GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
      {
         if (apartment == null)
            return (ROUTE_TO_ONK)BaseObject.GetInstance(ROUTE_TO_ONK._Entity, primaryKey);
         else
            return (ROUTE_TO_ONK)apartment.GetInstance(ROUTE_TO_ONK._Entity, primaryKey);
      }

      #endregion

      #region Overrides

      /// <summary>
      /// base.Initialize runs first, then DS_ONK is set, so a new referral starts with DS_ONK false
      /// rather than empty.
      /// </summary>
      protected override void Initialize()
      {
         base.Initialize();
         DS_ONK.Value = false;
      }

      public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
      {
         PriteTra.Expression.PathsCollection paths = base.GetRequiredAttributes(context);
         // These paths are added only for a validation context. They are exactly the values
         // InternalValidate reads, so keep the two in step when either changes.
         if (context is PriteTra.ValidationContext)
         {
            paths.Add(new Path(ROUTE_TO_ONK.sipV028ReferralType, V028_REFERRAL_TYPE.siaIDVN));

            // StepAs treats RouteRecord as ROUTE_TO_DIAGNOSTICS so the path can reach Research and
            // then its OnkType, which the method match check compares.
            paths.Add(
               new Path(
                  ROUTE_TO_ONK.sipRouteRecord,
                  new StepAs("AKUZ.ROUTE_TO_DIAGNOSTICS"),
                  AKUZ.Entities.ROUTE_TO_DIAGNOSTICS.sipResearch,
                  AKUZ.Entities.MEDICAL_SERVICE.sichOnkType)
               );
            paths.Add(new Path(ROUTE_TO_ONK.sipV029ResearchMethod, V029_RESEARCH_METHOD.siaIDMET));
         }

         return paths;
      }

      protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
      {
         PriteTra.Common.ValidateErrorsCollection errors = base.InternalValidate(context);

         // Only a diagnostic referral gets the checks below. Any other RouteRecord type, or a null
         // one, leaves just the base errors.
         ROUTE_TO_DIAGNOSTICS routeDiagn = RouteRecord as ROUTE_TO_DIAGNOSTICS;

         if (routeDiagn != null)
         {
            // A referral type whose IDVN is 3 makes the research method mandatory. Any other IDVN,
            // or no referral type, leaves it optional.
            if (V028ReferralType != null && V028ReferralType.IDVN.Value == 3 && V029ResearchMethod == null)
            {
               errors[this, sipV029ResearchMethod] = "Обязательное поле";
            }

            // The service's OnkType must equal the method's IDMET. For example, OnkType 2 with
            // IDMET 2 passes and OnkType 2 with IDMET 4 fails. A missing Research, an empty
            // OnkType or a missing method skips this check.
            if (routeDiagn.Research != null && !routeDiagn.Research.OnkType.IsNull && V029ResearchMethod != null
                && routeDiagn.Research.OnkType.Value != V029ResearchMethod.IDMET.Value)
            {
               // Both checks write to the same key, but they cannot both fire: the first needs the
               // method to be null and this one needs it set.
               errors[this, sipV029ResearchMethod] = "Метод диагностического исследования не соответствует виду услуги при направлении онко. ";
            }
         }

         return errors;
      }

      #endregion

      #region Статические свойства

      /// <summary>
      /// гуид.
      /// Поле RouteToOnkID
      /// </summary>
      public static readonly PriteTra.Expression.StepString siaRouteToOnkID = new PriteTra.Expression.StepString("RouteToOnkID");

      /// <summary>
      /// только для ОНКО.
      /// Поле DS_ONK
      /// </summary>
      public static readonly PriteTra.Expression.StepString siaDS_ONK = new PriteTra.Expression.StepString("DS_ONK");

      /// <summary>
      /// Поле PlannedExecutionDate
      /// </summary>
      public static readonly PriteTra.Expression.StepString siaPlannedExecutionDate = new PriteTra.Expression.StepString("PlannedExecutionDate");

      /// <summary>
      /// Направление.
      /// Поле RouteRecord
      /// </summary>
      public static readonly PriteTra.Expression.StepString sipRouteRecord = new PriteTra.Expression.StepString("RouteRecord");

      /// <summary>
      /// Метод диагностического исследования.
      /// Поле V029ResearchMethod
      /// </summary>
      public static readonly PriteTra.Expression.StepString sipV029ResearchMethod = new PriteTra.Expression.StepString("V029ResearchMethod");

      /// <summary>
      /// Типы направлений.
      /// Поле V028ReferralType
      /// </summary>
      public static readonly PriteTra.Expression.StepString sipV028ReferralType = new PriteTra.Expression.StepString("V028ReferralType");

      #endregion
   }
}
