using System;
using System.Runtime.Serialization;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;

using System.IO;

namespace AKUZ.Entities
{
    /// <summary>
    /// Заболевание по МКБ
    /// </summary>
    [Serializable]
    public class CDA_MKB_REF_CONS_PROT_V4: AKUZDataObject
    {
        #region Initialization

        /// <summary>
        /// Создает экземпляр бизнесс-объекта <see cref="CDA_MKB_REF_CONS_PROT_V4"/>.
        /// </summary>
        public CDA_MKB_REF_CONS_PROT_V4(): base(_Entity) { }

        /// <summary>
        /// Создает экземпляр бизнесс-объекта <see cref="CDA_MKB_REF_CONS_PROT_V4"/>.
        /// </summary>
        /// <param name="DataName">Имя данных, описывающих бизнесс-объекта.</param>
        protected CDA_MKB_REF_CONS_PROT_V4(string DataName): base(DataName) { }

        /// <summary>
        /// Создает экземпляр бизнесс-объекта <see cref="CDA_MKB_REF_CONS_PROT_V4"/>.
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
	    protected CDA_MKB_REF_CONS_PROT_V4(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
	    
		/// <summary>
		/// Создает экземпляр бизнесс-объекта <see cref="CDA_MKB_REF_CONS_PROT_V4"/>.
		/// </summary>
		protected CDA_MKB_REF_CONS_PROT_V4(SerializationInfo info, StreamingContext context): base(info, context) { }
		
		/// <summary>
		/// Возвращает экземпляр бизнесс-объекта <see cref="CDA_MKB_REF_CONS_PROT_V4"/>.
		/// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Must name this class. Another entity type here would make the cast in GetInstance
            // throw.
            return new CDA_MKB_REF_CONS_PROT_V4(od, apartment, pkValue);
        }

		/// <summary>
		/// Возвращает экземпляр бизнесс-объекта <see cref="CDA_MKB_REF_CONS_PROT_V4"/>.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// The copy carries the data name of the current instance, not necessarily _Entity.
			return new CDA_MKB_REF_CONS_PROT_V4(this.DataName);
		}
		
        #endregion
        #region Properties

        /// <summary>
		/// Работа с атрибутом CdaMkbRefConsProtV4ID.
		/// </summary>
        public PriteTra.Common.Fields.GuidField CdaMkbRefConsProtV4ID
		{
			// Read-only accessor. Renaming the constant without the declared field breaks the
			// lookup.
			get { return (GuidField)Fields[aCdaMkbRefConsProtV4ID]; }
		}

        /// <summary>
		/// Работа с атрибутом MKBCode.
		/// </summary>
        public PriteTra.Common.Fields.StringField MKBCode
		{
			// The key string is shared with the other MKB reference classes, but the lookup is in
			// this object's own Fields.
			get { return (StringField)Fields[aMKBCode]; }
		}

        /// <summary>
		/// Работа с атрибутом MKBDesc.
		/// </summary>
        public PriteTra.Common.Fields.StringField MKBDesc
		{
			// Returns the field object; whatever text is stored comes back unchanged, with no
			// check here.
			get { return (StringField)Fields[aMKBDesc]; }
		}

        #endregion
        #region Path Properties

        /// <summary>
		/// Работа с лексемой CdaSectionDocinfoConsProtV4.
		/// </summary>
		public CDA_SECTION_DOCINFO_CONS_PROT_V4 CdaSectionDocinfoConsProtV4
		{
			// Back link to the consultation protocol section. Null when unset; a value of another
			// type throws on this cast.
			get { return (CDA_SECTION_DOCINFO_CONS_PROT_V4)Fields[pCdaSectionDocinfoConsProtV4].Value; }
			// Assigns with no type or null check of its own.
			set { Fields[pCdaSectionDocinfoConsProtV4].Value = value; }
		}

        #endregion

        #region Const

        /// <summary>
        /// Атрибут CdaMkbRefConsProtV4ID.
        /// </summary>
        public const string aCdaMkbRefConsProtV4ID = "CdaMkbRefConsProtV4ID";

        /// <summary>
        /// Атрибут MKBCode.
        /// </summary>
        public const string aMKBCode = "MKBCode";

        /// <summary>
        /// Атрибут MKBDesc.
        /// </summary>
        public const string aMKBDesc = "MKBDesc";

        /// <summary>
        /// Атрибут CdaSectionDocinfoConsProtV4.
        /// </summary>
        public const string pCdaSectionDocinfoConsProtV4 = "CdaSectionDocinfoConsProtV4";

        #endregion

        #region Variables

        /// <summary>
        /// Описание <see cref="CDA_MKB_REF_CONS_PROT_V4"/>.
        /// </summary>
        public const string ObjectDescription = "Заболевание по МКБ";

        /// <summary>
        /// Имя <see cref="CDA_MKB_REF_CONS_PROT_V4"/>.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_MKB_REF_CONS_PROT_V4";

        #endregion

        #region Shortcuts

        /// <summary>
		/// Ярлык атрибута CdaMkbRefConsProtV4ID.
		/// </summary>
		public static readonly StepString siaCdaMkbRefConsProtV4ID = new StepString("CdaMkbRefConsProtV4ID");

        /// <summary>
		/// Ярлык атрибута MKBCode.
		/// </summary>
		public static readonly StepString siaMKBCode = new StepString("MKBCode");

        /// <summary>
		/// Ярлык атрибута MKBDesc.
		/// </summary>
		public static readonly StepString siaMKBDesc = new StepString("MKBDesc");

        /// <summary>
		/// Ярлык лексемы CdaSectionDocinfoConsProtV4.
		/// </summary>
		public static readonly StepString sipCdaSectionDocinfoConsProtV4 = new StepString("CdaSectionDocinfoConsProtV4");

        #endregion

        /// <summary>
        /// Черейство для получения бизнес-объекта CDA_MKB_REF_CONS_PROT_V4 из пула по первичному ключу
        /// </summary>
        /// <param name="isNew"></param>
        /// <param name="apartment">название пула среди отображаемых в форме времени исполнения</param>
        /// <returns></returns>
        public static CDA_MKB_REF_CONS_PROT_V4 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = default(PriteTra.Common.Apartment))
        {
            // A null apartment uses the static BaseObject factory; passing one keeps the object
            // inside that apartment. A call with no arguments binds here.
            if (apartment == null) return (CDA_MKB_REF_CONS_PROT_V4)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else return (CDA_MKB_REF_CONS_PROT_V4)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Черейство для получения бизнес-объекта CDA_MKB_REF_CONS_PROT_V4 из пула по первичному ключу
        /// </summary>
        /// <param name="primaryKey">первичный ключ</param>
        /// <param name="apartment">название пула среди отображаемых в форме времени исполнения</param>
        /// <returns></returns>
        public static CDA_MKB_REF_CONS_PROT_V4 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = default(PriteTra.Common.Apartment))
        {
            // A bool key binds to the isNew overload unless it is cast to object first.
            if (apartment == null) return (CDA_MKB_REF_CONS_PROT_V4)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else return (CDA_MKB_REF_CONS_PROT_V4)apartment.GetInstance(_Entity, primaryKey);
        }
    }
}
