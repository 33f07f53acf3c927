using System;
using PriteTra.Common;
using PriteTra.Common.Fields;

namespace AKUZ.Entities{
	/// <summary>
	/// Serializable entity over the AKUZDataObject field store. Properties are keyed by the
	/// constants above, so changing a constant's value changes which stored field is read.
	/// </summary>
	[Serializable()]
	public class CDA_CLINICAL_SCALE_PARAMETER_RENMEZO : AKUZDataObject
	{
		#region Определение имени сущности.
		/// <summary>Поле: Primary Key</summary>
		public const string aCdaClinicalScaleParameterRenmezoID = "CdaClinicalScaleParameterRenmezoID";

		/// <summary>Поле: Оценка в баллах (морбидон)</summary>
		public const string aScore = "Score";

		/// <summary>Поле: Основное наименование параметра</summary>
		public const string pMainEhrRusBl1q5ar6fu = "MainEhrRusBl1q5ar6fu";

		/// <summary>Поле: Описание параметра</summary>
		public const string pDescEhrRusBl1q5ar6fu = "DescEhrRusBl1q5ar6fu";

		/// <summary>Поле: Клиническая шкала</summary>
		public const string pCdaPrognosticScaleRenmezo = "CdaPrognosticScaleRenmezo";

		/// <summary>Описание объекта</summary>
		public const string ObjectDescription = "Параметр клинической шкалы";

		/// <summary>Имя сущности</summary>
		public const string _Entity = "AKUZ.CDA_CLINICAL_SCALE_PARAMETER_RENMEZO";
		#endregion

		#region Конструкторы.
		/// <summary>Конструктор</summary>
		public CDA_CLINICAL_SCALE_PARAMETER_RENMEZO() : 
                base("AKUZ.CDA_CLINICAL_SCALE_PARAMETER_RENMEZO"){}
		/// <summary>Конструктор</summary>
		protected CDA_CLINICAL_SCALE_PARAMETER_RENMEZO(string DataName) : 
                base(DataName){}
		/// <summary>Конструктор</summary>
		protected CDA_CLINICAL_SCALE_PARAMETER_RENMEZO(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : 
                base(od, apartment, pkValue){}
		/// <summary>Конструктор</summary>
		protected CDA_CLINICAL_SCALE_PARAMETER_RENMEZO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context){}
        #endregion

        #region Создание экземпляра
		/// <summary>
        /// Внутренний конструктор получения сущности
        /// </summary>
        protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            // Has to return this concrete class, since every GetInstance overload casts its result
            // to CDA_CLINICAL_SCALE_PARAMETER_RENMEZO.
            return new CDA_CLINICAL_SCALE_PARAMETER_RENMEZO(od, apartment, pkValue);
        }

        /// <summary>
        /// Внутренний конструктор получения сущности
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            // Reuses the current DataName rather than _Entity, so the new object keeps the same
            // entity name as this one.
            return new CDA_CLINICAL_SCALE_PARAMETER_RENMEZO(base.DataName);
        }
        #endregion

        #region Поля
		/// <summary>Поле: Primary Key</summary>
		public GuidField CdaClinicalScaleParameterRenmezoID
		{
			get
			{
				// The primary key has no setter. Callers change the value through the returned
				// GuidField.
				return (GuidField)(base.Fields[aCdaClinicalScaleParameterRenmezoID]);
			}
		}

		/// <summary>Поле: Оценка в баллах (морбидон)</summary>
		public PriteTra.Common.Fields.IntField Score
		{
			get
			{
				// Score is returned as an IntField with no property setter, so reads and writes go
				// through the field object. Its unset state is whatever IntField uses for that;
				// this property does not substitute a default.
				return (PriteTra.Common.Fields.IntField)(base.Fields[aScore]);
			}
		}

		/// <summary>Поле: Основное наименование параметра</summary>
		public EHR.Entities.EHR_RUS_BL1Q5AR6FU MainEhrRusBl1q5ar6fu
		{
			get
			{
				// MainEhrRusBl1q5ar6fu and DescEhrRusBl1q5ar6fu hold the same entity type and
				// differ only by key. Swapping the two key constants would silently swap name and
				// description. The getter yields null when nothing is linked.
				return (EHR.Entities.EHR_RUS_BL1Q5AR6FU)(this.Fields[pMainEhrRusBl1q5ar6fu].Value);
			}
			set
			{
				this.Fields[pMainEhrRusBl1q5ar6fu].Value = value;
			}
		}

		/// <summary>Поле: Описание параметра</summary>
		public EHR.Entities.EHR_RUS_BL1Q5AR6FU DescEhrRusBl1q5ar6fu
		{
			get
			{
				return (EHR.Entities.EHR_RUS_BL1Q5AR6FU)(this.Fields[pDescEhrRusBl1q5ar6fu].Value);
			}
			set
			{
				this.Fields[pDescEhrRusBl1q5ar6fu].Value = value;
			}
		}

		/// <summary>Поле: Клиническая шкала</summary>
		public CDA_PROGNOSTIC_SCALE_RENMEZO CdaPrognosticScaleRenmezo
		{
			get
			{
				// Link to the scale this parameter belongs to. It is null until one is assigned,
				// so callers must handle a parameter with no scale.
				return (CDA_PROGNOSTIC_SCALE_RENMEZO)(this.Fields[pCdaPrognosticScaleRenmezo].Value);
			}
			set
			{
				this.Fields[pCdaPrognosticScaleRenmezo].Value = value;
			}
		}
		#endregion

		#region Прочее.
		#region GetInstance.
		/// <summary>Получить экземпляр класса</summary>
		/// <param name="isNew">True - если объект создаётся впервые, False - если объект загружается</param>
		/// <param name="apartment">Кеширующий экземпляр</param>
		public static CDA_CLINICAL_SCALE_PARAMETER_RENMEZO GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
		{
			// With isNew = true the request is for a fresh object, with false for one being
			// loaded. A null apartment sends the request to BaseObject instead of the given
			// apartment.
			if(apartment == null)
				return (CDA_CLINICAL_SCALE_PARAMETER_RENMEZO)BaseObject.GetInstance(_Entity, isNew);
			else
				return (CDA_CLINICAL_SCALE_PARAMETER_RENMEZO)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>Получить экземпляр класса</summary>
		/// <param name="primaryKey">Ключ кеширования</param>
		/// <param name="apartment">Кеширующий экземпляр</param>
		public static CDA_CLINICAL_SCALE_PARAMETER_RENMEZO GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
		{
			// Looks up by primary key. The result is cast to this class, so a key belonging to
			// another entity type cannot come back as this type without an exception.
			if(apartment == null)
				return (CDA_CLINICAL_SCALE_PARAMETER_RENMEZO)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (CDA_CLINICAL_SCALE_PARAMETER_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region StepString
		/// <summary>Поле: Primary Key</summary>
		public static readonly PriteTra.Expression.StepString siaCdaClinicalScaleParameterRenmezoID = 
			new PriteTra.Expression.StepString(aCdaClinicalScaleParameterRenmezoID);
		/// <summary>Поле: Оценка в баллах (морбидон)</summary>
		public static readonly PriteTra.Expression.StepString siaScore = 
			new PriteTra.Expression.StepString(aScore);
		/// <summary>Поле: Основное наименование параметра</summary>
		public static readonly PriteTra.Expression.StepString sipMainEhrRusBl1q5ar6fu = 
			new PriteTra.Expression.StepString(pMainEhrRusBl1q5ar6fu);
		/// <summary>Поле: Описание параметра</summary>
		public static readonly PriteTra.Expression.StepString sipDescEhrRusBl1q5ar6fu = 
			new PriteTra.Expression.StepString(pDescEhrRusBl1q5ar6fu);
		/// <summary>Поле: Клиническая шкала</summary>
		public static readonly PriteTra.Expression.StepString sipCdaPrognosticScaleRenmezo = 
			new PriteTra.Expression.StepString(pCdaPrognosticScaleRenmezo);
		#endregion
		#endregion
	}
}
