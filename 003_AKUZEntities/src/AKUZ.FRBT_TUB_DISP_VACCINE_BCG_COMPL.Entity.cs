using System; 
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using PriteTra.Common; 
using PriteTra.Common.Collections; 
using PriteTra.Common.Fields; 
using PriteTra.Description; 
using PriteTra.Expression;
using AKUZ.Entities;
using VCLib.Entities;
using VCLib.SDProcessing;
using SELSARIA.Entities;
using EHR.Entities;
using FIAS.Entities;
using OBSC.Entities;
using PHARM.Entities;
using STOR.Entities;
using VMP.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Осложнение БЦЖ в записи о вакцинации сведений о диспансерном наблюдении ФРБТ
	/// </summary>
	[Serializable]
	public class FRBT_TUB_DISP_VACCINE_BCG_COMPL : AKUZDataObject
	{
		/// <summary>
		/// Идентификатор осложнения БЦЖ записи дисп.наблюдения ФРБТ
		/// </summary>
		public const string aFrbtTubDispVaccineBcgComplID = "FrbtTubDispVaccineBcgComplID";

		/// <summary>
		/// Запись о вакцинации
		/// </summary>
		public const string pFrbtTubDispVaccine = "FrbtTubDispVaccine";

		/// <summary>
		/// Осложнение БЦЖ
		/// </summary>
		public const string pBcgComplId = "BcgComplId";

		/// <summary>
		/// Описание прикладного объекта
		/// </summary>
		public const string ObjectDescription = @"Осложнение БЦЖ в записи о вакцинации сведений о диспансерном наблюдении ФРБТ";

		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.FRBT_TUB_DISP_VACCINE_BCG_COMPL";

		/// <summary>
		/// Конструктор
		/// </summary>
		public FRBT_TUB_DISP_VACCINE_BCG_COMPL() : base(_Entity) { }

		/// <param name="DataName">Имя сущности</param>
		protected FRBT_TUB_DISP_VACCINE_BCG_COMPL(string DataName) : base(DataName) { }

		/// <param name="od">Описание формы объекта</param>
		/// <param name="apartment">Контейнер</param>
		/// <param name="pkValue">Значение ключевого поля</param>
		protected FRBT_TUB_DISP_VACCINE_BCG_COMPL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <param name="info">Информация о сериализации</param>
		/// <param name="context">Контекст сериализации</param>
		protected FRBT_TUB_DISP_VACCINE_BCG_COMPL(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <param name="od">Описание формы объекта</param>
		/// <param name="apartment">Контейнер</param>
		/// <param name="pkValue">Значение ключевого поля</param>
		/// <returns>Возвращаемое значение</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Must construct this class. Any other type would fail the casts in GetInstance.
			return new FRBT_TUB_DISP_VACCINE_BCG_COMPL(od, apartment, pkValue);
		}

		/// <returns>Возвращаемое значение</returns>
		protected override BaseObject KernelGetObject()
		{
			// Copies DataName from this instance instead of using _Entity.
			return new FRBT_TUB_DISP_VACCINE_BCG_COMPL(DataName);
		}

		#region Поля

		/// <summary>
		/// Идентификатор осложнения БЦЖ записи дисп.наблюдения ФРБТ
		/// </summary>
		public GuidField FrbtTubDispVaccineBcgComplID
		{
			get
			{
				// Throws InvalidCastException if the field stored under this name is not a
				// GuidField.
				return (GuidField)this.Fields[aFrbtTubDispVaccineBcgComplID];
			}
		}

		#endregion Поля

		#region Указатели

		/// <summary>
		/// Запись о вакцинации
		/// </summary>
		public FRBT_TUB_DISP_VACCINE FrbtTubDispVaccine
		{
			get
			{
				// The owning vaccination, or null when none is set, because casting null does not
				// throw.
				return (FRBT_TUB_DISP_VACCINE)this.Fields[pFrbtTubDispVaccine].Value;
			}
			set
			{
				// Assigns the owner directly. Nothing here adds this complication to the
				// vaccination's FrbtTubDispVaccineBcgCompls list.
				this.Fields[pFrbtTubDispVaccine].Value = value;
			}
		}

		/// <summary>
		/// Осложнение БЦЖ
		/// </summary>
		public EHR_RUS_KQ9JQ3H0IA BcgComplId
		{
			get
			{
				// The complication reference, or null when unset.
				return (EHR_RUS_KQ9JQ3H0IA)this.Fields[pBcgComplId].Value;
			}
			set
			{
				this.Fields[pBcgComplId].Value = value;
			}
		}

		#endregion Указатели

		#region static

		/// <param name="isNew">Признак создания новой записи (true) или удаления существующей записи (false)</param>
		/// <param name="apartment">Контейнер</param>
		/// <returns>Возвращаемое значение</returns>
		public static FRBT_TUB_DISP_VACCINE_BCG_COMPL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// GetInstance() with no arguments resolves here, since primaryKey in the other
			// overload has no default.
			if(apartment == null)
				return (FRBT_TUB_DISP_VACCINE_BCG_COMPL)BaseObject.GetInstance(_Entity, isNew);
			else
				return (FRBT_TUB_DISP_VACCINE_BCG_COMPL)apartment.GetInstance(_Entity, isNew);
		}

		/// <param name="primaryKey">Значение ключа</param>
		/// <param name="apartment">Контейнер</param>
		/// <returns>Возвращаемое значение</returns>
		public static FRBT_TUB_DISP_VACCINE_BCG_COMPL GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A null apartment uses the base factory. Otherwise the container loads the object by
			// key.
			if(apartment == null)
				return (FRBT_TUB_DISP_VACCINE_BCG_COMPL)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (FRBT_TUB_DISP_VACCINE_BCG_COMPL)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion static

		#region StepInfo

		/// <summary>
		/// Идентификатор осложнения БЦЖ записи дисп.наблюдения ФРБТ
		/// </summary>
		public static readonly StepString siaFrbtTubDispVaccineBcgComplID = new StepString(aFrbtTubDispVaccineBcgComplID);

		/// <summary>
		/// Запись о вакцинации
		/// </summary>
		public static readonly StepString sipFrbtTubDispVaccine = new StepString(pFrbtTubDispVaccine);

		/// <summary>
		/// Осложнение БЦЖ
		/// </summary>
		public static readonly StepString sipBcgComplId = new StepString(pBcgComplId);

		#endregion StepInfo

	} // FRBT_TUB_DISP_VACCINE_BCG_COMPL

} // AKUZ.Entities
