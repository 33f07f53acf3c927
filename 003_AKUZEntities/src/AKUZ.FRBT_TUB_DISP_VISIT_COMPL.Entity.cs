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
	/// Осложнение болезни в явке карты диспансерного наблюдения ФРБТ
	/// </summary>
	[Serializable]
	public class FRBT_TUB_DISP_VISIT_COMPL : AKUZDataObject
	{
		/// <summary>
		/// Идентификатор осложнения явки диспансерного наблюдения ФРБТ
		/// </summary>
		public const string aFrbtTubDispVisitComplID = "FrbtTubDispVisitComplID";

		/// <summary>
		/// Явка
		/// </summary>
		public const string pFrbtTubDispVisit = "FrbtTubDispVisit";

		/// <summary>
		/// Болезнь (её осложнение)
		/// </summary>
		public const string pIllnessComplId = "IllnessComplId";

		/// <summary>
		/// Описание прикладного объекта
		/// </summary>
		public const string ObjectDescription = @"Осложнение болезни в явке карты диспансерного наблюдения ФРБТ";

		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.FRBT_TUB_DISP_VISIT_COMPL";

		/// <summary>
		/// Конструктор
		/// </summary>
		public FRBT_TUB_DISP_VISIT_COMPL() : base(_Entity) { }

		/// <param name="DataName">Имя сущности</param>
		protected FRBT_TUB_DISP_VISIT_COMPL(string DataName) : base(DataName) { }

		/// <param name="od">Описание формы объекта</param>
		/// <param name="apartment">Контейнер</param>
		/// <param name="pkValue">Значение ключевого поля</param>
		protected FRBT_TUB_DISP_VISIT_COMPL(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <param name="info">Информация о сериализации</param>
		/// <param name="context">Контекст сериализации</param>
		protected FRBT_TUB_DISP_VISIT_COMPL(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <param name="od">Описание формы объекта</param>
		/// <param name="apartment">Контейнер</param>
		/// <param name="pkValue">Значение ключевого поля</param>
		/// <returns>Возвращаемое значение</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this exact type. The GetInstance casts rely on it.
			return new FRBT_TUB_DISP_VISIT_COMPL(od, apartment, pkValue);
		}

		/// <returns>Возвращаемое значение</returns>
		protected override BaseObject KernelGetObject()
		{
			// Keeps the current DataName instead of resetting it to _Entity.
			return new FRBT_TUB_DISP_VISIT_COMPL(DataName);
		}

		#region Поля

		/// <summary>
		/// Идентификатор осложнения явки диспансерного наблюдения ФРБТ
		/// </summary>
		public GuidField FrbtTubDispVisitComplID
		{
			get
			{
				// The cast throws InvalidCastException if the stored field is not a GuidField.
				return (GuidField)this.Fields[aFrbtTubDispVisitComplID];
			}
		}

		#endregion Поля

		#region Указатели

		/// <summary>
		/// Явка
		/// </summary>
		public FRBT_TUB_DISP_VISIT FrbtTubDispVisit
		{
			get
			{
				// The owning visit, or null when unset, since casting null to a class type does
				// not throw.
				return (FRBT_TUB_DISP_VISIT)this.Fields[pFrbtTubDispVisit].Value;
			}
			set
			{
				// Sets only the owner reference. Nothing here updates the visit's
				// FrbtTubDispVisitCompls list.
				this.Fields[pFrbtTubDispVisit].Value = value;
			}
		}

		/// <summary>
		/// Болезнь (её осложнение)
		/// </summary>
		public EHR_RUS_SD3PDETJTA IllnessComplId
		{
			get
			{
				// The illness complication reference, or null when none is chosen.
				return (EHR_RUS_SD3PDETJTA)this.Fields[pIllnessComplId].Value;
			}
			set
			{
				this.Fields[pIllnessComplId].Value = value;
			}
		}

		#endregion Указатели

		#region static

		/// <param name="isNew">Признак создания новой записи (true) или удаления существующей записи (false)</param>
		/// <param name="apartment">Контейнер</param>
		/// <returns>Возвращаемое значение</returns>
		public static FRBT_TUB_DISP_VISIT_COMPL GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// GetInstance() with no arguments resolves here, because primaryKey in the other
			// overload has no default.
			if(apartment == null)
				return (FRBT_TUB_DISP_VISIT_COMPL)BaseObject.GetInstance(_Entity, isNew);
			else
				return (FRBT_TUB_DISP_VISIT_COMPL)apartment.GetInstance(_Entity, isNew);
		}

		/// <param name="primaryKey">Значение ключа</param>
		/// <param name="apartment">Контейнер</param>
		/// <returns>Возвращаемое значение</returns>
		public static FRBT_TUB_DISP_VISIT_COMPL GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A null apartment uses the global factory. Otherwise the container resolves the key.
			if(apartment == null)
				return (FRBT_TUB_DISP_VISIT_COMPL)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (FRBT_TUB_DISP_VISIT_COMPL)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion static

		#region StepInfo

		/// <summary>
		/// Идентификатор осложнения явки диспансерного наблюдения ФРБТ
		/// </summary>
		public static readonly StepString siaFrbtTubDispVisitComplID = new StepString(aFrbtTubDispVisitComplID);

		/// <summary>
		/// Явка
		/// </summary>
		public static readonly StepString sipFrbtTubDispVisit = new StepString(pFrbtTubDispVisit);

		/// <summary>
		/// Болезнь (её осложнение)
		/// </summary>
		public static readonly StepString sipIllnessComplId = new StepString(pIllnessComplId);

		#endregion StepInfo

	} // FRBT_TUB_DISP_VISIT_COMPL

} // AKUZ.Entities
