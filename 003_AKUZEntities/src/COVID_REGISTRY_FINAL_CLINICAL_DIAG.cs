/*
 * Holds a diagnosis record tied to a COVID_REGISTRY_STAGE through a parent link, with two child
 * lists, Complications and Accompanies. It has five attributes: a Guid key, two strings and two
 * boolean flags. As in the other entity classes, properties index the inherited Fields collection
 * by constant names and cast the result, and GetInstance picks the shared factory or a given
 * Apartment. Unlike its siblings, it overrides Initialize, so both flags hold false once
 * initialization finishes.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Entities;
using PriteTra.Expression;
using PriteTra.Description;
using System.Runtime.Serialization;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
	[Serializable]
	public class COVID_REGISTRY_FINAL_CLINICAL_DIAG : AKUZDataObject
	{
		#region Предопределенные атрибуты объекта

		/// <summary>
		/// Keys for the five attributes; the two hasnt_ flags are the ones Initialize sets.
		/// </summary>
		public const string aCovidRegistryFinalClinicalDiagID = "CovidRegistryFinalClinicalDiagID";
		public const string amain = "main";
		public const string ads_clinfin_exreason = "ds_clinfin_exreason";
		public const string ahasnt_complication = "hasnt_complication";
		public const string ahasnt_accompany = "hasnt_accompany";

		#endregion Предопределенные атрибуты объекта

		#region Предопределенные связи объекта

		/// <summary>
		/// One parent link and two child lists. The c-prefixed names are returned as ChildList
		/// fields, and the p-prefixed one is returned through its Value.
		/// </summary>
		public const string pCovidRegistryStage = "CovidRegistryStage";
		public const string cComplications = "Complications";
		public const string cAccompanies = "Accompanies";

		#endregion Предопределенные связи объекта

		#region Объявление переменных

		public const string ObjectDescription = "Заключительный клинический диагноз пациента, в случае смерти, в этапе лечения";
		public const string _Entity = "AKUZ.COVID_REGISTRY_FINAL_CLINICAL_DIAG"; // Сущность бизнес-класса

		#endregion Объявление переменных

		#region Конструкторы объекта

		public COVID_REGISTRY_FINAL_CLINICAL_DIAG() :
			base("AKUZ.COVID_REGISTRY_FINAL_CLINICAL_DIAG") { }

		protected COVID_REGISTRY_FINAL_CLINICAL_DIAG(string DataName) :
			base(DataName) { }

		/// <summary>
		/// Constructor that KernelGetObject uses to build this class for a description, apartment
		/// and key.
		/// </summary>
		protected COVID_REGISTRY_FINAL_CLINICAL_DIAG(IObjectDescription od, Apartment apartment, object pkValue) :
			base(od, apartment, pkValue) { }

		protected COVID_REGISTRY_FINAL_CLINICAL_DIAG(SerializationInfo info, StreamingContext context) : base(info, context) { }

		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new COVID_REGISTRY_FINAL_CLINICAL_DIAG(od, apartment, pkValue);
		}

		protected override BaseObject KernelGetObject()
		{
			// Fresh instance under the current DataName.
			return new COVID_REGISTRY_FINAL_CLINICAL_DIAG(this.DataName);
		}

		#endregion Конструкторы объекта

		#region Инициализация полей данных береди дочерних объектов

		#endregion Инициализация полей данных береди дочерних объектов

		#region Объявление атрибутов объекта

		public GuidField CovidRegistryFinalClinicalDiagID
		{
			get { return (GuidField)Fields[aCovidRegistryFinalClinicalDiagID]; }
		}

		/// <summary>
		/// Returns the StringField wrapper stored under the name main, not a string value.
		/// </summary>
		public StringField main
		{
			get { return (StringField)Fields[amain]; }
		}

		public StringField ds_clinfin_exreason
		{
			get { return (StringField)Fields[ads_clinfin_exreason]; }
		}

		/// <summary>
		/// Initialize sets this to false, so a freshly initialized object reports false here.
		/// </summary>
		public BoolField hasnt_complication
		{
			get { return (BoolField)Fields[ahasnt_complication]; }
		}

		public BoolField hasnt_accompany
		{
			get { return (BoolField)Fields[ahasnt_accompany]; }
		}

		#endregion Объявление атрибутов объекта

		#region Объявление связей

		/// <summary>
		/// Parent link through Value; an object of the wrong type in it makes the getter throw
		/// InvalidCastException.
		/// </summary>
		public COVID_REGISTRY_STAGE CovidRegistryStage
		{
			get { return (COVID_REGISTRY_STAGE)Fields[pCovidRegistryStage].Value; }
			set { Fields[pCovidRegistryStage].Value = value; }
		}

		/// <summary>
		/// Returned as the field itself cast to ChildList; Accompanies below works the same way
		/// under its own name.
		/// </summary>
		public ChildList Complications
		{
			get { return (ChildList)Fields[cComplications]; }
		}

		public ChildList Accompanies
		{
			get { return (ChildList)Fields[cAccompanies]; }
		}

		#endregion Объявление связей

		#region Методы объекта

		/// <summary>
		/// With no arguments this resolves to isNew true and the static factory.
		/// </summary>
		public static COVID_REGISTRY_FINAL_CLINICAL_DIAG GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
				return (COVID_REGISTRY_FINAL_CLINICAL_DIAG)GetInstance(COVID_REGISTRY_FINAL_CLINICAL_DIAG._Entity, isNew);
			else
				return (COVID_REGISTRY_FINAL_CLINICAL_DIAG)apartment.GetInstance(COVID_REGISTRY_FINAL_CLINICAL_DIAG._Entity, isNew);
		}

		/// <summary>
		/// Key lookup; a bool argument would bind to the overload above instead.
		/// </summary>
		public static COVID_REGISTRY_FINAL_CLINICAL_DIAG GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
				return (COVID_REGISTRY_FINAL_CLINICAL_DIAG)GetInstance(COVID_REGISTRY_FINAL_CLINICAL_DIAG._Entity, primaryKey);
			else
				return (COVID_REGISTRY_FINAL_CLINICAL_DIAG)apartment.GetInstance(COVID_REGISTRY_FINAL_CLINICAL_DIAG._Entity, primaryKey);
		}

		#endregion Методы объекта

		#region Переопределение методов объекта

		/// <summary>
		/// Calls base.Initialize first and then sets both flags, so the false defaults are the last
		/// writes and nothing in the base step can replace them. After Initialize,
		/// hasnt_accompany.Value and hasnt_complication.Value both hold false.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			hasnt_accompany.Value = false;
			hasnt_complication.Value = false;
		}

		#endregion Переопределение методов объекта

		#region Области расширений
		#endregion Области расширений

		#region Константы для строк выражений атрибутов и связей
		/// <summary>
		/// Expression literals for all eight names above, kept separate from the a/p/c constants.
		/// </summary>
		public static readonly StepString siaCovidRegistryFinalClinicalDiagID = new StepString("CovidRegistryFinalClinicalDiagID");
		public static readonly StepString siamain = new StepString("main");
		public static readonly StepString siads_clinfin_exreason = new StepString("ds_clinfin_exreason");
		public static readonly StepString siahasnt_complication = new StepString("hasnt_complication");
		public static readonly StepString siahasnt_accompany = new StepString("hasnt_accompany");
		public static readonly StepString sipCovidRegistryStage = new StepString("CovidRegistryStage");
		public static readonly StepString sicComplications = new StepString("Complications");
		public static readonly StepString sicAccompanies = new StepString("Accompanies");
		#endregion Константы для строк выражений атрибутов и связей
	}
}
