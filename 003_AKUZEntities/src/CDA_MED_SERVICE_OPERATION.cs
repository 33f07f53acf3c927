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
    public class CDA_MED_SERVICE_OPERATION: AKUZDataObject
    {
        #region Initialization

        /// <summary>
        /// Создает экземпляр бизнесс-объекта <see cref="CDA_MED_SERVICE_OPERATION"/>.
        /// </summary>
        public CDA_MED_SERVICE_OPERATION(): base(_Entity) { }

        /// <summary>
        /// Создает экземпляр бизнесс-объекта <see cref="CDA_MED_SERVICE_OPERATION"/>.
        /// </summary>
        /// <param name="DataName">Имя данных, описывающих бизнесс-объекта.</param>
        protected CDA_MED_SERVICE_OPERATION(string DataName): base(DataName) { }

        /// <summary>
        /// Создает экземпляр бизнесс-объекта <see cref="CDA_MED_SERVICE_OPERATION"/>.
        /// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
	    protected CDA_MED_SERVICE_OPERATION(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue): base(od, apartment, pkValue) {}
	    
		/// <summary>
		/// Создает экземпляр бизнесс-объекта <see cref="CDA_MED_SERVICE_OPERATION"/>.
		/// </summary>
		protected CDA_MED_SERVICE_OPERATION(SerializationInfo info, StreamingContext context): base(info, context) { }
		
		/// <summary>
		/// Возвращает экземпляр бизнесс-объекта <see cref="CDA_MED_SERVICE_OPERATION"/>.
		/// </summary>
        /// <param name="od"></param>
        /// <param name="apartment"></param>
        /// <param name="pkValue"></param>
        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Must name this class. An override that returned another entity type would make the
            // cast in GetInstance throw.
            return new CDA_MED_SERVICE_OPERATION(od, apartment, pkValue);
        }

		/// <summary>
		/// Возвращает экземпляр бизнесс-объекта <see cref="CDA_MED_SERVICE_OPERATION"/>.
		/// </summary>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			// The copy is always this class, but it carries the data name of the current instance,
			// which may differ from _Entity.
			return new CDA_MED_SERVICE_OPERATION(this.DataName);
		}		
        #endregion
        #region Properties

        /// <summary>
		/// Работа с атрибутом CdaMedServiceOperationID.
		/// </summary>
        public PriteTra.Common.Fields.GuidField CdaMedServiceOperationID
		{
			// Read-only accessor. The identifier value itself is changed through the GuidField,
			// not by replacing the field.
			get { return (GuidField)Fields[aCdaMedServiceOperationID]; }
		}

        #endregion
        #region Path Properties

        /// <summary>
		/// Работа с лексемой CdaDataPlannedTreatment3.
		/// </summary>
		public CDA_DATA_PLANNED_TREATMENT3 CdaDataPlannedTreatment3
		{
			// Null when no planned treatment is linked. A value of the wrong type fails on this
			// cast, not when it is set.
			get { return (CDA_DATA_PLANNED_TREATMENT3)Fields[pCdaDataPlannedTreatment3].Value; }
			// Assigns without any type or null check of its own; whatever checking exists happens
			// in the field's Value setter.
			set { Fields[pCdaDataPlannedTreatment3].Value = value; }
		}

        /// <summary>
		/// Работа с лексемой EhrRus5p7qt9v2nb.
		/// </summary>
		public VmpTeleEntity EhrRus5p7qt9v2nb
		{
			// Here the alias resolves to EHR_RUS_5P7QT9V2NB, the same type as in
			// CDA_MED_SERVICE_ONKO.
			get { return (VmpTeleEntity)Fields[pEhrRus5p7qt9v2nb].Value; }
			set { Fields[pEhrRus5p7qt9v2nb].Value = value; }
		}

        #endregion

        #region Const

        /// <summary>
        /// Атрибут CdaMedServiceOperationID.
        /// </summary>
        public const string aCdaMedServiceOperationID = "CdaMedServiceOperationID";

        /// <summary>
        /// Атрибут CdaDataPlannedTreatment3.
        /// </summary>
        public const string pCdaDataPlannedTreatment3 = "CdaDataPlannedTreatment3";

        /// <summary>
        /// Атрибут EhrRus5p7qt9v2nb.
        /// </summary>
        public const string pEhrRus5p7qt9v2nb = "EhrRus5p7qt9v2nb";

        #endregion

        #region Variables

        /// <summary>
        /// Описание <see cref="CDA_MED_SERVICE_OPERATION"/>.
        /// </summary>
        public const string ObjectDescription = "Медицинская услуга";

        /// <summary>
        /// Имя <see cref="CDA_MED_SERVICE_OPERATION"/>.
        /// </summary>
        public const string _Entity = "AKUZ.CDA_MED_SERVICE_OPERATION";

        #endregion

        #region Shortcuts

        /// <summary>
		/// Ярлык атрибута CdaMedServiceOperationID.
		/// </summary>
		public static readonly StepString siaCdaMedServiceOperationID = new StepString("CdaMedServiceOperationID");

        /// <summary>
		/// Ярлык лексемы CdaDataPlannedTreatment3.
		/// </summary>
		public static readonly StepString sipCdaDataPlannedTreatment3 = new StepString("CdaDataPlannedTreatment3");

        /// <summary>
		/// Ярлык лексемы EhrRus5p7qt9v2nb.
		/// </summary>
		public static readonly StepString sipEhrRus5p7qt9v2nb = new StepString("EhrRus5p7qt9v2nb");

        #endregion


        /// <summary>
        /// Черейство для получения бизнес-объекта CDA_MED_SERVICE_OPERATION из пула по первичному ключу
        /// </summary>
        /// <param name="isNew"></param>
        /// <param name="apartment">название пула среди отображаемых в форме времени исполнения</param>
        /// <returns></returns>
        public static CDA_MED_SERVICE_OPERATION GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = default(PriteTra.Common.Apartment))
        {
            // A null apartment uses the static BaseObject factory; passing one keeps the object
            // inside that apartment.
            if (apartment == null) return (CDA_MED_SERVICE_OPERATION)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else return (CDA_MED_SERVICE_OPERATION)apartment.GetInstance(_Entity, isNew);
        }

        /// <summary>
        /// Черейство для получения бизнес-объекта CDA_MED_SERVICE_OPERATION из пула по первичному ключу
        /// </summary>
        /// <param name="primaryKey">первичный ключ</param>
        /// <param name="apartment">название пула среди отображаемых в форме времени исполнения</param>
        /// <returns></returns>
        public static CDA_MED_SERVICE_OPERATION GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = default(PriteTra.Common.Apartment))
        {
            // Cast a bool key to object, otherwise overload resolution picks the isNew version
            // above.
            if (apartment == null) return (CDA_MED_SERVICE_OPERATION)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else return (CDA_MED_SERVICE_OPERATION)apartment.GetInstance(_Entity, primaryKey);
        }
    }
}
