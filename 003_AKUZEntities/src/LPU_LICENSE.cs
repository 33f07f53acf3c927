/// <summary>
/// <para>Класс 'AKUZ.LPU_LICENSE'</para>
/// <para>Лицензия на право оказания мед.помощи</para>
/// </summary>

using System;
using PriteTra;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

using STOR.Entities;
using FIAS.Entities;
using EHR.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;
using OBSC.Entities;
using AKUZ.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Licence to provide medical care. The reference to its LPU sits on the licence, so one LPU
	/// can have several licence rows.
	/// </summary>
	[Serializable]
	public class LPU_LICENSE : AKUZDataObject
	{
		#region Поля класса

		/// <summary>
		/// Guid key of the licence itself; Seria and Number are not the key and are not checked
		/// here for repeats.
		/// </summary>
		public const string aLpuLicenseID = "LpuLicenseID"; // Ключ
		/// <summary>
		/// Series and number are text, so leading zeros and letters are kept as entered.
		/// </summary>
		public const string aSeria = "Seria"; // Серия
		public const string aNumber = "Number"; // Номер
		/// <summary>
		/// CreateDate and OpenDate share the label "Дата регистрации лицензии" but are separate
		/// fields; neither is set from the other here.
		/// </summary>
		public const string aCreateDate = "CreateDate"; // Дата регистрации лицензии
		public const string aOpenDate = "OpenDate"; // Дата регистрации лицензии
		public const string aEndDate = "EndDate"; // Дата окончания действия
		/// <summary>
		/// Free text, not a reference, so the same issuing body may be written differently on
		/// different licences.
		/// </summary>
		public const string aLicensor = "Licensor"; // Наименование выдавшего лицензию органа
		/// <summary>
		/// ReregistrationDate and ReregistrationBase describe one reissue together; each is a
		/// single field, so a row holds only one reissue.
		/// </summary>
		public const string aReregistrationDate = "ReregistrationDate"; // Дата переоформления лицензии
		public const string aReregistrationBase = "ReregistrationBase"; // Основание переоформления лицензии
		public const string pLpuMain = "LpuMain"; // ЛПУ

		#endregion

		#region Описание Entity-класса

		/// <summary>
		/// Описание Entity-класса (необходимо для GetInstance())
		/// </summary>
		public const string ObjectDescription = "Лицензия на право оказания мед.помощи";

		/// <summary>
		/// Внутреннее имя Entity-класса (необходимо для GetInstance())
		/// </summary>
		public const string _Entity = "AKUZ.LPU_LICENSE";
		
		#endregion

		#region Создание

		public LPU_LICENSE() : base(_Entity) { }
		protected LPU_LICENSE(string DataName) : base(DataName) { }
		protected LPU_LICENSE(IObjectDescription od, Apartment apartment, Object pkValue): base(od, apartment, pkValue) { }
		/// <summary>
		/// Deserialization constructor called by the formatter; without it, saved licences cannot
		/// be read back.
		/// </summary>
		protected LPU_LICENSE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context) { }

		/// <summary>
		/// Keeps objects built by the base as LPU_LICENSE, which the casts in GetInstance require.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new LPU_LICENSE(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new LPU_LICENSE(DataName);
		}

		#endregion

		#region Свойства

		/// <summary>
		/// Ключ [aLpuLicenseID 'LpuLicenseID']
		/// </summary>
		public GuidField LpuLicenseID { get { return (GuidField)Fields[aLpuLicenseID]; } }

		/// <summary>
		/// Серия [aSeria 'Seria']
		/// </summary>
		public StringField Seria { get { return (StringField)Fields[aSeria]; } }

		/// <summary>
		/// Номер [aNumber 'Number']
		/// </summary>
		public StringField Number { get { return (StringField)Fields[aNumber]; } }

		/// <summary>
		/// Дата регистрации лицензии [aCreateDate 'CreateDate']
		/// </summary>
		public DateTimeField CreateDate { get { return (DateTimeField)Fields[aCreateDate]; } }

		/// <summary>
		/// Дата регистрации лицензии [aOpenDate 'OpenDate']
		/// </summary>
		public DateTimeField OpenDate { get { return (DateTimeField)Fields[aOpenDate]; } }

		/// <summary>
		/// Дата окончания действия [aEndDate 'EndDate']
		/// </summary>
		public DateTimeField EndDate { get { return (DateTimeField)Fields[aEndDate]; } }

		/// <summary>
		/// Наименование выдавшего лицензию органа [aLicensor 'Licensor']
		/// </summary>
		public StringField Licensor { get { return (StringField)Fields[aLicensor]; } }

		/// <summary>
		/// Дата переоформления лицензии [aReregistrationDate 'ReregistrationDate']
		/// </summary>
		public DateTimeField ReregistrationDate { get { return (DateTimeField)Fields[aReregistrationDate]; } }

		/// <summary>
		/// Основание переоформления лицензии [aReregistrationBase 'ReregistrationBase']
		/// </summary>
		public StringField ReregistrationBase { get { return (StringField)Fields[aReregistrationBase]; } }

		/// <summary>
		/// ЛПУ [pLpuMain 'LpuMain']
		/// </summary>
		public LPU_MAIN LpuMain { get { return (LPU_MAIN)Fields[pLpuMain].Value; } set { Fields[pLpuMain].Value = value; } }

		#endregion

		#region Статические методы

		/// <summary>
		/// Получить экземпляр LPU_LICENSE через PriteTra.Common.BaseObject.GetInstance(...).
		/// </summary>
		/// <param name="isNew">Определяет, создается ли новый объект (true), или получается существующий из БД (false).</param>
		/// <returns>Экземпляр объекта</returns>
		public static LPU_LICENSE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A call with no arguments lands here and creates a new licence; a null apartment
			// means the global BaseObject.GetInstance.
			if (apartment == null)
			{
			return (LPU_LICENSE)PriteTra.Common.BaseObject.GetInstance(LPU_LICENSE._Entity, isNew);
			}
			else
			{
			return (LPU_LICENSE)apartment.GetInstance(LPU_LICENSE._Entity, isNew);
			}
		}

		/// <summary>
		/// Получить экземпляр LPU_LICENSE через PriteTra.Common.BaseObject.GetInstance(...).
		/// </summary>
		/// <param name="primaryKey">Первичный ключ для существующего объекта</param>
		/// <returns>Экземпляр объекта</returns>
		public static LPU_LICENSE GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
			return (LPU_LICENSE)PriteTra.Common.BaseObject.GetInstance(LPU_LICENSE._Entity, primaryKey);
			}
			else
			{
			return (LPU_LICENSE)apartment.GetInstance(LPU_LICENSE._Entity, primaryKey);
			}
		}

		#endregion

		#region Статические переменные для GetFilter()

			/// <summary>
			/// Each name must hold the value of the matching field-name constant above.
			/// </summary>
			public static readonly StepString siaLpuLicenseID = new StepString("LpuLicenseID");
			public static readonly StepString siaSeria = new StepString("Seria");
			public static readonly StepString siaNumber = new StepString("Number");
			public static readonly StepString siaCreateDate = new StepString("CreateDate");
			public static readonly StepString siaOpenDate = new StepString("OpenDate");
			public static readonly StepString siaEndDate = new StepString("EndDate");
			public static readonly StepString siaLicensor = new StepString("Licensor");
			public static readonly StepString siaReregistrationDate = new StepString("ReregistrationDate");
			public static readonly StepString siaReregistrationBase = new StepString("ReregistrationBase");
			public static readonly StepString sipLpuMain = new StepString("LpuMain");

		#endregion

	}
}
