using System;
using System.Runtime.Serialization;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;

using System.IO;

namespace AKUZ.Entities
{
    /// <summary>
    /// Ссылка на МКБ
    /// </summary>
    [Serializable]
    public class CDA_MKB_REFERENCE_CYT_EXAM: AKUZDataObject
    {
        #region Initialization

        /// <summary>
        /// Создает экземпляр бизнесс-объекта <see cref="CDA_MKB_REFERENCE_CYT_EXAM"/>.
        /// </summary>
        public CDA_MKB_REFERENCE_CYT_EXAM(): base(_Entity) { }

        /// <summary>
        /// Создает экземпляр бизнесс-объекта <see cref="CDA_MKB_REFERENCE_CYT_EXAM"/>.
        /// </summary>
        /// <param name="DataName">Имя данных, описывающих бизнесс-объекта.</param>
        protected CDA_MKB_REFERENCE_CYT_EXAM(string DataName): base(DataName) { }

        /// <summary>
        /// Создает экземпляр бизнесс-объекта <see cref="CDA_MKB_REFERENCE_CYT_EXAM"/>.
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
	    protected CDA_MKB_REFERENCE_CYT_EXAM(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
	    
		/// <summary>
		/// Создает экземпляр бизнесс-объекта <see cref="CDA_MKB_REFERENCE_CYT_EXAM"/>.
		/// </summary>
		protected CDA_MKB_REFERENCE_CYT_EXAM(SerializationInfo info, StreamingContext context): base(info, context) { }
		
		/// <summary>
		/// Возвращает экземпляр бизнесс-объекта <see cref="CDA_MKB_REFERENCE_CYT_EXAM"/>.
		/// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Must return this class, or casts to CDA_MKB_REFERENCE_CYT_EXAM in GetInstance fail
            // for objects built from a description.
            return new CDA_MKB_REFERENCE_CYT_EXAM(od, apartment, pkValue);
        }

		/// <summary>
		/// Возвращает экземпляр бизнесс-объекта <see cref="CDA_MKB_REFERENCE_CYT_EXAM"/>.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// The copy is this class with the current instance's data name, which may differ from
			// _Entity.
			return new CDA_MKB_REFERENCE_CYT_EXAM(this.DataName);
		}
		
        #endregion
        #region Properties

        /// <summary>
		/// Работа с атрибутом CdaMkbReferenceCytExamID.
		/// </summary>
        public PriteTra.Common.Fields.GuidField CdaMkbReferenceCytExamID
		{
			// Read-only accessor. The key string must equal the field name declared for this
			// entity.
			get { return (GuidField)Fields[aCdaMkbReferenceCytExamID]; }
		}

        /// <summary>
		/// Работа с атрибутом MKBCode.
		/// </summary>
        public PriteTra.Common.Fields.StringField MKBCode
		{
			// Same key string as MKBCode in CDA_MKB_REFERENCE; the lookup is in this object's own
			// Fields.
			get { return (StringField)Fields[aMKBCode]; }
		}

        /// <summary>
		/// Работа с атрибутом MKBDesc.
		/// </summary>
        public PriteTra.Common.Fields.StringField MKBDesc
		{
			// Returns the field object; no format or length check is made here.
			get { return (StringField)Fields[aMKBDesc]; }
		}

        #endregion
        #region Path Properties

        /// <summary>
		/// Работа с лексемой CdaSectionDocinfoCytExam.
		/// </summary>
		public CDA_SECTION_DOCINFO_CYT_EXAM CdaSectionDocinfoCytExam
		{
			// Back link to the cytology exam section. Null when unset; a value of another type
			// fails on this cast, not on set.
			get { return (CDA_SECTION_DOCINFO_CYT_EXAM)Fields[pCdaSectionDocinfoCytExam].Value; }
			// Assigns with no check of its own.
			set { Fields[pCdaSectionDocinfoCytExam].Value = value; }
		}

        #endregion

        #region Const

        /// <summary>
        /// Атрибут CdaMkbReferenceCytExamID.
        /// </summary>
        public const string aCdaMkbReferenceCytExamID = "CdaMkbReferenceCytExamID";

        /// <summary>
        /// Атрибут MKBCode.
        /// </summary>
        public const string aMKBCode = "MKBCode";

        /// <summary>
        /// Атрибут MKBDesc.
        /// </summary>
        public const string aMKBDesc = "MKBDesc";

        /// <summary>
        /// Атрибут CdaSectionDocinfoCytExam.
        /// </summary>
        public const string pCdaSectionDocinfoCytExam = "CdaSectionDocinfoCytExam";

        #endregion

        #region Variables

        /// <summary>
        /// Описание <see cref="CDA_MKB_REFERENCE_CYT_EXAM"/>.
        /// </summary>
        public const string ObjectDescription = "Ссылка на МКБ";

        /// <summary>
        /// Имя <see cref="CDA_MKB_REFERENCE_CYT_EXAM"/>.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_MKB_REFERENCE_CYT_EXAM";

        #endregion

        #region Shortcuts

        /// <summary>
		/// Ярлык атрибута CdaMkbReferenceCytExamID.
		/// </summary>
		public static readonly StepString siaCdaMkbReferenceCytExamID = new StepString("CdaMkbReferenceCytExamID");

        /// <summary>
		/// Ярлык атрибута MKBCode.
		/// </summary>
		public static readonly StepString siaMKBCode = new StepString("MKBCode");

        /// <summary>
		/// Ярлык атрибута MKBDesc.
		/// </summary>
		public static readonly StepString siaMKBDesc = new StepString("MKBDesc");

        /// <summary>
		/// Ярлык лексемы CdaSectionDocinfoCytExam.
		/// </summary>
		public static readonly StepString sipCdaSectionDocinfoCytExam = new StepString("CdaSectionDocinfoCytExam");

        #endregion

        /// <summary>
        /// Черейство для получения бизнес-объекта CDA_MKB_REFERENCE_CYT_EXAM из пула по первичному ключу
        /// </summary>
        /// <param name="isNew"></param>
        /// <param name="apartment">название пула среди отображаемых в форме времени исполнения</param>
        /// <returns></returns>
        public static CDA_MKB_REFERENCE_CYT_EXAM GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = default(PriteTra.Common.Apartment))
        {
            // A null apartment uses the static BaseObject factory; otherwise the object comes from
            // the given apartment. With no arguments, isNew defaults to true.
            if (apartment == null) return (CDA_MKB_REFERENCE_CYT_EXAM)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else return (CDA_MKB_REFERENCE_CYT_EXAM)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Черейство для получения бизнес-объекта CDA_MKB_REFERENCE_CYT_EXAM из пула по первичному ключу
        /// </summary>
        /// <param name="primaryKey">первичный ключ</param>
        /// <param name="apartment">название пула среди отображаемых в форме времени исполнения</param>
        /// <returns></returns>
        public static CDA_MKB_REFERENCE_CYT_EXAM GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = default(PriteTra.Common.Apartment))
        {
            // Overload resolution sends a bool argument to the isNew version above, so a bool key
            // must be cast to object.
            if (apartment == null) return (CDA_MKB_REFERENCE_CYT_EXAM)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else return (CDA_MKB_REFERENCE_CYT_EXAM)apartment.GetInstance(_Entity, primaryKey);
        }
    }
}
