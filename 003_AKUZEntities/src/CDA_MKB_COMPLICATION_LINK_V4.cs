using System;
using System.Runtime.Serialization;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;

using System.IO;
using VmpTeleEntity = EHR.Entities.EHR_RUS_MKB308;

namespace AKUZ.Entities
{
    /// <summary>
    /// Осложнение диагноза
    /// </summary>
    [Serializable]
    public class CDA_MKB_COMPLICATION_LINK_V4: AKUZDataObject
    {
        #region Initialization

        /// <summary>
        /// Создает экземпляр бизнесс-объекта <see cref="CDA_MKB_COMPLICATION_LINK_V4"/>.
        /// </summary>
        public CDA_MKB_COMPLICATION_LINK_V4(): base(_Entity) { }

        /// <summary>
        /// Создает экземпляр бизнесс-объекта <see cref="CDA_MKB_COMPLICATION_LINK_V4"/>.
        /// </summary>
        /// <param name="DataName">Имя данных, описывающих бизнесс-объекта.</param>
        protected CDA_MKB_COMPLICATION_LINK_V4(string DataName): base(DataName) { }

        /// <summary>
        /// Создает экземпляр бизнесс-объекта <see cref="CDA_MKB_COMPLICATION_LINK_V4"/>.
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
	    protected CDA_MKB_COMPLICATION_LINK_V4(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
	    
		/// <summary>
		/// Создает экземпляр бизнесс-объекта <see cref="CDA_MKB_COMPLICATION_LINK_V4"/>.
		/// </summary>
		protected CDA_MKB_COMPLICATION_LINK_V4(SerializationInfo info, StreamingContext context): base(info, context) { }
		
		/// <summary>
		/// Возвращает экземпляр бизнесс-объекта <see cref="CDA_MKB_COMPLICATION_LINK_V4"/>.
		/// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Must return this class, or casts of pooled complication links in GetInstance fail.
            return new CDA_MKB_COMPLICATION_LINK_V4(od, apartment, pkValue);
        }

		/// <summary>
		/// Возвращает экземпляр бизнесс-объекта <see cref="CDA_MKB_COMPLICATION_LINK_V4"/>.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// The copy keeps the data name of the current instance, not necessarily _Entity.
			return new CDA_MKB_COMPLICATION_LINK_V4(this.DataName);
		}
		
        #endregion
        #region Properties

        /// <summary>
		/// Работа с атрибутом CdaMkbComplicationLinkV4ID.
		/// </summary>
        public PriteTra.Common.Fields.GuidField CdaMkbComplicationLinkV4ID
		{
			// Read-only accessor. The key string must equal the field name declared for this
			// entity.
			get { return (GuidField)Fields[aCdaMkbComplicationLinkV4ID]; }
		}

        #endregion
        #region Path Properties

        /// <summary>
		/// Работа с лексемой EhrRusMkb308.
		/// </summary>
		public VmpTeleEntity EhrRusMkb308
		{
			// In this file VmpTeleEntity means EHR_RUS_MKB308, unlike the service files where the
			// same alias means EHR_RUS_5P7QT9V2NB.
			get { return (VmpTeleEntity)Fields[pEhrRusMkb308].Value; }
			// Any object assigned here must be an EHR_RUS_MKB308, or the getter's cast throws on
			// the next read.
			set { Fields[pEhrRusMkb308].Value = value; }
		}

        /// <summary>
		/// Работа с лексемой CdaAmbsDgnMkbLinkV4.
		/// </summary>
		public CDA_AMBS_DGN_MKB_LINK_V4 CdaAmbsDgnMkbLinkV4
		{
			// Links the complication to its diagnosis entry. Null when unset; a value of another
			// type fails on this cast.
			get { return (CDA_AMBS_DGN_MKB_LINK_V4)Fields[pCdaAmbsDgnMkbLinkV4].Value; }
			set { Fields[pCdaAmbsDgnMkbLinkV4].Value = value; }
		}

        #endregion

        #region Const

        /// <summary>
        /// Атрибут CdaMkbComplicationLinkV4ID.
        /// </summary>
        public const string aCdaMkbComplicationLinkV4ID = "CdaMkbComplicationLinkV4ID";

        /// <summary>
        /// Атрибут EhrRusMkb308.
        /// </summary>
        public const string pEhrRusMkb308 = "EhrRusMkb308";

        /// <summary>
        /// Атрибут CdaAmbsDgnMkbLinkV4.
        /// </summary>
        public const string pCdaAmbsDgnMkbLinkV4 = "CdaAmbsDgnMkbLinkV4";

        #endregion

        #region Variables

        /// <summary>
        /// Описание <see cref="CDA_MKB_COMPLICATION_LINK_V4"/>.
        /// </summary>
        public const string ObjectDescription = "Осложнение диагноза";

        /// <summary>
        /// Имя <see cref="CDA_MKB_COMPLICATION_LINK_V4"/>.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_MKB_COMPLICATION_LINK_V4";

        #endregion

        #region Shortcuts

        /// <summary>
		/// Ярлык атрибута CdaMkbComplicationLinkV4ID.
		/// </summary>
		public static readonly StepString siaCdaMkbComplicationLinkV4ID = new StepString("CdaMkbComplicationLinkV4ID");

        /// <summary>
		/// Ярлык лексемы EhrRusMkb308.
		/// </summary>
		public static readonly StepString sipEhrRusMkb308 = new StepString("EhrRusMkb308");

        /// <summary>
		/// Ярлык лексемы CdaAmbsDgnMkbLinkV4.
		/// </summary>
		public static readonly StepString sipCdaAmbsDgnMkbLinkV4 = new StepString("CdaAmbsDgnMkbLinkV4");

        #endregion

        /// <summary>
        /// Черейство для получения бизнес-объекта CDA_MKB_COMPLICATION_LINK_V4 из пула по первичному ключу
        /// </summary>
        /// <param name="isNew"></param>
        /// <param name="apartment">название пула среди отображаемых в форме времени исполнения</param>
        /// <returns></returns>
        public static CDA_MKB_COMPLICATION_LINK_V4 GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = default(PriteTra.Common.Apartment))
        {
            // A null apartment uses the static BaseObject factory; otherwise the object comes from
            // that apartment. A call with no arguments binds here with isNew true.
            if (apartment == null) return (CDA_MKB_COMPLICATION_LINK_V4)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else return (CDA_MKB_COMPLICATION_LINK_V4)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Черейство для получения бизнес-объекта CDA_MKB_COMPLICATION_LINK_V4 из пула по первичному ключу
        /// </summary>
        /// <param name="primaryKey">первичный ключ</param>
        /// <param name="apartment">название пула среди отображаемых в форме времени исполнения</param>
        /// <returns></returns>
        public static CDA_MKB_COMPLICATION_LINK_V4 GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = default(PriteTra.Common.Apartment))
        {
            // A bool key binds to the isNew overload unless it is cast to object first.
            if (apartment == null) return (CDA_MKB_COMPLICATION_LINK_V4)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else return (CDA_MKB_COMPLICATION_LINK_V4)apartment.GetInstance(_Entity, primaryKey);
        }
    }
}
