/*
 * Gives typed access to the "AKUZ.CHANGE_DIAGNOSIS_EVENT" entity. It is built on
 * DIVISION_SIGNIFICANT_EVENTS rather than directly on AKUZDataObject, so it keeps the base event
 * fields and adds string, date and choice fields of its own. MedicalEpisode re-exposes an
 * inherited link under the narrower MEDICAL_EPISODE type. All properties read the base Fields
 * collection by the name constants. Objects come from GetInstance through the base or an
 * Apartment, and KernelGetObject hands the base new objects of this class.
 */
using System;
using System.Runtime.Serialization;

using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using VCLib.Entities;
using VCLib.Expressions;

namespace AKUZ.Entities
{
	/// <summary>
	/// CHANGE_DIAGNOSIS_EVENT <Генерируемый класс>. 
	/// </summary>
	[Serializable]
	public class CHANGE_DIAGNOSIS_EVENT : DIVISION_SIGNIFICANT_EVENTS
	{
		#region К о н с т а н т ы

		/// <summary>
		/// Nested static class holding the integers 0 and 1 under the names _0 and _1.
		/// </summary>
		public static class _Reason
        {
            public const int _0 = 0;
            public const int _1 = 1;
        }

		public const string aMkb = "Mkb";
		public const string aDiagnosis = "Diagnosis";
		public const string aReasonDescription = "ReasonDescription"; 
		public const string aPreviusSetDate = "PreviusSetDate";
		public const string aTNMS = "TNMS";
		/// <summary>
		/// The ch prefix marks the key of a ChoiceField, alongside the a prefix used for plain
		/// fields.
		/// </summary>
		public const string chReason = "Reason";

		#region Ограничители
		#endregion
		#region Константные массивы
		#endregion
		#region Константы сущности
		public const string ObjectDescription = "Изменение клинического диагноза";
		public const string _Entity = "AKUZ.CHANGE_DIAGNOSIS_EVENT";
		#endregion
		#endregion
		#region К о н с т р у к т о р ы
		/// <summary>
		/// Простейший конструктор
		/// </summary>
		public CHANGE_DIAGNOSIS_EVENT() : base("AKUZ.CHANGE_DIAGNOSIS_EVENT")
		{
		}

		protected CHANGE_DIAGNOSIS_EVENT(string DataName) : base(DataName)
		{
		}

		protected CHANGE_DIAGNOSIS_EVENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}

		protected CHANGE_DIAGNOSIS_EVENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new CHANGE_DIAGNOSIS_EVENT(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			return new CHANGE_DIAGNOSIS_EVENT(DataName);
		}

		#endregion
		#region П о л я
        #region Для Fields
		/// <summary>The diagnosis episode of the change: in a hospital, the movement card of the division.</summary>
		public new MEDICAL_EPISODE MedicalEpisode
        {
            // pMedicalEpisode is not declared in this class, so the key comes from
            // DIVISION_SIGNIFICANT_EVENTS. Because new hides the base property, a reference typed
            // as the base class still reaches the base member. The cast throws if the stored Value
            // is not a MEDICAL_EPISODE.
            get { return (MEDICAL_EPISODE)Fields[pMedicalEpisode].Value; }
            set { Fields[pMedicalEpisode].Value = value; }
        }

		public StringField Mkb
        {
            get { return (StringField)Fields[aMkb]; }
        }

		public StringField Diagnosis
        {
            get { return (StringField)Fields[aDiagnosis]; }
        }

		public StringField ReasonDescription
        {
            get { return (StringField)Fields[aReasonDescription]; }
        }

		/// <summary>
		/// Date field stored under the key text "PreviusSetDate" as spelt; lookups must use that
		/// exact text.
		/// </summary>
		public DateTimeField PreviusSetDate
        {
            get { return (DateTimeField)Fields[aPreviusSetDate]; }
        }

		public StringField TNMS
        {
            get { return (StringField)Fields[aTNMS]; }
        }

		/// <summary>
		/// Field keyed by chReason; sichReason below repeats the same text.
		/// </summary>
		public ChoiceField Reason
        {
            get { return (ChoiceField)Fields[chReason]; }
        }

		#endregion
		#endregion
		#region Фабричные методы
		public new static CHANGE_DIAGNOSIS_EVENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (CHANGE_DIAGNOSIS_EVENT)GetInstance(_Entity, isNew);
			else
				return (CHANGE_DIAGNOSIS_EVENT)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// Both overloads hide the base ones with new, so calls made through this class return
		/// CHANGE_DIAGNOSIS_EVENT without a cast at the call site. Calls made through the base type
		/// still reach the base methods.
		/// </summary>
		public new static CHANGE_DIAGNOSIS_EVENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (CHANGE_DIAGNOSIS_EVENT)GetInstance(_Entity, primaryKey);
			else
				return (CHANGE_DIAGNOSIS_EVENT)apartment.GetInstance(_Entity, primaryKey);
		}
	#endregion
	#region Выражения.Строковые
		public static readonly StepString siaMkb = new StepString("Mkb");
		public static readonly StepString siaDiagnosis = new StepString("Diagnosis");
		public static readonly StepString siaReasonDescription = new StepString("ReasonDescription");
		public static readonly StepString siaPreviusSetDate = new StepString("PreviusSetDate");
		public static readonly StepString siaTNMS = new StepString("TNMS");
		/// <summary>
		/// The sich prefix follows the ch constant, in the same way that sia follows the a
		/// constants.
		/// </summary>
		public static readonly StepString sichReason = new StepString("Reason");
		#endregion
	}
}
