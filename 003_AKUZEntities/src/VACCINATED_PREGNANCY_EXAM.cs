/*
 * Records one prenatal examination: its date, the pregnancy term in weeks, free-text features, and
 * pointers to the parent VACCINATED_PREGNANCY_INFO and to an LPU_MAIN. The parent pointer is the
 * reverse side of VACCINATED_PREGNANCY_INFO.VaccinatedPregnancyExams, so an exam shows up in that
 * list through this key. Values are read from the base Fields collection by the name constants.
 * There is no Initialize override, so nothing gets a default value. GetInstance goes to the global
 * factory or to a supplied Apartment.
 */
using System;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCL = VCLib.Expressions;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
	/// <summary>
	/// Осмотры при беременности
	/// </summary>
	[Serializable]
	public class VACCINATED_PREGNANCY_EXAM : AKUZDataObject
	{

		#region description
		/// <summary>
		/// Must stay equal to the public constructor's literal, because GetInstance looks objects
		/// up by _Entity.
		/// </summary>
		public const string _Entity = "AKUZ.VACCINATED_PREGNANCY_EXAM";
		public const string ObjectDescription = "Сведения об осмотрах при беременности";
		#endregion

		#region Field consts
		// Поля объекта
		public const string aVaccinatedPregnancyExamID = "VaccinatedPregnancyExamID";
		/// <summary>
		/// Keys used by the getters to index Fields. Each constant and its StepString twin change
		/// together.
		/// </summary>
		public static readonly StepString siaVaccinatedPregnancyExamID = new StepString(aVaccinatedPregnancyExamID);
		public const string aExamDate = "ExamDate";
		public static readonly StepString siaExamDate = new StepString(aExamDate);
		public const string aPregnancyTerm = "PregnancyTerm";
		public static readonly StepString siaPregnancyTerm = new StepString(aPregnancyTerm);
		public const string aPregnancyFeatures = "PregnancyFeatures";
		public static readonly StepString siaPregnancyFeatures = new StepString(aPregnancyFeatures);
		#endregion

		#region Pointer consts

		/// <summary>
		/// Parent key that ties the exam into VACCINATED_PREGNANCY_INFO.VaccinatedPregnancyExams.
		/// </summary>
		public const string pVaccinatedPregnancyInfo = "VaccinatedPregnancyInfo";
		public static readonly StepString sipVaccinatedPregnancyInfo = new StepString(pVaccinatedPregnancyInfo);
		/// <summary>
		/// Each exam has its own LpuMain, separate from the parent's BirthLpuMain, so the two can
		/// name different institutions.
		/// </summary>
		public const string pLpuMain = "LpuMain";
		public static readonly StepString sipLpuMain = new StepString(pLpuMain);
		#endregion

		#region Collection consts



		#endregion

		#region constructors

		public VACCINATED_PREGNANCY_EXAM()
		: base("AKUZ.VACCINATED_PREGNANCY_EXAM")
		{
		}



		protected VACCINATED_PREGNANCY_EXAM( string DataName )
		: base( DataName )
		{
		}

		protected VACCINATED_PREGNANCY_EXAM( IObjectDescription od, Apartment apartment, object pkValue )
		: base( od, apartment, pkValue )
		{
		}

		/// <summary>
		/// Lets base code that calls KernelGetObject create this concrete subclass.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
		    return new VACCINATED_PREGNANCY_EXAM(od, apartment, pkValue);
		}

		/// <summary>
		/// Copies this object's DataName into the new instance.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new VACCINATED_PREGNANCY_EXAM(this.DataName);
		}

		protected VACCINATED_PREGNANCY_EXAM(
		SerializationInfo info, StreamingContext context)
		: base( info, context )
		{
		}
		#endregion

		#region Base addons
		#endregion

		#region Interface members
		#endregion

		#region Properties

		/// <summary>
		/// Сведения об осмотрах при беременности
		/// </summary>
		public GuidField VaccinatedPregnancyExamID {
			get { return (GuidField) Fields[aVaccinatedPregnancyExamID]; }
		}

		/// <summary>
		/// Сведения об осмотрах при беременности
		/// </summary>
		public DateTimeField ExamDate {
			get { return (DateTimeField) Fields[aExamDate]; }
		}

		/// <summary>
		/// Срок беременности при осмотре, недель
		/// </summary>
		public IntField PregnancyTerm {
			// PregnancyTerm is stored independently. Nothing here derives it from ExamDate or from
			// the parent's EstimatedDate, so the values can disagree.
			get { return (IntField) Fields[aPregnancyTerm]; }
		}

		/// <summary>
		/// Сведения об осмотрах при беременности
		/// </summary>
		public StringField PregnancyFeatures {
			get { return (StringField) Fields[aPregnancyFeatures]; }
		}
		#endregion

		#region Pointers

		/// <summary>
		/// Внешний ключ таблицы VACCINATED_PREGNANCY_INFO
		/// </summary>
		public VACCINATED_PREGNANCY_INFO VaccinatedPregnancyInfo {
			// VACCINATED_PREGNANCY_INFO is a class, so a null stored Value reads back as null
			// instead of throwing.
			get { return (VACCINATED_PREGNANCY_INFO)Fields[pVaccinatedPregnancyInfo].Value; }
			set { Fields[pVaccinatedPregnancyInfo].Value = value; }
		}

		/// <summary>
		/// МО наблюдения
		/// </summary>
		public LPU_MAIN LpuMain {
			// The cast expects an LPU_MAIN. Any other stored type throws InvalidCastException.
			get { return (LPU_MAIN)Fields[pLpuMain].Value; }
			set { Fields[pLpuMain].Value = value; }
		}
		#endregion

		#region Collections



		#endregion


		#region Method GetInstance
		/// <summary>
		/// Метод получения экземпляра объекта класса VACCINATED_PREGNANCY_EXAM
		/// </summary>
		/// <param name = "isNew"></param>
		/// <param name = "apartment"></param>
		/// <returns>Новый экземпляр объекта или считанный с диска</returns>
		public static VACCINATED_PREGNANCY_EXAM GetInstance(bool isNew = true,
		Apartment apartment = null)
		{

			// A null apartment uses the static BaseObject factory. Otherwise the given Apartment
			// creates the object. The defaults ask for a new instance.
			if(apartment == null)
			{
				return (VACCINATED_PREGNANCY_EXAM)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
			}
			return (VACCINATED_PREGNANCY_EXAM)apartment.GetInstance( _Entity, isNew );
		}

		/// <summary>
		/// Метод получения считанного с диска экземпляра объекта класса VACCINATED_PREGNANCY_EXAM
		/// </summary>
		/// <param name = "primaryKey">Значение первичного ключа</param>
		/// <param name = "apartment"></param>
		/// <returns>Экземпляр объекта, считанный с диска</returns>
		public static VACCINATED_PREGNANCY_EXAM GetInstance( object primaryKey, Apartment apartment = null)
		{
			// Only non-bool keys reach this overload. A bool binds to the isNew version above.
			if(apartment == null)
			{
				return (VACCINATED_PREGNANCY_EXAM) PriteTra.Common.BaseObject.GetInstance( _Entity, primaryKey);
			}
			return (VACCINATED_PREGNANCY_EXAM) apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

	}
}
