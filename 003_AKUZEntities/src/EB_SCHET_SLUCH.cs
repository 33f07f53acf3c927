/*
 * Declares EB_SCHET_SLUCH, a subtype of SCHET_SLUCH with its own entity name and one Guid-valued
 * field, ExaminationBase. It is the parent of EB_SCHET_SLUCH_16 and EB_SCHET_SLUCH_73. The field
 * is read from the inherited Fields collection under the aExaminationBase key and cast to
 * GuidField. Protected constructors serve the framework, KernelGetObject overrides rebuild this
 * exact type, and static GetInstance overloads go through BaseObject or a given Apartment.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using System.Runtime.Serialization;
using PriteTra.Description;

namespace AKUZ.Entities
{
	[Serializable]
	public class EB_SCHET_SLUCH : SCHET_SLUCH
	{
		#region Строковые константы имен полей

		public const string aExaminationBase = "ExaminationBase";

		#endregion

		#region Строковые константы имен сущностей

		public const string ObjectDescription = "Реестр сведений о мед.осмотре";
		public const string _Entity = "AKUZ.EB_SCHET_SLUCH";

		#endregion

		#region Многообъектные свойства

		#endregion

		#region SIA-свойства

		public static readonly StepString siaExaminationBase = new StepString(aExaminationBase);

		#endregion

		#region Constructors

		public EB_SCHET_SLUCH() : base(_Entity)
		{ }
		/// <summary>
		/// Subtypes pass their own entity names through here, which is how EB_SCHET_SLUCH_16 and
		/// _73 reach SCHET_SLUCH with a name other than this class's _Entity.
		/// </summary>
		protected EB_SCHET_SLUCH(string DataName) : base(DataName)
		{ }

		protected EB_SCHET_SLUCH(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{ }

		protected EB_SCHET_SLUCH(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }

		#endregion

		#region Overrides

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EB_SCHET_SLUCH(od, apartment, pkValue);
		}

		/// <summary>
		/// Subtypes override this too; one that did not would get a plain EB_SCHET_SLUCH carrying
		/// the subtype's DataName.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EB_SCHET_SLUCH(base.DataName);
		}

		#endregion

		#region Методы доступа к полям класса

		public GuidField ExaminationBase
		{
			get
			{
				// Throws InvalidCastException if the entry under ExaminationBase is not a
				// GuidField.
				return (GuidField)Fields[aExaminationBase];
			}

		}

		#endregion

		#region Логика заполнения значений по умолчанию при создании экземпляра

		#endregion



		#region Типизирующие методы

		public static EB_SCHET_SLUCH GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (EB_SCHET_SLUCH)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
				return (EB_SCHET_SLUCH)apartment.GetInstance(_Entity, isNew);
			}
		}

		/// <summary>
		/// A null apartment sends the lookup to BaseObject, otherwise to that apartment.
		/// </summary>
		public static EB_SCHET_SLUCH GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (EB_SCHET_SLUCH)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (EB_SCHET_SLUCH)apartment.GetInstance(_Entity, primaryKey);
			}
		}

		#endregion
	}
}
