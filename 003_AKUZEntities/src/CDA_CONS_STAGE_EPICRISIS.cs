using System;
using System.ComponentModel;
using System.Runtime.Serialization;

using PriteTra.Attributes;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using FIAS.Entities;
using EHR.Entities;
using OBSC.Entities;
using VMP.Entities;
using PHARM.Entities;
using STOR.Entities;
using VCLib.Entities;
using SELSARIA.Entities;
using VCLib.Common;
using AKUZ.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Класс сущности "Консультации"
	/// </summary>
	[Serializable]
	public class CDA_CONS_STAGE_EPICRISIS : AKUZDataObject
	{
		/// <summary>
		/// This entity names its fields Conclusion and Post, where CDA_CONSULT_STATE_SECRET uses
		/// ConsConclusion and SpecialistInfo. Keys and paths from one class therefore do not
		/// resolve on the other.
		/// </summary>
		public const string aCdaConsStageEpicrisisID = "CdaConsStageEpicrisisID";		// Идентификатор сведений о консультациях и решениях по ним (Guid)
		public const string aConsDateTime = "ConsDateTime";		// Дата и время проведения консультации (DateTime)
		public const string aRefMisDoc = "RefMisDoc";		// Ссылка на взаимодействующую МИС (String)
		public const string aRefMisDocExt = "RefMisDocExt";		// Входящий номер направления (String)
		public const string aConclusion = "Conclusion";		// Заключение (String)
		/// <summary>
		/// These three p constants are references, read and written through Value. The a constants
		/// above return field objects instead.
		/// </summary>
		public const string pCdaResconsStageEpicrisis = "CdaResconsStageEpicrisis";		// Консультации с заключением (CDA_RESCONS_STAGE_EPICRISIS)
		public const string pPost = "Post";		// Врач-специалист (POST)
		public const string pCdaSectionProcPreopEpicris = "CdaSectionProcPreopEpicris";		// Паспорт документа (CDA_SECTION_PROC_PREOP_EPICRIS)

		public const string ObjectDescription = "Консультации"; // Описание сущности из репозитория (Текст)
		public const string _Entity = "AKUZ.CDA_CONS_STAGE_EPICRISIS";	// Наименование сущности

		/// <summary>
		/// This literal must stay equal to _Entity, which GetInstance uses to look up the entity.
		/// </summary>
		public CDA_CONS_STAGE_EPICRISIS() : base("AKUZ.CDA_CONS_STAGE_EPICRISIS") {}
		protected CDA_CONS_STAGE_EPICRISIS(string DataName) : base(DataName) { }
		protected CDA_CONS_STAGE_EPICRISIS(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue) : base(od, apartment, pkValue) {}
		protected CDA_CONS_STAGE_EPICRISIS(SerializationInfo info, StreamingContext context) : base(info, context) { }

		#region .GetInstance(...)
		/// <summary>
		/// Создание экземпляра класса CDA_CONS_STAGE_EPICRISIS
		/// </summary>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
		{
			// The factory returns this class so that the casts in GetInstance hold.
			return new CDA_CONS_STAGE_EPICRISIS(od, apartment, pkValue);
		}
		/// <summary>
		/// Создание экземпляра класса CDA_CONS_STAGE_EPICRISIS
		/// </summary>
		/// <returns></returns>
		protected override PriteTra.Common.BaseObject KernelGetObject()
		{
			return new CDA_CONS_STAGE_EPICRISIS(DataName);
		}
		#endregion

		#region Описание свойств сущности
		/// <summary>
		/// Описание атрибута "Идентификатор сведений о консультациях и решениях по ним" (Guid)
		/// </summary>
		public GuidField CdaConsStageEpicrisisID
		{
			get { return (GuidField)Fields[aCdaConsStageEpicrisisID]; }
		}
		/// <summary>
		/// Описание атрибута "Дата и время проведения консультации" (DateTime)
		/// </summary>
		public DateTimeField ConsDateTime
		{
			get { return (DateTimeField)Fields[aConsDateTime]; }
		}
		/// <summary>
		/// Описание атрибута "Ссылка на взаимодействующую МИС" (String)
		/// </summary>
		public StringField RefMisDoc
		{
			get { return (StringField)Fields[aRefMisDoc]; }
		}
		/// <summary>
		/// Описание атрибута "Входящий номер направления" (String)
		/// </summary>
		public StringField RefMisDocExt
		{
			get { return (StringField)Fields[aRefMisDocExt]; }
		}
		/// <summary>
		/// Описание атрибута "Заключение" (String)
		/// </summary>
		public StringField Conclusion
		{
			get { return (StringField)Fields[aConclusion]; }
		}
		/// <summary>
		/// Описание атрибута "Консультации с заключением" (CDA_RESCONS_STAGE_EPICRISIS)
		/// </summary>
		public CDA_RESCONS_STAGE_EPICRISIS CdaResconsStageEpicrisis
		{
			// Reads yield null while no consultation result is linked.
			get { return (CDA_RESCONS_STAGE_EPICRISIS)Fields[pCdaResconsStageEpicrisis].Value; }
			set { Fields[pCdaResconsStageEpicrisis].Value = value; }
		}
		/// <summary>
		/// Описание атрибута "Врач-специалист" (POST)
		/// </summary>
		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		/// <summary>
		/// Описание атрибута "Паспорт документа" (CDA_SECTION_PROC_PREOP_EPICRIS)
		/// </summary>
		public CDA_SECTION_PROC_PREOP_EPICRIS CdaSectionProcPreopEpicris
		{
			// The cast fails at run time if the stored object is not a
			// CDA_SECTION_PROC_PREOP_EPICRIS.
			get { return (CDA_SECTION_PROC_PREOP_EPICRIS)Fields[pCdaSectionProcPreopEpicris].Value; }
			set { Fields[pCdaSectionProcPreopEpicris].Value = value; }
		}
		#endregion

		#region Статические методы класса
		/// <summary>
		/// Создание нового экземпляра объекта CDA_CONS_STAGE_EPICRISIS
		/// </summary>
		/// <param name="isNew">Закрасить ли все поля объекта для грида</param>
		/// <param name="apartment">Сущность Квартира</param>
		/// <returns>Новый пустой экземпляр объекта CDA_CONS_STAGE_EPICRISIS</returns>
		public static CDA_CONS_STAGE_EPICRISIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the class-level lookup runs; otherwise the instance comes from
			// that apartment.
			if (apartment == null)
				return (CDA_CONS_STAGE_EPICRISIS)CDA_CONS_STAGE_EPICRISIS.GetInstance(_Entity, isNew);
			else
				return (CDA_CONS_STAGE_EPICRISIS)apartment.GetInstance(_Entity, isNew);
		}
		/// <summary>
		/// Найти на сервере объект с таким PrimaryKey
		/// </summary>
		/// <param name="primaryKey">Значение ключа объекта</param>
		/// <param name="apartment">Сущность Квартира</param>
		/// <returns>Объект CDA_CONS_STAGE_EPICRISIS</returns>
		public static CDA_CONS_STAGE_EPICRISIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Passing a bool selects the isNew overload rather than this one, so primary keys must
			// not be typed as bool.
			if (apartment == null)
				return (CDA_CONS_STAGE_EPICRISIS)CDA_CONS_STAGE_EPICRISIS.GetInstance(_Entity, primaryKey);
			else
				return (CDA_CONS_STAGE_EPICRISIS)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Строковые поля для выражение
		/// <summary>
		/// These strings must match the attribute constants letter for letter, because expression
		/// paths address attributes by this text.
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaCdaConsStageEpicrisisID = new PriteTra.Expression.StepString("CdaConsStageEpicrisisID");
		public static readonly PriteTra.Expression.StepString siaConsDateTime = new PriteTra.Expression.StepString("ConsDateTime");
		public static readonly PriteTra.Expression.StepString siaRefMisDoc = new PriteTra.Expression.StepString("RefMisDoc");
		public static readonly PriteTra.Expression.StepString siaRefMisDocExt = new PriteTra.Expression.StepString("RefMisDocExt");
		public static readonly PriteTra.Expression.StepString siaConclusion = new PriteTra.Expression.StepString("Conclusion");
		public static readonly PriteTra.Expression.StepString sipCdaResconsStageEpicrisis = new PriteTra.Expression.StepString("CdaResconsStageEpicrisis");
		public static readonly PriteTra.Expression.StepString sipPost = new PriteTra.Expression.StepString("Post");
		public static readonly PriteTra.Expression.StepString sipCdaSectionProcPreopEpicris = new PriteTra.Expression.StepString("CdaSectionProcPreopEpicris");
		#endregion

	}
}
