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
	/// Планируемое инструментальное исследования ФСЛИ
	/// </summary>
	[Serializable]
	public class CDA_PLANNED_INSTR_FSLI : AKUZDataObject
	{
       
		#region Attribute
		/// <summary>
		/// Первичный ключ
		/// </summary>
		public const string aCdaPlannedInstrFsliID = "CdaPlannedInstrFsliID";
		#region Path
		/// <summary>
		/// Первичный ключ
		/// </summary>
		public static readonly StepString siaCdaPlannedInstrFsliID = new StepString(aCdaPlannedInstrFsliID);
		#endregion
		#endregion

        #region Property
        /// <summary>
        /// Планируемое инструментальное исследование
        /// </summary>
        public const string pCdaPlannedInstrumentalStudy = "CdaPlannedInstrumentalStudy";
        #region Path
        /// <summary>
        /// Планируемое инструментальное исследование
        /// </summary>
        public static readonly StepString sipCdaPlannedInstrumentalStudy = new StepString(pCdaPlannedInstrumentalStudy);
        #endregion
        /// <summary>
        /// Справочник методов обследования. Федеральный сегмент 
        /// </summary>
        public const string pEhrRusQbreemvdru = "EhrRusQbreemvdru";
        #region Path
        /// <summary>
        /// Справочник методов обследования. Федеральный сегмент 
        /// </summary>
        public static readonly StepString sipEhrRusQbreemvdru = new StepString(pEhrRusQbreemvdru);
        #endregion
        #endregion

		#region Constructor
		/// <summary>
		/// Описание объекта
		/// </summary>
		public const string ObjectDescription = "Планируемое инструментальное исследования ФСЛИ";
		
		/// <summary>
		/// Наименование сущности доступа к данным
		/// </summary>
		public const string _Entity = "AKUZ.CDA_PLANNED_INSTR_FSLI";
		
		/// <summary>
		/// Конструктор
		/// </summary>
		public CDA_PLANNED_INSTR_FSLI() : base("AKUZ.CDA_PLANNED_INSTR_FSLI")
        {
		}
		
		/// <summary>
		/// Конструктор
		/// </summary>
        protected CDA_PLANNED_INSTR_FSLI(string DataName)
            : base(DataName)
        {
		}
		
		/// <summary>
		/// Конструктор
		/// </summary>
		protected CDA_PLANNED_INSTR_FSLI(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
		}

		/// <summary>
		/// Конструктор
		/// </summary>
        protected CDA_PLANNED_INSTR_FSLI(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Factory hook for a record bound to an apartment and primary key. It returns this exact
        /// type, so the casts in GetInstance stay valid.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_PLANNED_INSTR_FSLI(od, apartment, pkValue);
        }

        /// <summary>
        /// Factory hook without a key. It passes DataName on, so the new object keeps the entity
        /// name of the one that created it.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_PLANNED_INSTR_FSLI(DataName);
        }

        /// <summary>
        /// Getter для <see cref="aCdaPlannedInstrFsliID"/>
        /// </summary>
        public GuidField CdaPlannedInstrFsliID
        {
            get
            {
                // Returns the GuidField object, not its value, so callers read and assign the key
                // through the field.
                return (GuidField)this.Fields[aCdaPlannedInstrFsliID];
            }
        }

        /// <summary>
        /// Getter-Setter для <see cref="pCdaPlannedInstrumentalStudy"/>
        /// </summary>
        public CDA_PLANNED_INSTRUMENTAL_STUDY CdaPlannedInstrumentalStudy
        {
            // When the field holds null, the reference cast yields null, so callers must check
            // before dereferencing the study.
            get { return (CDA_PLANNED_INSTRUMENTAL_STUDY)this.Fields[pCdaPlannedInstrumentalStudy].Value; }
            set { this.Fields[pCdaPlannedInstrumentalStudy].Value = value; }
        }

        /// <summary>
        /// Getter-Setter для <see cref="pEhrRusQbreemvdru"/>
        /// </summary>
        public EHR.Entities.EHR_RUS_QBREEMVDRU EhrRusQbreemvdru
        {
            // The cast must match the type this field is mapped to, or reading the property throws
            // InvalidCastException.
            get { return (EHR.Entities.EHR_RUS_QBREEMVDRU)this.Fields[pEhrRusQbreemvdru].Value; }
            set { this.Fields[pEhrRusQbreemvdru].Value = value; }
        }

        /// <summary>
		/// Метод получения независимого объекта
		/// </summary>
		/// <param name="isNew"></param>
		/// <param name="apartment"></param>
		/// <returns></returns>
        public static new CDA_PLANNED_INSTR_FSLI GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment falls back to the static BaseObject.GetInstance. Otherwise the
			// given apartment builds the object. Both look it up by _Entity, which must equal the
			// name the public constructor passes.
			if (apartment == null)
				return (CDA_PLANNED_INSTR_FSLI)BaseObject.GetInstance(_Entity, isNew);
			return (CDA_PLANNED_INSTR_FSLI)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
        /// Метод получения объекта по первичному ключу
		/// </summary>
		/// <param name="primaryKey"></param>
		/// <param name="apartment"></param>
		/// <returns></returns>
        public static new CDA_PLANNED_INSTR_FSLI GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A bool argument binds to the other overload, so a primary key must never be passed
			// as a bool.
			if (apartment == null)
                return (CDA_PLANNED_INSTR_FSLI)BaseObject.GetInstance(_Entity, primaryKey);
            return (CDA_PLANNED_INSTR_FSLI)apartment.GetInstance(_Entity, primaryKey);
		}
        #endregion

       

    }
}
