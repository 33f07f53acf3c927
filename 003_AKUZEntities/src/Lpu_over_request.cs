/*
 * Defines a stored record with a Guid key that links one REQUEST_CATALOG item to one LPU_MAIN
 * record and holds no other data. Both links are kept as field values in the inherited Fields
 * collection, under the pRequestCatalog and pLpuMain names. Creation and loading go through the
 * static GetInstance methods, which choose BaseObject or the supplied Apartment. The
 * KernelGetObject overrides make the framework produce this concrete class.
 */
using System;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Attributes;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using System.ComponentModel;

namespace AKUZ.Entities
{
	/// <summary>
	/// Превышение заявки по МО
	/// </summary>
	[Attributes.ObjectDescription("Превышение заявки по МО")]
	[Serializable]
	public class LPU_OVER_REQUEST : AKUZDataObject
	{
		/// <summary>
		/// Имя системной колонки - LpuOverRequestID
		/// </summary>
		[AttributeDescription("LpuOverRequestID", DB.DBGuid, Length=0)]
		public const string aLpuOverRequestID = "LpuOverRequestID";
		/// <summary>
		/// Имя ссылки - RequestCatalog
		/// </summary>
		[ObjectDescription("REQUEST_CATALOG", "RequestCatalog", "IdRequestItem", true)]
		public const string pRequestCatalog = "RequestCatalog";
		/// <summary>
		/// Имя ссылки - LpuMain
		/// </summary>
		[ObjectDescription("LPU_MAIN", "LpuMain", "IdLPU", true)]
		public const string pLpuMain = "LpuMain";
		/// <summary>
		/// Описание класса - Превышение заявки по МО
		/// </summary>
		public const string ObjectDescription = "Превышение заявки по МО";
		/// <summary>
		/// Имя сущности - AKUZ.LPU_OVER_REQUEST
		/// </summary>
		public const string _Entity = "AKUZ.LPU_OVER_REQUEST";
		/// <summary>
		/// Uses _Entity as the data name for a plain new instance.
		/// </summary>
		public LPU_OVER_REQUEST() : base(_Entity)
		{
		}

		/// <summary>
		/// Subclasses or KernelGetObject can pass another data name.
		/// </summary>
		protected LPU_OVER_REQUEST(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Called when the framework materialises a record for a description, apartment and primary
		/// key value.
		/// </summary>
		protected LPU_OVER_REQUEST(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

        /// <summary>
        /// Needed to deserialize this [Serializable] type; it forwards everything to the base.
        /// </summary>
        protected LPU_OVER_REQUEST(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        #region Функции работы
        /// <summary>
        /// Returned to the base whenever it creates an object for a description, apartment and key.
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			return new LPU_OVER_REQUEST(od, apartment, pkValue);
		}
		/// <summary>
		/// Fresh instance sharing this object's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new LPU_OVER_REQUEST(DataName);
		} 
        #endregion
		#region Поля
		/// <summary>
		/// Системная колонка - LpuOverRequestID
		/// </summary>
		[DesField(aLpuOverRequestID)]
        public static readonly StepString siaLpuOverRequestID = new StepString(aLpuOverRequestID);
        /// <summary>
        /// Typed access to the Guid key column through the aLpuOverRequestID entry.
        /// </summary>
        public GuidField LpuOverRequestID => (GuidField)Fields[aLpuOverRequestID];


		/// <summary>
		/// Ссылка - RequestCatalog
		/// </summary>
		[DesField(pRequestCatalog)]
		public static readonly StepString sipRequestCatalog = new StepString(pRequestCatalog);
		/// <summary>
		/// The request item link. The getter casts the stored Value, so it returns null when the
		/// link is unset.
		/// </summary>
		public REQUEST_CATALOG RequestCatalog
		{
			get { return (REQUEST_CATALOG) this.Fields[pRequestCatalog].Value; }
			set { this.Fields[pRequestCatalog].Value = value; }
		}

		/// <summary>
		/// Ссылка - LpuMain
		/// </summary>
		[DesField(pLpuMain)]
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		/// <summary>
		/// The LPU_MAIN link, with the same get/set pattern.
		/// </summary>
		public LPU_MAIN LpuMain
		{
			get { return (LPU_MAIN) this.Fields[pLpuMain].Value; }
			set { this.Fields[pLpuMain].Value = value; }
		}

		#endregion

		#region Дополнительные свойства и методы

		/// <summary>
		/// With a null apartment, the call goes to BaseObject; otherwise it goes to that apartment.
		/// isNew is forwarded unchanged.
		/// </summary>
		public static LPU_OVER_REQUEST GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
		    return apartment == null ? (LPU_OVER_REQUEST)BaseObject.GetInstance(_Entity, isNew) : (LPU_OVER_REQUEST)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Primary-key lookup routed the same way. A result of another class makes the cast throw.
		/// </summary>
		public static LPU_OVER_REQUEST GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
            return apartment == null ? (LPU_OVER_REQUEST)BaseObject.GetInstance(_Entity, primaryKey) : (LPU_OVER_REQUEST)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion
	}
}
