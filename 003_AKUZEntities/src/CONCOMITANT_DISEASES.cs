namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using System.Security.Cryptography;

	using PriteTra;
	using PriteTra.Common;
	using PriteTra.Description;
	using PriteTra.Expression;
	using PriteTra.Common.Fields;
	using PriteTra.Common.Collections;
	using ICSharpCode.SharpZipLib.Zip;
	using VCLib.Common;
	using VCLib.Entities;
	using VCLib.Expressions;


    /// <summary>
    /// Сопутствующие заболевания, выявленные во время диспансеризации
    /// </summary>
	[Serializable]
	public class CONCOMITANT_DISEASES : AKUZDataObject
	{
		/// <summary>
		/// Map string constant
		/// </summary>
		public const string aConcomitantDiseasesID = "ConcomitantDiseasesID";

		/// <summary>
		/// Map string constant
		/// </summary>
		public const string aMkbCode = "MkbCode";

		/// <summary>
		/// Map string constant
		/// </summary>
		public const string aDiagnosisAccompanyingDisease = "DiagnosisAccompanyingDisease";

		/// <summary>
		/// Map string constant
		/// </summary>
		public const string pDispanserisationInit = "DispanserisationInit";

		/// <summary>
		/// Object description
		/// </summary>
		public const string ObjectDescription = "Сопутствующие заболевания";

		/// <summary>
		/// Entity name
		/// </summary>
		public const string _Entity = "AKUZ.CONCOMITANT_DISEASES";

		/// <summary>
		/// Обычный конструктор
		/// </summary>
		public CONCOMITANT_DISEASES() : base(_Entity) {}

		/// <summary>
		/// Компаньон-конструктор
		/// </summary>
		protected CONCOMITANT_DISEASES(string DataName) : base(DataName){}
		
		/// <summary>
		/// Фабричный конструктор
		/// </summary>
		protected CONCOMITANT_DISEASES(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{}

		/// <summary>
		/// Конструктор сериализации
		/// </summary>
		protected CONCOMITANT_DISEASES(SerializationInfo info, StreamingContext context) : base(info, context){}

        /// <summary>
        /// Factory hook for the framework. It must return CONCOMITANT_DISEASES, because GetInstance
        /// casts its result to that type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CONCOMITANT_DISEASES(od, apartment, pkValue);
        }

        /// <summary>
        /// Reuses this instance's DataName, so the new object keeps the data name it was created
        /// under.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CONCOMITANT_DISEASES(this.DataName);
        }


		/// <summary>
		/// Идентификатор
		/// </summary>		 
		public new GuidField ConcomitantDiseasesID
		{
			get { return (GuidField)Fields[CONCOMITANT_DISEASES.aConcomitantDiseasesID]; }
		}


		/// <summary>
		/// Код МКБ 10
		/// </summary>		 
		public new StringField MkbCode
		{
			// The ICD code is plain text. Nothing in this class checks its format or length.
			get { return (StringField)Fields[CONCOMITANT_DISEASES.aMkbCode]; }
		}


		/// <summary>
		/// Диагноз сопутствующего заболевания
		/// </summary>		 
		public new StringField DiagnosisAccompanyingDisease
		{
			// The diagnosis text is free text and is kept separately from MkbCode. Nothing here
			// ties the two together.
			get { return (StringField)Fields[CONCOMITANT_DISEASES.aDiagnosisAccompanyingDisease]; }
		}


		/// <summary>
		/// Начало диспансерного учета заболевания
		/// </summary>
		public new DISPANSERISATION_INIT DispanserisationInit
		{
			// Links the disease to the record that opened observation. The getter's cast expects a
			// DISPANSERISATION_INIT or nothing in the field.
			get { return (DISPANSERISATION_INIT)Fields[CONCOMITANT_DISEASES.pDispanserisationInit].Value; }
			set { Fields[CONCOMITANT_DISEASES.pDispanserisationInit].Value = value; }
		}


		/// <summary>
		/// Получить экземпляр бизнес-объекта "Сопутствующие заболевания"
		/// </summary>
		/// <param name="isNew">флаг-способ получения экземпляра: true - создать новый экземпляр, false - извлечь из кэша или загрузить из БД</param>
		/// <param name="apartment">квартира, в которой должен быть создан экзмепляр бизнес-объекта</param>
		/// <returns>Экземпляр бизнес-объекта</returns>
		public static new CONCOMITANT_DISEASES GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment uses the global BaseObject.GetInstance. By default a new instance
			// is created rather than loaded from cache or the database.
			if (apartment == null) return (CONCOMITANT_DISEASES)BaseObject.GetInstance(_Entity, isNew);
			else return (CONCOMITANT_DISEASES)apartment.GetInstance(_Entity, isNew);
		}


		/// <summary>
		/// Получить экземпляр бизнес-объекта "Сопутствующие заболевания"
		/// </summary>
		/// <param name="primaryKey">Первичный ключ получаемого бизнес-объекта</param>
		/// <param name="apartment">квартира, в которой должен быть создан экзмепляр бизнес-объекта</param>
		/// <returns>Экземпляр бизнес-объекта</returns>
		public static new CONCOMITANT_DISEASES GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Looks the object up by primary key, in the given apartment when one is passed.
			if (apartment == null) return (CONCOMITANT_DISEASES)BaseObject.GetInstance(_Entity, primaryKey);
			else return (CONCOMITANT_DISEASES)apartment.GetInstance(_Entity, primaryKey);
		}



		/// <summary>
		/// Steps
		/// </summary>
        public static readonly StepString siaConcomitantDiseasesID = new StepString(CONCOMITANT_DISEASES.aConcomitantDiseasesID);
        /// <summary>
        /// Step strings are derived from the map constants above, so paths built from them follow
        /// any rename.
        /// </summary>
        public static readonly StepString siaMkbCode = new StepString(CONCOMITANT_DISEASES.aMkbCode);
        public static readonly StepString siaDiagnosisAccompanyingDisease = new StepString(CONCOMITANT_DISEASES.aDiagnosisAccompanyingDisease);
        public static readonly StepString sipDispanserisationInit = new StepString(CONCOMITANT_DISEASES.pDispanserisationInit);

	}
}
