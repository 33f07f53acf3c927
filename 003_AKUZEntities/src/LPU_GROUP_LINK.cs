/// <summary>
/// <para>Класс 'AKUZ.LPU_GROUP_LINK'</para>
/// <para>Связь ресурсов с группами ресурсов</para>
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
	/// Membership row pairing one LPU with one group. Adding or dropping a member means creating or
	/// removing such a row, not changing the LPU or the group.
	/// </summary>
	[Serializable]
	public class LPU_GROUP_LINK : AKUZDataObject
	{
		#region Поля класса

		/// <summary>
		/// The row's own Guid key, separate from the keys of the LPU and group it joins;
		/// GetInstance(primaryKey) expects this one.
		/// </summary>
		public const string aLpuGroupLinkID = "LpuGroupLinkID"; // Идентификатор связи
		/// <summary>
		/// Both ends are settable, so a member can be moved to another group by reassigning
		/// LpuGroup on the existing row.
		/// </summary>
		public const string pLpuMain = "LpuMain"; // ЛПУ
		public const string pLpuGroup = "LpuGroup"; // Группа МО

		#endregion

		#region Описание Entity-класса

		/// <summary>
		/// Описание Entity-класса (необходимо для GetInstance())
		/// </summary>
		public const string ObjectDescription = "Связь ресурсов с группами ресурсов";

		/// <summary>
		/// Внутреннее имя Entity-класса (необходимо для GetInstance())
		/// </summary>
		public const string _Entity = "AKUZ.LPU_GROUP_LINK";
		
		#endregion

		#region Создание

		public LPU_GROUP_LINK() : base(_Entity) { }
		protected LPU_GROUP_LINK(string DataName) : base(DataName) { }
		protected LPU_GROUP_LINK(IObjectDescription od, Apartment apartment, Object pkValue): base(od, apartment, pkValue) { }
		protected LPU_GROUP_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context): base(info, context) { }

		/// <summary>
		/// Keeps objects built by the base as LPU_GROUP_LINK, which the casts in GetInstance
		/// require.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new LPU_GROUP_LINK(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new LPU_GROUP_LINK(DataName);
		}

		#endregion

		#region Свойства

		/// <summary>
		/// Идентификатор связи [aLpuGroupLinkID 'LpuGroupLinkID']
		/// </summary>
		public GuidField LpuGroupLinkID { get { return (GuidField)Fields[aLpuGroupLinkID]; } }

		/// <summary>
		/// ЛПУ [pLpuMain 'LpuMain']
		/// </summary>
		public LPU_MAIN LpuMain { get { return (LPU_MAIN)Fields[pLpuMain].Value; } set { Fields[pLpuMain].Value = value; } }

		/// <summary>
		/// Группа МО [pLpuGroup 'LpuGroup']
		/// </summary>
		public LPU_GROUP LpuGroup { get { return (LPU_GROUP)Fields[pLpuGroup].Value; } set { Fields[pLpuGroup].Value = value; } }

		#endregion

		#region Статические методы

		/// <summary>
		/// Получить экземпляр LPU_GROUP_LINK через PriteTra.Common.BaseObject.GetInstance(...).
		/// </summary>
		/// <param name="isNew">Определяет, создается ли новый объект (true), или получается существующий из БД (false).</param>
		/// <returns>Экземпляр объекта</returns>
		public static LPU_GROUP_LINK GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no arguments this overload is chosen; a null apartment means the global
			// BaseObject.GetInstance.
			if (apartment == null)
			{
			return (LPU_GROUP_LINK)PriteTra.Common.BaseObject.GetInstance(LPU_GROUP_LINK._Entity, isNew);
			}
			else
			{
			return (LPU_GROUP_LINK)apartment.GetInstance(LPU_GROUP_LINK._Entity, isNew);
			}
		}

		/// <summary>
		/// Получить экземпляр LPU_GROUP_LINK через PriteTra.Common.BaseObject.GetInstance(...).
		/// </summary>
		/// <param name="primaryKey">Первичный ключ для существующего объекта</param>
		/// <returns>Экземпляр объекта</returns>
		public static LPU_GROUP_LINK GetInstance(Object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
			return (LPU_GROUP_LINK)PriteTra.Common.BaseObject.GetInstance(LPU_GROUP_LINK._Entity, primaryKey);
			}
			else
			{
			return (LPU_GROUP_LINK)apartment.GetInstance(LPU_GROUP_LINK._Entity, primaryKey);
			}
		}

		#endregion

		#region Статические переменные для GetFilter()

			/// <summary>
			/// Each name must hold the value of the matching field-name constant above.
			/// </summary>
			public static readonly StepString siaLpuGroupLinkID = new StepString("LpuGroupLinkID");
			public static readonly StepString sipLpuMain = new StepString("LpuMain");
			public static readonly StepString sipLpuGroup = new StepString("LpuGroup");

		#endregion

	}
}
