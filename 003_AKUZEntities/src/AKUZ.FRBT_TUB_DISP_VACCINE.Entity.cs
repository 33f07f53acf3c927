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
	/// Запись о вакцинации в сведениях о диспансерном наблюдении ФРБТ
	/// </summary>
	[Serializable]
	public class FRBT_TUB_DISP_VACCINE : AKUZDataObject
	{
		/// <summary>
		/// Идентификатор записи дисп.наблюдения ФРБТ
		/// </summary>
		public const string aFrbtTubDispVaccineID = "FrbtTubDispVaccineID";

		/// <summary>
		/// Дата вакцинации
		/// </summary>
		public const string aVaccineDate = "VaccineDate";

		/// <summary>
		/// Размер рубчика (мм)
		/// </summary>
		public const string aRibSize = "RibSize";

		/// <summary>
		/// (ОГРН) МО, создавший регистр
		/// </summary>
		public const string aCreatorMoOid = "CreatorMoOid";

		/// <summary>
		/// Запись дисп.наблюдения ФРБТ
		/// </summary>
		public const string pFrbtTubDisp = "FrbtTubDisp";

		/// <summary>
		/// МО регистрации события
		/// </summary>
		public const string pCreatorMoOidAsMdr308 = "CreatorMoOidAsMdr308";

		/// <summary>
		/// Осложнения БЦЖ в записи о вакцинации
		/// </summary>
		public const string cFrbtTubDispVaccineBcgCompls = "FrbtTubDispVaccineBcgCompls";

		/// <summary>
		/// Описание прикладного объекта
		/// </summary>
		public const string ObjectDescription = @"Запись о вакцинации в сведениях о диспансерном наблюдении ФРБТ";

		/// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.FRBT_TUB_DISP_VACCINE";

		/// <summary>
		/// Конструктор
		/// </summary>
		public FRBT_TUB_DISP_VACCINE() : base(_Entity) { }

		/// <param name="DataName">Имя сущности</param>
		protected FRBT_TUB_DISP_VACCINE(string DataName) : base(DataName) { }

		/// <param name="od">Описание формы объекта</param>
		/// <param name="apartment">Контейнер</param>
		/// <param name="pkValue">Значение ключевого поля</param>
		protected FRBT_TUB_DISP_VACCINE(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <param name="info">Информация о сериализации</param>
		/// <param name="context">Контекст сериализации</param>
		protected FRBT_TUB_DISP_VACCINE(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <param name="od">Описание формы объекта</param>
		/// <param name="apartment">Контейнер</param>
		/// <param name="pkValue">Значение ключевого поля</param>
		/// <returns>Возвращаемое значение</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Returns this exact type so the casts on the GetInstance paths succeed for
			// framework-created vaccination records.
			return new FRBT_TUB_DISP_VACCINE(od, apartment, pkValue);
		}

		/// <returns>Возвращаемое значение</returns>
		protected override BaseObject KernelGetObject()
		{
			// Uses the runtime DataName, not the _Entity constant, so a record created under
			// another name keeps it.
			return new FRBT_TUB_DISP_VACCINE(DataName);
		}

		#region Поля

		/// <summary>
		/// Идентификатор записи дисп.наблюдения ФРБТ
		/// </summary>
		public GuidField FrbtTubDispVaccineID
		{
			get
			{
				return (GuidField)this.Fields[aFrbtTubDispVaccineID];
			}
		}

		/// <summary>
		/// Дата вакцинации
		/// </summary>
		public DateTimeField VaccineDate
		{
			get
			{
				return (DateTimeField)this.Fields[aVaccineDate];
			}
		}

		/// <summary>
		/// Размер рубчика (мм)
		/// </summary>
		public IntField RibSize
		{
			get
			{
				// Scar size in whole millimetres, since an IntField cannot hold fractions.
				return (IntField)this.Fields[aRibSize];
			}
		}

		/// <summary>
		/// (ОГРН) МО, создавший регистр
		/// </summary>
		public StringField CreatorMoOid
		{
			get
			{
				// String code of the creating organization. It is kept separately from the
				// CreatorMoOidAsMdr308 reference and not synchronised by these accessors.
				return (StringField)this.Fields[aCreatorMoOid];
			}
		}

		#endregion Поля

		#region Указатели

		/// <summary>
		/// Запись дисп.наблюдения ФРБТ
		/// </summary>
		public FRBT_TUB_DISP FrbtTubDisp
		{
			get
			{
				// Null if this vaccination is not attached to a dispensary record. Casting null
				// does not throw.
				return (FRBT_TUB_DISP)this.Fields[pFrbtTubDisp].Value;
			}
			set
			{
				this.Fields[pFrbtTubDisp].Value = value;
			}
		}

		/// <summary>
		/// МО регистрации события
		/// </summary>
		public EHR_RUS_MDR308 CreatorMoOidAsMdr308
		{
			get
			{
				// Null when unset. Reading it never falls back to the CreatorMoOid string.
				return (EHR_RUS_MDR308)this.Fields[pCreatorMoOidAsMdr308].Value;
			}
			set
			{
				// Stores the reference as passed. Clearing it with null does not touch
				// CreatorMoOid.
				this.Fields[pCreatorMoOidAsMdr308].Value = value;
			}
		}

		#endregion Указатели

		#region Дочерние объекты

		/// <summary>
		/// Осложнения БЦЖ в записи о вакцинации
		/// </summary>
		public ChildList FrbtTubDispVaccineBcgCompls
		{
			get
			{
				// Complications in this list point back through
				// FRBT_TUB_DISP_VACCINE_BCG_COMPL.FrbtTubDispVaccine.
				return (ChildList)this.Fields[cFrbtTubDispVaccineBcgCompls];
			}
		}

		#endregion Дочерние объекты

		#region static

		/// <param name="isNew">Признак создания новой записи (true) или удаления существующей записи (false)</param>
		/// <param name="apartment">Контейнер</param>
		/// <returns>Возвращаемое значение</returns>
		public static FRBT_TUB_DISP_VACCINE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With an apartment the container creates the record. Without one the global
			// BaseObject factory does.
			if(apartment == null)
				return (FRBT_TUB_DISP_VACCINE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (FRBT_TUB_DISP_VACCINE)apartment.GetInstance(_Entity, isNew);
		}

		/// <param name="primaryKey">Значение ключа</param>
		/// <param name="apartment">Контейнер</param>
		/// <returns>Возвращаемое значение</returns>
		public static FRBT_TUB_DISP_VACCINE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// A key of type bool binds to the isNew overload, so wrap it as object to look it up
			// by key.
			if(apartment == null)
				return (FRBT_TUB_DISP_VACCINE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (FRBT_TUB_DISP_VACCINE)apartment.GetInstance(_Entity, primaryKey);
		}

		#endregion static

		#region StepInfo

		/// <summary>
		/// Идентификатор записи дисп.наблюдения ФРБТ
		/// </summary>
		public static readonly StepString siaFrbtTubDispVaccineID = new StepString(aFrbtTubDispVaccineID);

		/// <summary>
		/// Дата вакцинации
		/// </summary>
		public static readonly StepString siaVaccineDate = new StepString(aVaccineDate);

		/// <summary>
		/// Размер рубчика (мм)
		/// </summary>
		public static readonly StepString siaRibSize = new StepString(aRibSize);

		/// <summary>
		/// (ОГРН) МО, создавший регистр
		/// </summary>
		public static readonly StepString siaCreatorMoOid = new StepString(aCreatorMoOid);

		/// <summary>
		/// Запись дисп.наблюдения ФРБТ
		/// </summary>
		public static readonly StepString sipFrbtTubDisp = new StepString(pFrbtTubDisp);

		/// <summary>
		/// МО регистрации события
		/// </summary>
		public static readonly StepString sipCreatorMoOidAsMdr308 = new StepString(pCreatorMoOidAsMdr308);

		/// <summary>
		/// Осложнения БЦЖ в записи о вакцинации
		/// </summary>
		public static readonly StepString sicFrbtTubDispVaccineBcgCompls = new StepString(cFrbtTubDispVaccineBcgCompls);

		#endregion StepInfo

	} // FRBT_TUB_DISP_VACCINE

} // AKUZ.Entities
