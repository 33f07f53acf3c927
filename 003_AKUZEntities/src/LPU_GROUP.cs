/// <summary>
/// <para>Класс 'AKUZ.LPU_GROUP'</para>
/// <para>Группа подконтрольных МО</para>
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
	/// Group of supervised medical organisations. The group's own LpuMain and Branch are kept apart
	/// from its members, which sit in LpuGroupLinks.
	/// </summary>
	[Serializable]
	public class LPU_GROUP : AKUZDataObject
	{
		#region Поля класса

		public const string aLpuGroupID = "LpuGroupID"; // Идентификатор группы МО
		/// <summary>
		/// Codes start at 0 here (МИАЦ), unlike the INSURER choice codes, which start at 1; see
		/// _LpuGroupType.
		/// </summary>
		public const string chLpuGroupType = "LpuGroupType"; // Тип группы МО
		public const string pLpuMain = "LpuMain"; // ЛПУ
		public const string pBranch = "Branch"; // Подразделение
		/// <summary>
		/// Membership is a child list rather than a reference on the group, so one group can hold
		/// any number of LPUs.
		/// </summary>
		public const string cLpuGroupLinks = "LpuGroupLinks"; // Состав группы

		#endregion

		#region Описание Entity-класса

		/// <summary>
		/// Описание Entity-класса (необходимо для GetInstance())
		/// </summary>
		public const string ObjectDescription = "Группа подконтрольных МО";

		/// <summary>
		/// Внутреннее имя Entity-класса (необходимо для GetInstance())
		/// </summary>
		public const string _Entity = "AKUZ.LPU_GROUP";
		
		#endregion

		#region Создание

		public LPU_GROUP() : base(_Entity) { }
		protected LPU_GROUP(string DataName) : base(DataName) { }
		protected LPU_GROUP(IObjectDescription od, Apartment apartment, Object pkValue): base(od, apartment, pkValue) { }
		protected LPU_GROUP(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context) { }

		/// <summary>
		/// Keeps objects built by the base as LPU_GROUP, which the casts in GetInstance require.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new LPU_GROUP(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new LPU_GROUP(DataName);
		}

		#endregion

		#region Свойства

		/// <summary>
		/// Идентификатор группы МО [aLpuGroupID 'LpuGroupID']
		/// </summary>
		public GuidField LpuGroupID { get { return (GuidField)Fields[aLpuGroupID]; } }

		/// <summary>
		/// Тип группы МО [chLpuGroupType 'LpuGroupType']
		/// </summary>
		public ChoiceField LpuGroupType { get { return (ChoiceField)Fields[chLpuGroupType]; } }

		/// <summary>
		/// ЛПУ [pLpuMain 'LpuMain']
		/// </summary>
		public LPU_MAIN LpuMain { get { return (LPU_MAIN)Fields[pLpuMain].Value; } set { Fields[pLpuMain].Value = value; } }

		/// <summary>
		/// Подразделение [pBranch 'Branch']
		/// </summary>
		public BRANCH Branch { get { return (BRANCH)Fields[pBranch].Value; } set { Fields[pBranch].Value = value; } }

		/// <summary>
		/// Состав группы [cLpuGroupLinks 'LpuGroupLinks']
		/// </summary>
		public ChildList LpuGroupLinks { get { return (ChildList)Fields[cLpuGroupLinks]; } }

		#endregion

		#region Статические методы

		/// <summary>
		/// Получить экземпляр LPU_GROUP через PriteTra.Common.BaseObject.GetInstance(...).
		/// </summary>
		/// <param name="isNew">Определяет, создается ли новый объект (true), или получается существующий из БД (false).</param>
		/// <returns>Экземпляр объекта</returns>
		public static LPU_GROUP GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no arguments this overload is chosen and a new group is created; a null
			// apartment means the global BaseObject.GetInstance.
			if (apartment == null)
			{
			return (LPU_GROUP)PriteTra.Common.BaseObject.GetInstance(LPU_GROUP._Entity, isNew);
			}
			else
			{
			return (LPU_GROUP)apartment.GetInstance(LPU_GROUP._Entity, isNew);
			}
		}

		/// <summary>
		/// Получить экземпляр LPU_GROUP через PriteTra.Common.BaseObject.GetInstance(...).
		/// </summary>
		/// <param name="primaryKey">Первичный ключ для существующего объекта</param>
		/// <returns>Экземпляр объекта</returns>
		public static LPU_GROUP GetInstance(Object primaryKey, Apartment apartment = null)
		{
			// The key is the LpuGroupID Guid; a bool argument would go to the isNew overload
			// instead.
			if (apartment == null)
			{
			return (LPU_GROUP)PriteTra.Common.BaseObject.GetInstance(LPU_GROUP._Entity, primaryKey);
			}
			else
			{
			return (LPU_GROUP)apartment.GetInstance(LPU_GROUP._Entity, primaryKey);
			}
		}

		#endregion

		#region Статические переменные для GetFilter()

			/// <summary>
			/// Each name must hold the value of the matching field-name constant above.
			/// </summary>
			public static readonly StepString siaLpuGroupID = new StepString("LpuGroupID");
			public static readonly StepString sichLpuGroupType = new StepString("LpuGroupType");
			public static readonly StepString sipLpuMain = new StepString("LpuMain");
			public static readonly StepString sipBranch = new StepString("Branch");
			public static readonly StepString sicLpuGroupLinks = new StepString("LpuGroupLinks");

		#endregion

		#region Перечисления ChoiceField-ов

		/// <summary>
		/// Значения поля LpuGroupType (Тип группы МО)
		/// </summary>
		public static class _LpuGroupType
		{
			/// <summary>
			/// МИАЦ
			/// </summary>
			public const int _0 = 0;
			/// <summary>
			/// Медорг-терсфонд
			/// </summary>
			public const int _1 = 1;
		}

		#endregion

	}
}
