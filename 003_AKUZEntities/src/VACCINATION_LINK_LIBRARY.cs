/*
 * VACCINATION_LINK_LIBRARY extends VACCINATION_LINK with a VaccinationAccept reference and a
 * computed DataVaccinationNext attribute. CalculateAttribute derives that attribute in stages. It
 * first adds the VaccineNext interval to the acceptance PostingDate, then moves or clears the
 * result using the ComputedVaccineNext age bounds measured from the patient's birthday. Every
 * intermediate value is written into the stored PlannedVaccinationDate field, so computing the
 * attribute also changes that field. Other attributes fall through to the base calculation.
 */
namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra.Expression;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
	
	//Тело класса

	/// <summary>
	///Cвязь проведения вакцинации с видами вакцин
	/// </summary>
	[System.SerializableAttribute()]
	public class VACCINATION_LINK_LIBRARY : VACCINATION_LINK
	{
		
		#region Константы
		/// <summary>
		///DataVaccinationNext
		/// </summary>
		public const string aDataVaccinationNext = "DataVaccinationNext";
		
		
		#endregion
		
		#region Константы ссылочных полей
		/// <summary>
		///VaccinationAccept
		/// </summary>
		public const string pVaccinationAccept = "VaccinationAccept";
		
		#endregion
		#region Константы описания объекта
		
		/// <summary>
		///Cвязь проведения вакцинации с видами вакцин
		/// </summary>
		public const string ObjectDescription = "Cвязь проведения вакцинации с видами вакцин";
		#endregion
		
		#region Entity
		
		/// <summary>
		///Имя Entity для добавления в коллекцию сущностей PriteTra.Common.BaseObject 
		/// </summary>
		public const string _Entity = "AKUZ.VACCINATION_LINK_LIBRARY" ;
		#endregion
		
		
		
		
		#region Жизненный цикл
		/// <summary>Стандартный конструктор</summary>
		public VACCINATION_LINK_LIBRARY() : base("AKUZ.VACCINATION_LINK_LIBRARY")
		{}
		
		/// <summary>Конструктор создания для наследника</summary>
		protected VACCINATION_LINK_LIBRARY(System.String DataName) : base (DataName)
		{}
		/// <summary>Конструктор копирования</summary>
		protected VACCINATION_LINK_LIBRARY(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
		{}
		/// <summary>Конструктор десериализации</summary>
		protected VACCINATION_LINK_LIBRARY(SerializationInfo info, StreamingContext context) :	base(info, context)
		{}
		
		#region KernelGet
		/// <summary>Создать объект этот же класс</summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Builds this subclass rather than VACCINATION_LINK, so the new object carries this
			// class's CalculateAttribute and VaccinationAccept.
			return new VACCINATION_LINK_LIBRARY(od, apartment, pkValue) ;
		}
		
		/// <summary>Создать объект этот же класс</summary>
		protected override BaseObject KernelGetObject()
		{
			// Passes this instance's DataName through, so the fresh object uses the same entity
			// name.
			return new VACCINATION_LINK_LIBRARY(this.DataName) ;
		}
		#endregion
		#endregion
		
		#region Ссылочные поля
		
		#region VaccinationAccept
		/// <summary>
		///Поле  ссылающееся на VACCINATION_ACCEPT
		/// </summary>
		public VACCINATION_ACCEPT VaccinationAccept
		{
			// Returns null when no acceptance is linked, which CalculateAttribute checks before
			// reading PostingDate.
			get { return (VACCINATION_ACCEPT)this.Fields[pVaccinationAccept].Value;}
			set { this.Fields[pVaccinationAccept].Value =value;}
		}
		#endregion
		#endregion
		
		#region Статические методы
		/// <summary>
		/// Получить объект заполненный данными из базы по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		public static VACCINATION_LINK_LIBRARY	GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null )
		{
			if (apartment == null) 
			{
				// The cast assumes the object registered under _Entity is of this type.
				return (VACCINATION_LINK_LIBRARY)BaseObject.GetInstance(_Entity,primaryKey);
			}
			return (VACCINATION_LINK_LIBRARY)apartment.GetInstance(_Entity,primaryKey);
		}

        /// <summary>
        /// Получить объект
        /// </summary>
        /// <param name="isNew">Новый объект</param>
        public static VACCINATION_LINK_LIBRARY GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            // With no apartment given, the lookup goes through the static BaseObject registry.
            if (apartment == null)
            {
                return (VACCINATION_LINK_LIBRARY) BaseObject.GetInstance(_Entity, isNew);
            }
            return (VACCINATION_LINK_LIBRARY)apartment.GetInstance(_Entity, isNew);
        }
		#endregion
		
		#region Подсчет атрибутов
		/// <summary>
		///Расчет сложных атрибутов
		/// </summary>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			
			#region Поле DataVaccinationNext
			// Only DataVaccinationNext is computed here; any other attribute name skips to the
			// base call.
			if (of.Description.Name == aDataVaccinationNext)
			{
                // All nine conditions must hold, otherwise the attribute becomes null. A zero in
                // HowManyYears, HowManyMonths or HowManyDays is accepted, but a null one is not.
                // Patient and Birthday are not checked here.
                if (this.VaccinationAccept != null && this.VaccineLibrary != null && !this.VaccinationAccept.PostingDate.IsNull && this.VaccineLibrary.VaccineNext != null
                    && !this.VaccineLibrary.VaccineNext.HowManyYears.IsNull && !this.VaccineLibrary.VaccineNext.HowManyMonths.IsNull && !this.VaccineLibrary.VaccineNext.HowManyDays.IsNull)
				{
                    // Years, then months, then days are added in that order. From 2020-01-30 with
                    // 0 years, 1 month and 1 day this gives 2020-02-29 and then 2020-03-01. Adding
                    // the day first would give 2020-02-29 instead.
                    this.PlannedVaccinationDate.Value = VaccinationAccept.PostingDate.Date.AddYears((int)VaccineLibrary.VaccineNext.HowManyYears.Value);
                    this.PlannedVaccinationDate.Value = this.PlannedVaccinationDate.Value.AddMonths((int)VaccineLibrary.VaccineNext.HowManyMonths.Value);
                    this.PlannedVaccinationDate.Value =	 this.PlannedVaccinationDate.Value.AddDays((int)VaccineLibrary.VaccineNext.HowManyDays.Value);

                    // yearDiff_All is the year difference between the birthday and the
                    // interval-based planned date.
                    var yearDiff_All =  VCLib.SDProcessing.U.GetDateTimeDiff(VCLib.SDProcessing.DatePartEnum.Year, VaccinationAccept.AmbulanceCard.Patient.Birthday.Date, PlannedVaccinationDate.Date);
                    // The month and day parts of the same span feed the MonthMin and DayMin checks
                    // below. They are not recomputed after the YearMin shift.
                    var onlyMouths = VCLib.SDProcessing.U.GetDateTimeSpan(VaccinationAccept.AmbulanceCard.Patient.Birthday.Date, PlannedVaccinationDate.Date).Months;
                    var onlyDays = VCLib.SDProcessing.U.GetDateTimeSpan(VaccinationAccept.AmbulanceCard.Patient.Birthday.Date, PlannedVaccinationDate.Date).Days;

                    // If the patient would be younger than YearMin, the interval result is
                    // replaced by the birthday plus YearMin years. For example, a birthday of
                    // 2019-05-10, a yearDiff_All of 2 and a YearMin of 3 give 2022-05-10.
                    if (VaccineLibrary.VaccineNext.ComputedVaccineNext != null && VaccineLibrary.VaccineNext.ComputedVaccineNext.YearMin.Value > yearDiff_All)
                    {
                        this.PlannedVaccinationDate.Value = VaccinationAccept.AmbulanceCard.Patient.Birthday.Date.AddYears(VaccineLibrary.VaccineNext.ComputedVaccineNext.YearMin.Value).Date;
                    }
                    // This branch runs only when the year difference exceeds YearMax.
                    if (VaccineLibrary.VaccineNext.ComputedVaccineNext != null && VaccineLibrary.VaccineNext.ComputedVaccineNext.YearMax.Value < yearDiff_All)
                    {
                        if (!PlannedVaccinationDate.IsNull && VaccineLibrary.VaccineNext.ComputedVaccineNext.MonthMin.Value > onlyMouths)
                        {

                            // For example, a MonthMin of 6 and an onlyMouths of 4 push the date
                            // forward by 2 months.
                            int differenceMonths = VaccineLibrary.VaccineNext.ComputedVaccineNext.MonthMin.Value - onlyMouths;

                            this.PlannedVaccinationDate.Value = PlannedVaccinationDate.Date.AddMonths(differenceMonths).Date;
                        }

                        // The day adjustment is considered only when DayMin is positive.
                        if (!PlannedVaccinationDate.IsNull && VaccineLibrary.VaccineNext.ComputedVaccineNext.DayMin.Value > 0)
                        {
                            if ((VaccineLibrary.VaccineNext.ComputedVaccineNext.YearMin.Value >= yearDiff_All || (VaccineLibrary.VaccineNext.ComputedVaccineNext.MonthMin.Value >= onlyMouths)) && VaccineLibrary.VaccineNext.ComputedVaccineNext.DayMin.Value > onlyDays)
                            {
                                // For example, a DayMin of 10 and an onlyDays of 3 add 7 days.
                                int diffenceDays = VaccineLibrary.VaccineNext.ComputedVaccineNext.DayMin.Value - onlyDays;

                                    this.PlannedVaccinationDate.Value = PlannedVaccinationDate.Date.AddDays(diffenceDays).Date;
                            }
                        }
                    }
                    // The date is cleared in four cases. These are: the age in years is over
                    // YearMax; the years are at most YearMax and the months are over MonthMax;
                    // years and months are both at most their maxima and the days are over DayMax;
                    // or there is no ComputedVaccineNext. Because && binds tighter than ||, the
                    // DayMax clause groups as its own alternative. For example, a YearMax of 6, a
                    // yearDiff_All of 6, a MonthMax of 0 and an onlyMouths of 3 clear the date.
                    if (VaccineLibrary.VaccineNext.ComputedVaccineNext != null && (VaccineLibrary.VaccineNext.ComputedVaccineNext.YearMax.Value < yearDiff_All || (VaccineLibrary.VaccineNext.ComputedVaccineNext.YearMax.Value <= yearDiff_All && VaccineLibrary.VaccineNext.ComputedVaccineNext.MonthMax.Value < onlyMouths)
                        || VaccineLibrary.VaccineNext.ComputedVaccineNext.YearMax.Value <= yearDiff_All && VaccineLibrary.VaccineNext.ComputedVaccineNext.MonthMax.Value <= onlyMouths && VaccineLibrary.VaccineNext.ComputedVaccineNext.DayMax.Value < onlyDays) || VaccineLibrary.VaccineNext.ComputedVaccineNext == null )
                    {
                        // This clears the stored PlannedVaccinationDate as well, not only the
                        // attribute.
                        this.PlannedVaccinationDate.IsNull = true;
                    }
                    if (!PlannedVaccinationDate.IsNull)
                    {
                        // The attribute mirrors the final stored planned date.
                        of.Value = this.PlannedVaccinationDate.Value;
                    }
                    else
                    {
                        of.IsNull = true;
                    }
                }
				else
				{
					// When a required reference or interval part is missing, the attribute is null
					// and PlannedVaccinationDate is left unchanged.
					of.IsNull = true;
				}
				
				// Returning here keeps the base calculation from overwriting the value computed
				// above.
				return;
			}
			#endregion
			
			// Attributes other than DataVaccinationNext are computed by the parent class.
			base.CalculateAttribute(of, step);
		}
		#endregion
		
		
		#region ShortInfoAtoms

		/// <summary>
		///Атом DataVaccinationNext для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString siaDataVaccinationNext = new PriteTra.Expression.StepString("DataVaccinationNext");
		
		
		#region Атомы полей перечислений
		
		#endregion
		
		#region Атомы ссылочных полей

		/// <summary>
		///Атом VaccinationAccept для ShortInfoQuery
		/// </summary>
		public static readonly PriteTra.Expression.StepString sipVaccinationAccept = new PriteTra.Expression.StepString("VaccinationAccept");
		
		#endregion

		#endregion
		

	}
}
