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
    public class CDA_MKB_REFERENCE: AKUZDataObject
    {
        #region Initialization

        /// <summary>
        /// Создает экземпляр бизнесс-объекта <see cref="CDA_MKB_REFERENCE"/>.
        /// </summary>
        public CDA_MKB_REFERENCE(): base(_Entity) { }

        /// <summary>
        /// Создает экземпляр бизнесс-объекта <see cref="CDA_MKB_REFERENCE"/>.
        /// </summary>
        /// <param name="DataName">Имя данных, описывающих бизнесс-объекта.</param>
        protected CDA_MKB_REFERENCE(string DataName): base(DataName) { }

        /// <summary>
        /// Создает экземпляр бизнесс-объекта <see cref="CDA_MKB_REFERENCE"/>.
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
	    protected CDA_MKB_REFERENCE(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
	    
		/// <summary>
		/// Создает экземпляр бизнесс-объекта <see cref="CDA_MKB_REFERENCE"/>.
		/// </summary>
		protected CDA_MKB_REFERENCE(SerializationInfo info, StreamingContext context): base(info, context) { }
		
		/// <summary>
		/// Возвращает экземпляр бизнесс-объекта <see cref="CDA_MKB_REFERENCE"/>.
		/// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Must name this class so objects built from a description cast to CDA_MKB_REFERENCE
            // in GetInstance.
            return new CDA_MKB_REFERENCE(od, apartment, pkValue);
        }

		/// <summary>
		/// Возвращает экземпляр бизнесс-объекта <see cref="CDA_MKB_REFERENCE"/>.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// The copy keeps the data name of the current instance.
			return new CDA_MKB_REFERENCE(this.DataName);
		}
		
        #endregion
        #region Properties

        /// <summary>
		/// Работа с атрибутом CdaMkbReferenceID.
		/// </summary>
        public PriteTra.Common.Fields.GuidField CdaMkbReferenceID
		{
			// Read-only accessor; the key must match the field declared for this entity.
			get { return (GuidField)Fields[aCdaMkbReferenceID]; }
		}

        /// <summary>
		/// Работа с атрибутом MKBCode.
		/// </summary>
        public PriteTra.Common.Fields.StringField MKBCode
		{
			// Returns the field object, not the code text; no format or length check is made here.
			get { return (StringField)Fields[aMKBCode]; }
		}

        /// <summary>
		/// Работа с атрибутом MKBDesc.
		/// </summary>
        public PriteTra.Common.Fields.StringField MKBDesc
		{
			// aMKBDesc has the same string as in the other MKB reference classes. Each class looks
			// it up in its own Fields, so the shared name does not clash.
			get { return (StringField)Fields[aMKBDesc]; }
		}

        #endregion
        #region Path Properties

        /// <summary>
		/// Работа с лексемой CdaSectionDocinfoConsDisp.
		/// </summary>
		public CDA_SECTION_DOCINFO_CONS_DISP CdaSectionDocinfoConsDisp
		{
			// Back link to the owning section. Null when unset; a value of another type throws on
			// this cast.
			get { return (CDA_SECTION_DOCINFO_CONS_DISP)Fields[pCdaSectionDocinfoConsDisp].Value; }
			// Stores whatever section object is given, with no check here.
			set { Fields[pCdaSectionDocinfoConsDisp].Value = value; }
		}

        #endregion

        #region Const

        /// <summary>
        /// Атрибут CdaMkbReferenceID.
        /// </summary>
        public const string aCdaMkbReferenceID = "CdaMkbReferenceID";

        /// <summary>
        /// Атрибут MKBCode.
        /// </summary>
        public const string aMKBCode = "MKBCode";

        /// <summary>
        /// Атрибут MKBDesc.
        /// </summary>
        public const string aMKBDesc = "MKBDesc";

        /// <summary>
        /// Атрибут CdaSectionDocinfoConsDisp.
        /// </summary>
        public const string pCdaSectionDocinfoConsDisp = "CdaSectionDocinfoConsDisp";

        #endregion

        #region Variables

        /// <summary>
        /// Описание <see cref="CDA_MKB_REFERENCE"/>.
        /// </summary>
        public const string ObjectDescription = "Ссылка на МКБ";

        /// <summary>
        /// Имя <see cref="CDA_MKB_REFERENCE"/>.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_MKB_REFERENCE";

        #endregion

        #region Shortcuts

        /// <summary>
		/// Ярлык атрибута CdaMkbReferenceID.
		/// </summary>
		public static readonly StepString siaCdaMkbReferenceID = new StepString("CdaMkbReferenceID");

        /// <summary>
		/// Ярлык атрибута MKBCode.
		/// </summary>
		public static readonly StepString siaMKBCode = new StepString("MKBCode");

        /// <summary>
		/// Ярлык атрибута MKBDesc.
		/// </summary>
		public static readonly StepString siaMKBDesc = new StepString("MKBDesc");

        /// <summary>
		/// Ярлык лексемы CdaSectionDocinfoConsDisp.
		/// </summary>
		public static readonly StepString sipCdaSectionDocinfoConsDisp = new StepString("CdaSectionDocinfoConsDisp");

        #endregion

        /// <summary>
        /// Черейство для получения бизнес-объекта CDA_MKB_REFERENCE из пула по первичному ключу
        /// </summary>
        /// <param name="isNew"></param>
        /// <param name="apartment">название пула среди отображаемых в форме времени исполнения</param>
        /// <returns></returns>
        public static CDA_MKB_REFERENCE GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = default(PriteTra.Common.Apartment))
        {
            // A null apartment uses the static BaseObject factory; otherwise the request goes to
            // the given apartment.
            if (apartment == null) return (CDA_MKB_REFERENCE)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else return (CDA_MKB_REFERENCE)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Черейство для получения бизнес-объекта CDA_MKB_REFERENCE из пула по первичному ключу
        /// </summary>
        /// <param name="primaryKey">первичный ключ</param>
        /// <param name="apartment">название пула среди отображаемых в форме времени исполнения</param>
        /// <returns></returns>
        public static CDA_MKB_REFERENCE GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = default(PriteTra.Common.Apartment))
        {
            // A bool key binds to the isNew overload unless it is cast to object first.
            if (apartment == null) return (CDA_MKB_REFERENCE)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else return (CDA_MKB_REFERENCE)apartment.GetInstance(_Entity, primaryKey);
        }
    }
}
