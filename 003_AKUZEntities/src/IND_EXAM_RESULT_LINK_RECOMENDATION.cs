using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra;

namespace AKUZ.Entities
{
	/// <summary>
	/// Сущность "Рекомендации работнику"
	/// </summary>
	[Serializable]
	public class IND_EXAM_RESULT_LINK_RECOMENDATION : LINK_DICTIONARY
	{
		

		/// <summary>Константа для идентификатора свойства "Выявлены наршения"</summary>
		public const string pIndExamResultLinker = "IndExamResultLinker";

		/// <summary>Описание сущности "Рекомендации работнику"</summary>
		public const string ObjectDescription = "Рекомендации работнику";
		/// <summary>Внутренее имя сущности "Рекомендации работнику"</summary>
		public const string _Entity = "AKUZ.IND_EXAM_RESULT_LINK_RECOMENDATION";

		/// <summary>Конструктор сущности "Рекомендации работнику"</summary>
		public IND_EXAM_RESULT_LINK_RECOMENDATION() : base(_Entity) {}
		/// <summary>Конструктор сущности "Рекомендации работнику"</summary>
		protected IND_EXAM_RESULT_LINK_RECOMENDATION(string DataName) : base(DataName) {}
		/// <summary>Конструктор сущности "Рекомендации работнику"</summary>
		protected IND_EXAM_RESULT_LINK_RECOMENDATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
		/// <summary>Конструктор сущности "Рекомендации работнику"</summary>
		protected IND_EXAM_RESULT_LINK_RECOMENDATION(SerializationInfo info, StreamingContext context) : base(info, context) {}

		/// <summary>Создать нестроковый первичный ключ</summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// This override is needed even though LINK_DICTIONARY has its own. Without it, the
			// inherited factory would build a plain LINK_DICTIONARY, and casts to this type would
			// fail.
			return new IND_EXAM_RESULT_LINK_RECOMENDATION(od, apartment, pkValue);
		}


		/// <summary>Создать объект сущности "Рекомендации работнику"</summary>
		protected override BaseObject KernelGetObject()
		{
			// The parameterless factory needs its own override for the same reason.
			return new IND_EXAM_RESULT_LINK_RECOMENDATION(DataName);
		}
		#region Properties

		/// <summary>Идентификатор свойства "Выявлены наршения"</summary>
		public static readonly StepString sipIndExamResultLinker = new StepString("IndExamResultLinker");
		/// <summary>Выявлены наршения свойства "Выявлены наршения"</summary>
		public IND_EXAM_RESULT_LINKER IndExamResultLinker
		{
			get
			{
				// This is the back reference to the owning record. That record's CalcRecomendation
				// reads RecomendationText, inherited from LINK_DICTIONARY, from each of its
				// recommendations.
				return (IND_EXAM_RESULT_LINKER)this.Fields[IND_EXAM_RESULT_LINK_RECOMENDATION.pIndExamResultLinker].Value;
			}
			set
			{
				this.Fields[IND_EXAM_RESULT_LINK_RECOMENDATION.pIndExamResultLinker].Value = value;
			}
		}


		#endregion Properties

		#region Methods

		/// <summary>Получить объект сущности "Рекомендации работнику"</summary>
		/// <param name="isNew">Признак создания нового объекта</param>
		/// <param name="apartment">Квартира. Если не задана, то используется квартира приложения.</param>
		public static IND_EXAM_RESULT_LINK_RECOMENDATION GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				// _Entity here is this class's constant, which hides the one in LINK_DICTIONARY.
				// The object is therefore created for this entity, not the base one.
				return (IND_EXAM_RESULT_LINK_RECOMENDATION)GetInstance(_Entity, isNew);
			}
			else
			{
				return (IND_EXAM_RESULT_LINK_RECOMENDATION)apartment.GetInstance(_Entity, isNew);
			}
		}
		/// <summary>Получить объект сущности "Рекомендации работнику"</summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Квартира. Если не задана, то используется квартира приложения.</param>
		public static IND_EXAM_RESULT_LINK_RECOMENDATION GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (IND_EXAM_RESULT_LINK_RECOMENDATION)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (IND_EXAM_RESULT_LINK_RECOMENDATION)apartment.GetInstance(_Entity, primaryKey);
			}
		}


		#endregion Methods
	}
}
