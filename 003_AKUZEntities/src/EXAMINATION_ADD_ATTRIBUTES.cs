/*
 * Defines a small persisted record that holds only its own Guid key and a link to an
 * INDIVIDUAL_EXAM_RESULT, with the same constructors, typed accessors, GetInstance factories and
 * StepString paths as the other entities.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using VCLib.Entities;
using VCLib.Expressions;
using PriteTra.Expression;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
namespace AKUZ.Entities
{
	[Serializable]
	public class EXAMINATION_ADD_ATTRIBUTES: AKUZDataObject
	{
		#region Описание.Факты

		public const System.String aExaminationAddAttributesID = "ExaminationAddAttributesID";
		/// <summary>
		/// Key for the IndividualExamResult field in Fields, shared with the property and the
		/// StepString below.
		/// </summary>
		public const System.String pIndividualExamResult = "IndividualExamResult";

		#endregion Описание.Факты

		#region Описание.Описание объекта

		public const System.String ObjectDescription = "Добавленные атрибуты результата";
		/// <summary>
		/// Entity name passed to both GetInstance overloads, equal to the string given to the base
		/// by the public constructor.
		/// </summary>
		public const System.String _Entity = "AKUZ.EXAMINATION_ADD_ATTRIBUTES";

		#endregion Описание.Описание объекта

		#region Описание.Конструктор

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public EXAMINATION_ADD_ATTRIBUTES(): base("AKUZ.EXAMINATION_ADD_ATTRIBUTES") {}

		protected EXAMINATION_ADD_ATTRIBUTES(System.String DataName) : base(DataName)
		{
		}

		protected EXAMINATION_ADD_ATTRIBUTES(IObjectDescription od, Apartment apartment, Object pkValue)
				: base(od, apartment, pkValue)
		{
		}

		protected EXAMINATION_ADD_ATTRIBUTES(SerializationInfo info, StreamingContext context)
				: base(info, context)
		{
		}

		/// <summary>
		/// Returns this concrete class for the given description, apartment and key.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, Object pkValue)
		{
			return new EXAMINATION_ADD_ATTRIBUTES(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new EXAMINATION_ADD_ATTRIBUTES(base.DataName);
		}

		#endregion Описание.Конструктор

		#region Атрибуты
		/// <summary>
		/// Casts the key field to GuidField, so the field stored under this name must be of that
		/// type.
		/// </summary>
		public GuidField ExaminationAddAttributesID
		{
			get { return (GuidField)Fields[aExaminationAddAttributesID]; }
		}
		#endregion Атрибуты

		#region Навигационные свойства
		/// <summary>
		/// Reads and assigns the field's Value, so it returns the linked result itself, and setting
		/// it replaces that link.
		/// </summary>
		public INDIVIDUAL_EXAM_RESULT IndividualExamResult
		{
			get { return (INDIVIDUAL_EXAM_RESULT)Fields[pIndividualExamResult].Value; }
			set { Fields[pIndividualExamResult].Value = value; }
		}
		#endregion Навигационные свойства

		#region GetInstance
		/// <summary>
		/// With no apartment the static BaseObject factory is used, otherwise the apartment's;
		/// isNew is passed through.
		/// </summary>
		public static new EXAMINATION_ADD_ATTRIBUTES GetInstance(
			bool isNew = true
			, Apartment apartment = null)
		{
			if (apartment == null) return (EXAMINATION_ADD_ATTRIBUTES)BaseObject.GetInstance(_Entity, isNew);
			return (EXAMINATION_ADD_ATTRIBUTES)apartment.GetInstance(_Entity, isNew);
		}
		
		/// <summary>
		/// Same dispatch, loading by primary key.
		/// </summary>
		public static new EXAMINATION_ADD_ATTRIBUTES GetInstance(
			Object primaryKey
			, Apartment apartment = null)
		{
			if (apartment == null) return (EXAMINATION_ADD_ATTRIBUTES)BaseObject.GetInstance(_Entity, primaryKey);
			return (EXAMINATION_ADD_ATTRIBUTES)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion GetInstance

		#region Step

		/// <summary>
		/// Step paths for the key and link names.
		/// </summary>
		public static readonly StepString siaExaminationAddAttributesID =
			new StepString("ExaminationAddAttributesID");
		public static readonly StepString sipIndividualExamResult = new StepString("IndividualExamResult");

		#endregion Step
	}
}
