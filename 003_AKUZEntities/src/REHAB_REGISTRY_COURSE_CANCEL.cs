using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Отмена курса реабилитации
    /// </summary>
    [Serializable()]
    public class REHAB_REGISTRY_COURSE_CANCEL : AKUZ.Entities.AKUZDataObject
    {
        /// <summary>
        /// REHAB_REGISTRY_COURSE_CANCEL_ID (Inline:GUID)
        /// </summary>
        public static readonly StepString siaRehabRegistryCourseCancelID = new StepString("RehabRegistryCourseCancelID");

        /// <summary>
        /// REHAB_REGISTRY_COURSE_CANCEL_ID (Inline:GUID)
        /// </summary>
        public const string aRehabRegistryCourseCancelID = "RehabRegistryCourseCancelID";

        /// <summary>
        /// Причина (String=1000)
        /// </summary>
        public static readonly StepString siaCancelReason = new StepString("CancelReason");

        /// <summary>
        /// Причина (String=1000)
        /// </summary>
        public const string aCancelReason = "CancelReason";

        /// <summary>
        /// REHAB_REGISTRY_MOK_RESULT
        /// </summary>
        public static readonly StepString sipRehabRegistryMokResult = new StepString("RehabRegistryMokResult");
        /// <summary>
        /// REHAB_REGISTRY_MOK_RESULT
        /// </summary>
        public const string pRehabRegistryMokResult = "RehabRegistryMokResult";

        /// <summary>
        /// Описание объекта
        /// </summary>
        public const string ObjectDescription = "Отмена курса реабилитации";
		
        /// <summary>
        /// Название объекта
        /// </summary>
        public const string _Entity = "AKUZ.REHAB_REGISTRY_COURSE_CANCEL";

        /// <summary>
        /// AKUZ.REHAB_REGISTRY_COURSE_CANCEL
        /// </summary>
        public REHAB_REGISTRY_COURSE_CANCEL()
            : base(_Entity)
		{
		}
		
		/// <summary>
		/// AKUZ.REHAB_REGISTRY_COURSE_CANCEL
		/// </summary>
		protected REHAB_REGISTRY_COURSE_CANCEL(string DataName)
		    : base(DataName)
		{
		}
		
		/// <summary>
		/// AKUZ.REHAB_REGISTRY_COURSE_CANCEL
		/// </summary>
		protected REHAB_REGISTRY_COURSE_CANCEL(IObjectDescription od, Apartment apartment, object pkValue)
		    : base(od, apartment, pkValue)
		{
		}
		
        /// <summary>
        /// Deserialization calls this signature to restore a cancellation; the stored state is read
        /// by the base.
        /// </summary>
        protected REHAB_REGISTRY_COURSE_CANCEL(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        
        /// <summary>
        /// Returns this concrete type, so a cast of the result to REHAB_REGISTRY_COURSE_CANCEL
        /// succeeds.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new REHAB_REGISTRY_COURSE_CANCEL(od, apartment, pkValue);
        }

        /// <summary>
        /// Passes DataName on, so instances made under a derived entity name keep it.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new REHAB_REGISTRY_COURSE_CANCEL(DataName);
        }
#region Properties4Entities

        /// <summary>
        /// REHAB_REGISTRY_COURSE_CANCEL_ID (Inline:GUID)
        /// </summary>
        public GuidField RehabRegistryCourseCancelID
        {
            get { return (GuidField)Fields[aRehabRegistryCourseCancelID]; }
        }

        /// <summary>
        /// Причина (String=1000)
        /// </summary>
        public StringField CancelReason
        {
            // Free-text reason, up to 1000 characters per its field description; this class does
            // not require it to be filled.
            get { return (StringField)Fields[aCancelReason]; }
        }

        /// <summary>
        /// REHAB_REGISTRY_MOK_RESULT
        /// </summary>
        public REHAB_REGISTRY_MOK_RESULT RehabRegistryMokResult
        {
            // The selection decision this cancellation belongs to; null when unset.
            get { return (REHAB_REGISTRY_MOK_RESULT)(Fields[pRehabRegistryMokResult].Value); }
            // Sets only this side. REHAB_REGISTRY_MOK_RESULT.InternalValidate reads that
            // decision's own RehabRegistryCourseCancel link, so assigning this alone does not lift
            // the level and facility requirement there.
            set { Fields[pRehabRegistryMokResult].Value = value; }
        }

#endregion

        #region Common
        /// <summary>
        /// Получить экземпляр
        /// </summary>
        /// <param name="isNew">
        /// Если в хранилище нет экземпляра и он не null, 
        /// то новый экземпляр вставкой не будет попадать в хранилище объектов.
        /// true - если нужно создать новый экземпляр.
        /// false - спозиционироваться на существующий, если его нет, создать новый.
        /// </param>
        /// <param name="apartment">Область видимости</param>
        public static REHAB_REGISTRY_COURSE_CANCEL GetInstance(bool isNew = true, Apartment apartment = null)
        {
            // A null apartment means the global store; isNew defaults to true, creating a new
            // instance.
            return apartment == null
                ? (REHAB_REGISTRY_COURSE_CANCEL)BaseObject.GetInstance(_Entity, isNew)
                : (REHAB_REGISTRY_COURSE_CANCEL)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Получить экземпляр
        /// </summary>
        /// <param name="primaryKey">Первичный ключ</param>
        /// <param name="apartment">Область видимости</param>
        public static REHAB_REGISTRY_COURSE_CANCEL GetInstance(object primaryKey,
            Apartment apartment = null)
        {
            return apartment == null
                ? (REHAB_REGISTRY_COURSE_CANCEL)BaseObject.GetInstance(_Entity, primaryKey)
                : (REHAB_REGISTRY_COURSE_CANCEL)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

    }
}
