/*
 * Caches the vaccine library in memory, one entry per VACCINE_LIBRARY row keyed by its
 * VaccineLibraryID Guid, with the cache reloaded from the database as a whole.
 * GetRequiredAttributes decides what each cached entry carries: its own code, type, age window and
 * compulsory flag, plus the links to the vaccines that may follow it.
 */
using PriteTra.Common.Holders;
using PriteTra.Expression;
using VCLib.Common;
using AKUZ.Entities;
using System;

namespace PELVETEC.Server
{
    public class VaccineLibraryHolder : BaseObjectHolder<Guid, VACCINE_LIBRARY>
    {
        public static readonly ComponentKey Key = new ComponentKey("PELVETEC", "VaccineLibraryHolder");

		public VaccineLibraryHolder()
		{
            Description = "Холдер вакцин";
			
			storedEntity = VACCINE_LIBRARY._Entity;/* Имя таблицы БД */
            refreshMode = RefreshMode.LoadFromDb;						/* Полное обновление кэша */
		}

        /// <summary>
        /// The Guid is read through .Value, so the key attribute must be loaded for every cached
        /// row.
        /// </summary>
        protected override Guid GetHashKey(VACCINE_LIBRARY bo)
        {
            return bo.VaccineLibraryID.Value;
        }

		protected override PathsCollection GetRequiredAttributes()
		{
			PathsCollection paths = base.GetRequiredAttributes();

			// The age window is stored as six separate bounds: year, month and day, each with a
			// minimum and a maximum.
			paths.Add(VACCINE_LIBRARY.siaCode);
			paths.Add(VACCINE_LIBRARY.sipVaccineType);
			paths.Add(VACCINE_LIBRARY.sicVaccinePrev);
			paths.Add(VACCINE_LIBRARY.siaYearMin);
			paths.Add(VACCINE_LIBRARY.siaYearMax);
			paths.Add(VACCINE_LIBRARY.siaMonthMin);
			paths.Add(VACCINE_LIBRARY.siaMonthMax);
			paths.Add(VACCINE_LIBRARY.siaDayMin);
			paths.Add(VACCINE_LIBRARY.siaDayMax);
			paths.Add(VACCINE_LIBRARY.siaIsCompulsory);
			// Each VACCINE_LINK in silVaccineNext is loaded with both of its ends, and the next
			// vaccine also gets its type and all six age bounds.
			paths.Add(new Path(VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipVaccine));
			paths.Add(new Path(VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipVaccineNext));
			paths.Add(new Path(VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipVaccineNext, VACCINE_LIBRARY.sipVaccineType));
			paths.Add(new Path(VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipVaccineNext, VACCINE_LIBRARY.siaYearMin));
			paths.Add(new Path(VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipVaccineNext, VACCINE_LIBRARY.siaMonthMin));
			paths.Add(new Path(VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipVaccineNext, VACCINE_LIBRARY.siaDayMin));
			paths.Add(new Path(VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipVaccineNext, VACCINE_LIBRARY.siaYearMax));
			paths.Add(new Path(VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipVaccineNext, VACCINE_LIBRARY.siaMonthMax));
			paths.Add(new Path(VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.sipVaccineNext, VACCINE_LIBRARY.siaDayMax));

			// The link's own interval is kept as three separate counts: years, months and days.
			paths.Add(new Path(VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.siaHowManyYears));
			paths.Add(new Path(VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.siaHowManyMonths));
			paths.Add(new Path(VACCINE_LIBRARY.silVaccineNext, VACCINE_LINK.siaHowManyDays));

			return paths;
		}
	}
}
