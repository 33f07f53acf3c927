/*
 * Builds a report of patient addresses grouped by territory, judged against the region RT and the
 * cities KAZAN and CHELNY that the constructor loads once. Generate runs one query that brings
 * back each address's city, region, rajon and political district. It sorts the results by rajon
 * name, then district name. Each address is filed under one of the "Всего" row's children: rajons
 * of RT, other RT cities without a rajon, Chelny, Kazan districts, or other regions. Rows for each
 * rajon, district and city are created on first sight and reused through ID-keyed lists.
 */
#pragma warning disable 1591

namespace AKUZ.Server.GenericReport
{
	using AKUZ.Common;
	using AKUZ.Entities;
	using PriteTra.Common;
	using PriteTra.Description;
	using PriteTra.Expression;
	using System;
	using System.Collections.Generic;
	using VCLib.Entities;
	using VCLib.Reports;
	using VCLib.Server.GenericReport;
	using System.Collections;

	internal class GenericReportGeneratorByRajon : IGenericReportGenerator
	{
		#region Поля

		private REGION RT;
		private CITY KAZAN;
		private CITY CHELNY;

		#endregion

		#region Конструкторы

		public GenericReportGeneratorByRajon()
		{
			// Looks up the region and the two cities once by fixed code; every classification in
			// Generate compares against these objects.
			RT = (REGION)VCLibDataObject.GetObject(REGION._Entity, new Criterion(REGION.siaCode, new ConstOperand("1600000000000")), null, false, false);
			KAZAN = (CITY)VCLibDataObject.GetObject(CITY._Entity, new Criterion(CITY.siaCode, new ConstOperand("1600000100000")), null, false, false);
			CHELNY = (CITY)VCLibDataObject.GetObject(CITY._Entity, new Criterion(CITY.siaCode, new ConstOperand("1604000100000")), null, false, false);
        }

		#endregion

		#region Методы

	#region IGenericReportGenerator Members

		public string GetEntityName()
		{
			return PATIENT_ADDRESS._Entity;
		}

		public IList Generate(IGenericReportResolver grr, Dictionary<string, ILexem> uco_table)
		{
			IList rv = new ArrayList();

			GenericReportRow row = new GenericReportRow();
			rv.Add(row);

			Path path = (Path)grr.GeneratorPath;
			PathsCollection rapa = grr.ReturnAttributes;

			// Each path is added to the return attributes so the query loads it with each address.
			// The reference paths feed classification and the name paths feed sorting.
			Path region_path = path.Add(true, new Path(PATIENT_ADDRESS.sipCity, CITY.sipRegion));
			rapa.Add(region_path);
			Path rajon_ref_path = path.Add(true, new Path(PATIENT_ADDRESS.sipCity, CITY.sipRajon));
			rapa.Add(rajon_ref_path);
			Path district_ref_path = path.Add(true, new Path(PATIENT_ADDRESS.sipPoliticalDistrict));
			rapa.Add(district_ref_path);

			Path rajon_path = path.Add(true, new Path(PATIENT_ADDRESS.sipCity, CITY.sipRajon, RAJON.siaName));
			rapa.Add(rajon_path);
			Path district_path = path.Add(true, new Path(PATIENT_ADDRESS.sipPoliticalDistrict, POLITICAL_DISTRICT.siaName));
			rapa.Add(district_path);

			ILexem filter = grr.Filter;

			if(filter != null)
			{
				UserQueryOperand.ImportResolvedUserQueries(filter, uco_table);
			}

			PriteTra.Expression.Query query = new PriteTra.Expression.Query(grr.EntityName);
			query.TempTableMode = true;
			query.ReturnAttributes = rapa;
			query.Condition = filter;

			QueryResult qr = query.Run();

			LexemList ll = new LexemList();
			ll.Add(rajon_path);
			ll.Add(district_path);
			// Sorting by rajon name, then district name, means the loop meets and creates new
			// rajon and district rows in name order.
			qr.Sort(ll);

			if (qr.Count > 0)
			{
				GenericReportRow row1 = row.AddNewChild();

				row1.SetGroup("Всего");

				// Placeholder district with an empty GUID and the name "Другие". Every Kazan
				// address without a district is grouped under it.
				POLITICAL_DISTRICT foreign_district = (POLITICAL_DISTRICT)POLITICAL_DISTRICT.GetInstance(POLITICAL_DISTRICT._Entity, Guid.Empty);

				foreign_district.Name.Value = "Другие";

#pragma warning disable CS0618 // Тип или член устарел
				Path city_path = path.Add(true, new Path(PATIENT_ADDRESS.sipCity));
#pragma warning restore CS0618 // Тип или член устарел

				// ID-keyed name caches for rajons of RT and for political districts of KAZAN;
				// group titles are read from them by ID.
				BaseObjectStorage<Guid, RAJON> rajon_storage = BaseObjectStorage<Guid, RAJON>.Create(RAJON.siaRajonID, new PathsCollection(RAJON.siaName),
					new Criterion(RAJON.sipRegion, new BaseObjectOperand(RT)), null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription(RAJON._Entity));
				BaseObjectStorage<Guid, POLITICAL_DISTRICT> district_storage = BaseObjectStorage<Guid, POLITICAL_DISTRICT>.Create(POLITICAL_DISTRICT.siaPoliticalDistrictID,
					new PathsCollection(POLITICAL_DISTRICT.siaName), new Criterion(POLITICAL_DISTRICT.sipCity, new BaseObjectOperand(KAZAN)), null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription(POLITICAL_DISTRICT._Entity));

				GenericReportRow grr_rajon = row1.AddNewChild();

				grr_rajon.SetGroup("Все районы РТ");


				// Gets a child row for each RT city that is neither KAZAN nor CHELNY and has no
				// rajon.
				GenericReportRow grr_regions = row1.AddNewChild();
				GenericReportRow grr_chelny = row1.AddNewChild();

				grr_chelny.SetGroup("г.Набережные челны");

				GenericReportRow grr_kazan = row1.AddNewChild();

				grr_kazan.SetGroup("г.Казань");

				GenericReportRow grr_other = row1.AddNewChild();

				grr_other.SetGroup("Другие регионы");

				// One row per district, rajon or city ID, so all addresses of the same place share
				// a row.
				SortedList<Guid, GenericReportRow> kazan_districts_priority = new SortedList<Guid, GenericReportRow>();
				SortedList<Guid, GenericReportRow> rajon_priority = new SortedList<Guid, GenericReportRow>();
				SortedList<Guid, GenericReportRow> city_priority = new SortedList<Guid, GenericReportRow>();

				foreach (BaseObject bo in qr)
				{
					CITY city = (CITY)bo.GetAttribute(city_path);
					GenericReportRow gr = null;

					// An address with no city, a city with no region, or a region other than RT
					// falls to "Другие регионы".
					if ((city != null) && (city.Region != null) && city.Region.EqualsTo(RT))
					{
						REGION region = city.Region;
						RAJON rajon = city.Rajon;

						if (city.EqualsTo(KAZAN))
						{
							POLITICAL_DISTRICT district = (POLITICAL_DISTRICT)bo.GetAttribute(district_ref_path);

							if (district == null)
							{
								district = foreign_district;
								// Adding the placeholder to the storage lets the name lookup below
								// find it under the empty GUID.
								district_storage.Add(district);
							}

							if (!kazan_districts_priority.TryGetValue(district.PoliticalDistrictID.Value, out gr))
							{
								gr = grr_kazan.AddNewChild();

								gr.SetGroup(district_storage[district.PoliticalDistrictID.Value].Name.Value);
								kazan_districts_priority.Add(district.PoliticalDistrictID.Value, gr);
							}
						}
						else if (city.EqualsTo(CHELNY))
						{
							gr = grr_chelny as GenericReportRow;
						}
						else if (rajon != null)
						{
							// An RT city other than KAZAN or CHELNY goes under its rajon's row
							// when it has a rajon, and otherwise under its own city row.
							if (!rajon_priority.TryGetValue(rajon.RajonID.Value, out gr))
							{
								gr = grr_rajon.AddNewChild();

								gr.SetGroup(rajon_storage[rajon.RajonID.Value].Name.Value);
								rajon_priority.Add(rajon.RajonID.Value, gr);
							}
						}
						else
						{
							if (!city_priority.TryGetValue(city.CityID.Value, out gr))
							{
								gr = grr_regions.AddNewChild();

								gr.SetGroup(city.Name.Value);
								city_priority.Add(city.CityID.Value, gr);
							}
						}
					}
					else
					{
						gr = grr_other as GenericReportRow;
					}

					if (gr == null)
					{
						throw new Exception("Error!");
					}

					// Hands the address object and its chosen row to the resolver.
					grr.ResolveRow(gr, bo);
				}
			}

			return rv;
		}

		public IList GetParameters()
		{
			// This report offers no extra user parameters.
			return null;
		}

	#endregion

		#endregion
	}
}
#pragma warning restore 1591
