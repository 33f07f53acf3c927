using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;

namespace AKUZ.Entities
{
	/// <summary>
	/// Планируемое лабораторное исследование по НМС
	/// </summary>
	[Serializable]
	public class CDA_PLANNED_LAB_EXAM_NMS : AKUZDataObject
	{
       
		#region Attribute
		/// <summary>
		/// Первичный ключ
		/// </summary>
		public const string aCdaPlannedLabExamNmsID = "CdaPlannedLabExamNmsID";
		#region Path
		/// <summary>
		/// Первичный ключ
		/// </summary>
		public static readonly StepString siaCdaPlannedLabExamNmsID = new StepString(aCdaPlannedLabExamNmsID);
		#endregion
		#endregion

        #region Property
        /// <summary>
        /// Планируемый лабораторный осмотр
        /// </summary>
        public const string pCdaPlannedLabExam = "CdaPlannedLabExam";
        #region Path
        /// <summary>
        /// Планируемый лабораторный осмотр
        /// </summary>
        public static readonly StepString sipCdaPlannedLabExam = new StepString(pCdaPlannedLabExam);
        #endregion
        /// <summary>
        /// Справочник  номенклатуры медицинских услуг. Федеральный сегмент 
        /// </summary>
        public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";
        #region Path
        /// <summary>
        /// Справочник  номенклатуры медицинских услуг. Федеральный сегмент 
        /// </summary>
        public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString(pEhrRus5p7qt9v2nb);
        #endregion
        #endregion

		#region Constructor
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Планируемое лабораторное исследование по НМС";
		
		/// <summary>
		/// Наименование сущности доступа к данным
		/// </summary>
		public const string _Entity = "AKUZ.CDA_PLANNED_LAB_EXAM_NMS";
		
		/// <summary>
		/// Конструктор
		/// </summary>
		public CDA_PLANNED_LAB_EXAM_NMS() : base("AKUZ.CDA_PLANNED_LAB_EXAM_NMS")
        {
		}
		
		/// <summary>
		/// Конструктор
		/// </summary>
        protected CDA_PLANNED_LAB_EXAM_NMS(string DataName)
            : base(DataName)
        {
		}
		
		/// <summary>
		/// Конструктор
		/// </summary>
		protected CDA_PLANNED_LAB_EXAM_NMS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
		}

		/// <summary>
		/// Конструктор
		/// </summary>
        protected CDA_PLANNED_LAB_EXAM_NMS(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Factory hook for a record bound to an apartment and primary key. It returns this exact
        /// type, so the casts in GetInstance stay valid.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_PLANNED_LAB_EXAM_NMS(od, apartment, pkValue);
        }

        /// <summary>
        /// Factory hook without a key. It passes DataName on, so the new object keeps the entity
        /// name of the one that created it.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_PLANNED_LAB_EXAM_NMS(DataName);
        }

        /// <summary>
        /// Getter для <see cref="aCdaPlannedLabExamNmsID"/>
        /// </summary>
        public GuidField CdaPlannedLabExamNmsID
        {
            get
            {
                // Returns the GuidField object, not its value, so callers read and assign the key
                // through the field.
                return (GuidField)this.Fields[aCdaPlannedLabExamNmsID];
            }
        }

        /// <summary>
        /// Getter-Setter для <see cref="pCdaPlannedLabExam"/>
        /// </summary>
        public CDA_PLANNED_LAB_EXAM CdaPlannedLabExam
        {
            // Back link to the owning exam, the same type whose CdaPlannedLabExamNmss list holds
            // this record. The property returns null when the field is empty.
            get { return (CDA_PLANNED_LAB_EXAM)this.Fields[pCdaPlannedLabExam].Value; }
            set { this.Fields[pCdaPlannedLabExam].Value = value; }
        }

        /// <summary>
        /// Getter-Setter для <see cref="pEhrRus5p7qt9v2nb"/>
        /// </summary>
        public EHR.Entities.EHR_RUS_5P7QT9V2NB EhrRus5p7qt9v2nb
        {
            // The cast must match the type this field is mapped to, or reading the property throws
            // InvalidCastException.
            get { return (EHR.Entities.EHR_RUS_5P7QT9V2NB)this.Fields[pEhrRus5p7qt9v2nb].Value; }
            set { this.Fields[pEhrRus5p7qt9v2nb].Value = value; }
        }

        /// <summary>
		/// Метод получения независимого объекта
		/// </summary>
		/// <param name="isNew"></param>
		/// <param name="apartment"></param>
		/// <returns></returns>
        public static new CDA_PLANNED_LAB_EXAM_NMS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the static BaseObject.GetInstance. Otherwise the
			// given apartment builds the object. Both look it up by _Entity, which must equal the
			// name the public constructor passes.
			if (apartment == null)
				return (CDA_PLANNED_LAB_EXAM_NMS)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_PLANNED_LAB_EXAM_NMS)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
        /// Метод получения объекта по первичному ключу
		/// </summary>
		/// <param name="primaryKey"></param>
		/// <param name="apartment"></param>
		/// <returns></returns>
        public static new CDA_PLANNED_LAB_EXAM_NMS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the other overload, so a primary key must never be passed
			// as a bool.
			if (apartment == null)
                return (CDA_PLANNED_LAB_EXAM_NMS)BaseObject.GetInstance(_Entity, primaryKey);
            return (CDA_PLANNED_LAB_EXAM_NMS)apartment.GetInstance(_Entity, primaryKey);
		}
        #endregion

       

    }
}
