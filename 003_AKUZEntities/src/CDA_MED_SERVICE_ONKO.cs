using System;
using System.Runtime.Serialization;

using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;

using System.IO;
using VmpTeleEntity = EHR.Entities.EHR_RUS_5P7QT9V2NB;

namespace AKUZ.Entities
{
    /// <summary>
    /// Медицинская услуга
    /// </summary>
    [Serializable]
    public class CDA_MED_SERVICE_ONKO: AKUZDataObject
    {
        #region Initialization

        /// <summary>
        /// Создает экземпляр бизнесс-объекта <see cref="CDA_MED_SERVICE_ONKO"/>.
        /// </summary>
        public CDA_MED_SERVICE_ONKO(): base(_Entity) { }

        /// <summary>
        /// Создает экземпляр бизнесс-объекта <see cref="CDA_MED_SERVICE_ONKO"/>.
        /// </summary>
        /// <param name="DataName">Имя данных, описывающих бизнесс-объекта.</param>
        protected CDA_MED_SERVICE_ONKO(string DataName): base(DataName) { }

        /// <summary>
        /// Создает экземпляр бизнесс-объекта <see cref="CDA_MED_SERVICE_ONKO"/>.
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
	    protected CDA_MED_SERVICE_ONKO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
	    
		/// <summary>
		/// Создает экземпляр бизнесс-объекта <see cref="CDA_MED_SERVICE_ONKO"/>.
		/// </summary>
		protected CDA_MED_SERVICE_ONKO(SerializationInfo info, StreamingContext context): base(info, context) { }
		
		/// <summary>
		/// Возвращает экземпляр бизнесс-объекта <see cref="CDA_MED_SERVICE_ONKO"/>.
		/// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Returns this concrete class, so callers that cast pooled objects to
            // CDA_MED_SERVICE_ONKO succeed. A subclass that does not override this again gets
            // instances of this type instead of its own.
            return new CDA_MED_SERVICE_ONKO(od, apartment, pkValue);
        }

		/// <summary>
		/// Возвращает экземпляр бизнесс-объекта <see cref="CDA_MED_SERVICE_ONKO"/>.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// Passes this.DataName rather than _Entity. The new object keeps the data name of the
			// current instance, including one given to the protected string constructor.
			return new CDA_MED_SERVICE_ONKO(this.DataName);
		}
		
        #endregion
        #region Properties

        /// <summary>
		/// Работа с атрибутом CdaMedServiceOnkoID.
		/// </summary>
        public PriteTra.Common.Fields.GuidField CdaMedServiceOnkoID
		{
			// The key must match a field declared for this entity, and the cast must match that
			// field's type. Only a getter is exposed; the identifier is read and written through
			// the returned GuidField.
			get { return (GuidField)Fields[aCdaMedServiceOnkoID]; }
		}

        /// <summary>
		/// Работа с атрибутом MedServiceDateTiME.
		/// </summary>
        public PriteTra.Common.Fields.DateTimeField MedServiceDateTiME
		{
			// The mixed-case "TiME" is part of the key in aMedServiceDateTiME. Changing the
			// spelling in the constant alone would no longer match the field name.
			get { return (DateTimeField)Fields[aMedServiceDateTiME]; }
		}

        #endregion
        #region Path Properties

        /// <summary>
		/// Работа с лексемой CdaReslabOnkoChild.
		/// </summary>
		public CDA_RESLAB_ONKO_CHILD CdaReslabOnkoChild
		{
			// A link that holds no object casts to null. A stored value of another type throws
			// InvalidCastException here, not in the setter.
			get { return (CDA_RESLAB_ONKO_CHILD)Fields[pCdaReslabOnkoChild].Value; }
			set { Fields[pCdaReslabOnkoChild].Value = value; }
		}

        /// <summary>
		/// Работа с лексемой EhrRus5p7qt9v2nb.
		/// </summary>
		public VmpTeleEntity EhrRus5p7qt9v2nb
		{
			// In this file VmpTeleEntity is an alias for EHR_RUS_5P7QT9V2NB. Other files reuse the
			// same alias name for a different type.
			get { return (VmpTeleEntity)Fields[pEhrRus5p7qt9v2nb].Value; }
			set { Fields[pEhrRus5p7qt9v2nb].Value = value; }
		}

        #endregion

        #region Const

        /// <summary>
        /// Атрибут CdaMedServiceOnkoID.
        /// </summary>
        public const string aCdaMedServiceOnkoID = "CdaMedServiceOnkoID";

        /// <summary>
        /// Атрибут MedServiceDateTiME.
        /// </summary>
        public const string aMedServiceDateTiME = "MedServiceDateTiME";

        /// <summary>
        /// Атрибут CdaReslabOnkoChild.
        /// </summary>
        public const string pCdaReslabOnkoChild = "CdaReslabOnkoChild";

        /// <summary>
        /// Атрибут EhrRus5p7qt9v2nb.
        /// </summary>
        public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";

        #endregion

        #region Variables

        /// <summary>
        /// Описание <see cref="CDA_MED_SERVICE_ONKO"/>.
        /// </summary>
        public const string ObjectDescription = "Медицинская услуга";

        /// <summary>
        /// Имя <see cref="CDA_MED_SERVICE_ONKO"/>.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_MED_SERVICE_ONKO";

        #endregion

        #region Shortcuts

        /// <summary>
		/// Ярлык атрибута CdaMedServiceOnkoID.
		/// </summary>
		public static readonly StepString siaCdaMedServiceOnkoID = new StepString("CdaMedServiceOnkoID");

        /// <summary>
		/// Ярлык атрибута MedServiceDateTiME.
		/// </summary>
		public static readonly StepString siaMedServiceDateTiME = new StepString("MedServiceDateTiME");

        /// <summary>
		/// Ярлык лексемы CdaReslabOnkoChild.
		/// </summary>
		public static readonly StepString sipCdaReslabOnkoChild = new StepString("CdaReslabOnkoChild");

        /// <summary>
		/// Ярлык лексемы EhrRus5p7qt9v2nb.
		/// </summary>
		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");

        #endregion

        /// <summary>
        /// Черейство для получения бизнес-объекта CDA_MED_SERVICE_ONKO из пула по первичному ключу
        /// </summary>
        /// <param name="isNew"></param>
        /// <param name="apartment">название пула среди отображаемых в форме времени исполнения</param>
        /// <returns></returns>
        public static CDA_MED_SERVICE_ONKO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = default(PriteTra.Common.Apartment))
        {
            // With no apartment the request goes to the static BaseObject factory; otherwise it
            // goes to the given apartment. A call with no arguments binds to this overload with
            // isNew true.
            if (apartment == null) return (CDA_MED_SERVICE_ONKO)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else return (CDA_MED_SERVICE_ONKO)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Черейство для получения бизнес-объекта CDA_MED_SERVICE_ONKO из пула по первичному ключу
        /// </summary>
        /// <param name="primaryKey">первичный ключ</param>
        /// <param name="apartment">название пула среди отображаемых в форме времени исполнения</param>
        /// <returns></returns>
        public static CDA_MED_SERVICE_ONKO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = default(PriteTra.Common.Apartment))
        {
            // A bool argument binds to the isNew overload instead, because bool to bool beats bool
            // to object. A bool key must be cast to object to reach this method.
            if (apartment == null) return (CDA_MED_SERVICE_ONKO)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else return (CDA_MED_SERVICE_ONKO)apartment.GetInstance(_Entity, primaryKey);
        }
    }
}
