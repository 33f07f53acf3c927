/*
 * Handles the "ImportKladrProcess" process by reading the KLADR and STREET dBASE tables over ODBC
 * and loading them into region, rajon, city, district, street and political-district objects.
 * Prepare sorts KLADR rows into four in-memory DataTables by which digit groups of their code are
 * zero. It then runs one RefreshImport per table, parents before children, so each later import
 * resolves its parent links against the objects of an earlier one. Streets are read afterwards and
 * linked through separately created city and district storages, with CityParentLinkItem falling
 * back from a settlement code to its city code. A static AutoResetEvent lets only one import run
 * at a time across all handler instances, and every import reports into one collector that becomes
 * the process output.
 */
using System.Data;
using System.Data.Odbc;
using System.Collections.Generic;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Entities;
using PriteTra.Description;
using VCLib.Common;
using PriteTra.Expression;
using AKUZ.Common;
using PELVETEC.Common;

namespace AKUZ.Server
{
  class ImportKladrProcessHandler : BaseHandler
  {
    /// <summary>
    /// Starts signaled, so the first caller passes WaitOne at once; because it is static,
    /// concurrent Prepare calls on any instance queue behind the running import until the finally
    /// block calls Set.
    /// </summary>
    private static System.Threading.AutoResetEvent autoResetEvent = new System.Threading.AutoResetEvent(true);
    ComponentInfo _enumHolder;

    public override void Initialize(ComponentInfo info)
    {
      base.Initialize(info);
      // Kept for the political-district step, which reads the "PoliticalDistricts" enum through
      // this component.
      _enumHolder = info.Provider.GetComponentInfo(BaseEnumHolder.Key);
    }

    public override List<ProcessKey> GetProcessKeys()
    {
      List<ProcessKey> keys = base.GetProcessKeys();
      keys.Add(new ProcessKey("ImportKladrProcess", (string)null));
      return keys;
    }

    public override void Prepare(Process process, ProcessOutput processOutput)
    {
      if (process.Name == "ImportKladrProcess")
      {
        string regionPath = (string)process.Object ?? ImportConfiguration.KladrFolder;
        // Taken before the try so that Set in the finally block only runs after this caller
        // actually holds the event.
        autoResetEvent.WaitOne();

        try
        { // Lock
          // A caller can pass its own collector as the "Collector" parameter to gather results
          // across processes; otherwise a fresh one is used and returned in the output.
          ImportCollector _collector = (ImportCollector)process.GetParameterValue("Collector") ?? new ImportCollector();
          DataTable regionTable = new DataTable("Region");
          regionTable.Columns.Add("Code", typeof(string));
          regionTable.Columns.Add("Okato", typeof(string));
          regionTable.Columns.Add("Name", typeof(string));
          regionTable.Columns.Add("Socr", typeof(string));
          regionTable.Columns.Add("Country", typeof(COUNTRY));

          DataTable rajonTable = new DataTable("Rajon");
          rajonTable.Columns.Add("Code", typeof(string));
          rajonTable.Columns.Add("Okato", typeof(string));
          rajonTable.Columns.Add("Name", typeof(string));
          rajonTable.Columns.Add("Region", typeof(string));

          DataTable cityTable = new DataTable("City");
          cityTable.Columns.Add("Code", typeof(string));
          cityTable.Columns.Add("Okato", typeof(string));
          cityTable.Columns.Add("Name", typeof(string));
          cityTable.Columns.Add("Socr", typeof(string));
          cityTable.Columns.Add("Country", typeof(COUNTRY));
          cityTable.Columns.Add("Index", typeof(string));
          cityTable.Columns.Add("Rajon", typeof(string));
          cityTable.Columns.Add("Region", typeof(string));
          cityTable.Columns.Add("Status", typeof(int));

          DataTable districtTable = new DataTable("District");
          districtTable.Columns.Add("Code", typeof(string));
          districtTable.Columns.Add("Okato", typeof(string));
          districtTable.Columns.Add("Name", typeof(string));
          districtTable.Columns.Add("City", typeof(string));

          DataTable streetTable = new DataTable("Street");
          streetTable.Columns.Add("Code", typeof(string));
          streetTable.Columns.Add("Okato", typeof(string));
          streetTable.Columns.Add("Name", typeof(string));
          streetTable.Columns.Add("Socr", typeof(string));
          streetTable.Columns.Add("Index", typeof(string));
          streetTable.Columns.Add("City", typeof(string));

          Query cq = new Query("AKUZ.COUNTRY");
          cq.Condition = new Criterion(COUNTRY.siaName, new ConstOperand("РОССИЯ"));
          QueryResult qr = cq.Run();
          // Zero matches and duplicate matches both abort the import, because every imported
          // object is tied to exactly one country.
          if (qr.Count != 1)
          {
            throw new System.Exception("Не найдена страна РОССИЯ");
          }

          COUNTRY gosar = (COUNTRY)qr[0];

          using (OdbcConnection regCon = new OdbcConnection("Driver=Microsoft dBASE Driver (*.dbf);Dbq=" + regionPath))
          {
            regCon.Open();

            OdbcCommand cmd = new OdbcCommand("SELECT NAME, SOCR, CODE, INDEX, OCATD, STATUS FROM KLADR", regCon);
            OdbcDataReader r = cmd.ExecuteReader();

            while (r.Read())
            {
              string name = (string)r[0];
              // A missing SOCR becomes "?" so the string comparisons with "г" below never see null
              // and treat the row as not a city.
              string socr = r[1] is System.DBNull ? "?" : (string)r[1];
              string code = (string)r[2];
              string index = r[3] is System.DBNull ? null : (string)r[3];
              string okato = r[4] is System.DBNull ? null : (string)r[4];
              int status = int.Parse((string)r[5]);

              // Only 13-character codes whose last two characters are '0' are used; all other rows
              // are skipped. The remaining 11 characters are split into groups at offsets 0-2,
              // 2-5, 5-8 and 8-11.
              if (code.Length == 13 && code[11] == '0' && code[12] == '0')
              {
                code = code.Substring(0, 11);
                // Регион
                if (code.Substring(2, 9) == "000000000" && socr != "г")
                {
                  regionTable.Rows.Add(new object[] { code, okato, name, socr, gosar });
                }

                // Район
                else if (code.Substring(5, 6) == "000000" && socr != "г")
                {
                  // Example: "01002000000" has zeros from offset 5, so it becomes a rajon whose
                  // region key is "01000000000".
                  rajonTable.Rows.Add(new object[] { code, okato, name, code.Substring(0, 2) + "000000000" });
                }

                // Город
                else if (code.Substring(8, 3) == "000" || code.Substring(5, 3) == "000")
                {
                  cityTable.Rows.Add(new object[] { code, okato, name, socr, gosar, index, code.Substring(0, 5) + "000000", code.Substring(0, 2) + "000000000", status });
                }

                // Нас. пункт
                else
                {
                  // Example: "01002003004" fails every test above and becomes a district whose
                  // city key is "01002003000".
                  districtTable.Rows.Add(new object[] { code, okato, name, code.Substring(0, 8) + "000" });
                }
              }
            }
            r.Close();

          }

          // Rows are matched to REGION objects by the Code column. Each following Add maps one
          // more column, and Import must run before rajonImport and cityImport read
          // regionImport.Objects.
          RefreshImport<string, REGION> regionImport = new RefreshImport<string, REGION>(regionTable, new LinkItem(REGION.siaCode, "Code"), gosar.Apartment, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.REGION"));
          regionImport.Add(new LinkItem(REGION.siaOkato, "Okato"));
          regionImport.Add(new LinkItem(REGION.siaName, "Name"));
          regionImport.Add(new LinkItem(REGION.siaRegionType, "Socr"));
          regionImport.Add(new LinkItem(REGION.sipCountry, "Country"));
          regionImport.Import(_collector);

          RefreshImport<string, RAJON> rajonImport = new RefreshImport<string, RAJON>(rajonTable, new LinkItem(RAJON.siaCode, "Code"), gosar.Apartment, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.RAJON"));
          rajonImport.Add(new LinkItem(RAJON.siaOkato, "Okato"));
          rajonImport.Add(new LinkItem(RAJON.siaName, "Name"));
          // Links each rajon to its region through the objects loaded by regionImport; the text is
          // the error message for a missing region.
          rajonImport.Add(new ParentLinkItem<string, REGION>(RAJON.sipRegion, "Region", regionImport.Objects, "Не найден регион."));
          rajonImport.Import(_collector);

          RefreshImport<string, CITY> cityImport = new RefreshImport<string, CITY>(cityTable, new LinkItem(CITY.siaCode, "Code"), gosar.Apartment, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.CITY"));
          cityImport.Add(new LinkItem(CITY.siaOkato, "Okato"));
          cityImport.Add(new LinkItem(CITY.siaName, "Name"));
          cityImport.Add(new LinkItem(CITY.siaCityType, "Socr"));
          cityImport.Add(new LinkItem(CITY.sipCountry, "Country"));
          cityImport.Add(new LinkItem(CITY.siaZIPCode, "Index"));
          cityImport.Add(new ParentLinkItem<string, RAJON>(CITY.sipRajon, "Rajon", rajonImport.Objects));
          cityImport.Add(new ParentLinkItem<string, REGION>(CITY.sipRegion, "Region", regionImport.Objects));
          cityImport.Add(new LinkItem(CITY.siaStatus, "Status"));
          // Must finish before districtImport uses cityImport.Objects to find parent cities.
          cityImport.Import(_collector);

          RefreshImport<string, DISTRICT> districtImport = new RefreshImport<string, DISTRICT>(districtTable, new LinkItem(DISTRICT.siaCode, "Code"), gosar.Apartment, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.DISTRICT"));
          districtImport.Add(new LinkItem(DISTRICT.siaOkato, "Okato"));
          districtImport.Add(new LinkItem(DISTRICT.siaName, "Name"));
          districtImport.Add(new ParentLinkItem<string, CITY>(DISTRICT.sipCity, "City", cityImport.Objects, "Не найден город."));
          districtImport.Import(_collector);

          using (OdbcConnection cityCon = new OdbcConnection("Driver=Microsoft dBASE Driver (*.dbf);Dbq=" + regionPath))
          {
            cityCon.Open();

            // Only street codes beginning with "39" are read.
            OdbcCommand cmd = new OdbcCommand("SELECT NAME, SOCR, CODE, INDEX, OCATD FROM STREET WHERE CODE LIKE '39%'", cityCon) { Connection = cityCon };
            OdbcDataReader r = cmd.ExecuteReader();

            while (r.Read())
            {
              string name = (string)r[0];
              string socr = (string)r[1];
              string code = (string)r[2];
              string index = r[3] is System.DBNull ? null : (string)r[3];
              string okato = r[4] is System.DBNull ? null : (string)r[4];

              // Keeps 17-character codes ending in "00", stored as their first 15 characters; the
              // first 11 characters are the parent city or settlement code in the KLADR format
              // above.
              if (code.Length == 17 && code[15] == '0' && code[16] == '0')
              {
                streetTable.Rows.Add(new object[] { code.Substring(0, 15), okato, name, socr, index, code.Substring(0, 11) });
              }
            }
            r.Close();

          }

          // Streets resolve parents through these storages rather than through cityImport.Objects;
          // districts share the cities' Apartment, which the street import also uses.
          BaseObjectStorage<string, CITY> cities = BaseObjectStorage<string, CITY>.
            Create(CITY.siaCode, null, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.CITY"));

          BaseObjectStorage<string, DISTRICT> districts = BaseObjectStorage<string, DISTRICT>.Create(DISTRICT.siaCode, null, cities.Apartment, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.DISTRICT"));

          RefreshImport<string, STREET> streetImport = new RefreshImport<string, STREET>(streetTable, new LinkItem(STREET.siaCode, "Code"), cities.Apartment, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.STREET"));
          streetImport.Add(new LinkItem(STREET.siaOkato, "Okato"));
          streetImport.Add(new LinkItem(STREET.siaName, "Name"));
          streetImport.Add(new LinkItem(STREET.siaStreetType, "Socr"));
          streetImport.Add(new LinkItem(STREET.siaZIPCode, "Index"));
          // The "City" column is given to both links because district and city keys use the same
          // 11-character format, so one value is looked up in both storages.
          streetImport.Add(new ParentLinkItem<string, DISTRICT>(STREET.sipDistrict, "City", districts));
          streetImport.Add(new CityParentLinkItem(STREET.sipCity, "City", cities));
          streetImport.Import(_collector);

          if (ImportConfiguration.PoliticalDistrictsCityCode != null)
          {
            DataTable politicalDistrictTable = new DataTable("PoliticalDistricts");
            politicalDistrictTable.Columns.Add("Code", typeof(int));
            politicalDistrictTable.Columns.Add("Name", typeof(string));
            politicalDistrictTable.Columns.Add("City", typeof(string));
            // Each enum entry becomes a row: ShortName is the integer code, Name the name, and
            // every row is tied to the city configured in PoliticalDistrictsCityCode.
            foreach (VCLib.Entities.ENUMS row in _enumHolder.Get<EnumHolder>()["PoliticalDistricts"].TYPES_OF_ENUM)
            {
              politicalDistrictTable.Rows.Add(new object[] { row.ShortName.Value, row.Name.Value, ImportConfiguration.PoliticalDistrictsCityCode });
            }
            RefreshImport<int, POLITICAL_DISTRICT> politicalDistrictImport = new RefreshImport<int, POLITICAL_DISTRICT>(politicalDistrictTable, new LinkItem(POLITICAL_DISTRICT.siaCode, "Code"), gosar.Apartment, ObjectDescriptionHelper.CurrentSet.GetObjectDescription("AKUZ.POLITICAL_DISTRICT"));
            politicalDistrictImport.Add(new LinkItem(POLITICAL_DISTRICT.siaName, "Name"));
            politicalDistrictImport.Add(new ParentLinkItem<string, CITY>(POLITICAL_DISTRICT.sipCity, "City", cities, "Не найден город."));
            politicalDistrictImport.Import(_collector);
          }
          // Only reached when every step succeeded; an exception leaves the output unset, and the
          // finally block still releases the lock.
          processOutput[process] = _collector;
        }
        finally
        { //Unlock
          autoResetEvent.Set();
        }
      }
    }

    /// <summary>
    /// Resolves a street's parent city. When the 11-character key is not a city, it retries with
    /// the first 8 characters plus "000", so a street under a settlement is attached to the
    /// settlement's city.
    /// </summary>
    private class CityParentLinkItem : ParentLinkItem<string, CITY>
    {
      public CityParentLinkItem(StepString step, object column, BaseObjectStorage<string, CITY> objects)
        : base(step, column, objects)
      { }

      protected override CITY GetValue(string key)
      {
        CITY value = base.GetValue(key);
        if (value == null)
        {
          // Example: "01002003004" is not found, so "01002003000" is tried; if that also fails,
          // the street import stops with an exception.
          value = base.GetValue(key.Substring(0, 8) + "000");
          if (value == null)
            throw new System.Exception("Не найден город.");
        }

        return value;
      }

    }
  }
}
