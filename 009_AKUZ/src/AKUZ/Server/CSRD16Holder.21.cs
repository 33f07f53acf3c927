/*
 * Each method builds a reply for a request object that carries lpu_code and, in most cases,
 * branch_code. The methods run entity queries and write the results as lists of child records in a
 * new DataObject. getWorkersInfo and getMedServices first look up the medical organisation by code
 * in the LPU settings holder and return an error object if it is missing. They then query workers
 * with their posts, or medical services with their paid costs, and filter the loaded rows again in
 * code. Each adds an MD5 hash of its XML at the end, as getStructuredBed does for its empty list.
 * getKLADRrecord looks up one address object by code, and setDORVEZOServiceStatus switches a
 * stored service flag.
 */
using AKUZ.Entities;
using AKUZ.Server.Services;
using PriteTra.Common;
using PriteTra.Common.Holders;
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using VCLib.Entities;
using VCLib.SDProcessing;

namespace AKUZ.Server
{
  partial class CSRD16Holder : CachedDataHolder<string, Dictionary<string, object>>
  {
    private DataObject getWorkersInfo(DataObject processObject)
    {
      DataObject result = DataObject.GetNewInstance("workers");
      string lpu_code = processObject.GetString("lpu_code");
      // The settings entry is needed twice: its absence ends the call with an error, and its
      // LpuMain ID selects which holiday data is loaded below.
      var lpuSettings = _lpuSettingsHolder.Get<LpuSettingsHolder>().GetValue(lpu_code);
      if (lpuSettings == null)
        return MsgService.GetErrorDataObject("Не найдена МО с указанным кодом: " + lpu_code);
      string branch_code = processObject.GetString("branch_code");
      var wHholder = _workerHolidayHolder.Get<WorkerHolidayHolder>();
      // lh can be null; the holiday step inside the post loop is then skipped, and every worker
      // gets an empty holidays list.
      var lh = wHholder.GetValue(lpuSettings.LpuMain.LpuID.Value, true);
      DataObjectList result_workers = result.SetList("workers");
      var workersCriteria = new Criteria();

      // Не выводить списанных
      workersCriteria.Add(new Criterion(new Path(WORKER.siaIsRedundant), new ConstOperand(false)));
      // The two exists-conditions below go into an OR group. A worker qualifies if he has a post
      // in the branch or a staff-position record there, and he must also not be redundant.
      var orCriteria = new Criteria(ConditionType.Or);

      // имеются должности в указанном подразделении
      CriterionChildExists postExists = new CriterionChildExists();
      postExists.EntityName = POST._Entity;
      postExists.Path = WORKER.sicPosts;
      var postExistsCriteria = new Criteria();
      postExistsCriteria.Add(
        new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode), new ConstOperand(lpu_code))
      );
      postExistsCriteria.Add(
        new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode), new ConstOperand(branch_code))
      );
      postExists.Condition = postExistsCriteria;

      // или имеется штат в указанном подразделении
      CriterionExists stateExists = new CriterionExists();
      stateExists.EntityName = STATE_POST._Entity;
      var stateExistsCriteria = new Criteria();
      stateExistsCriteria.Add(
        new Criterion(new Path(STATE_POST.sipState, STATE.sipLpuMain, LPU_MAIN.siaCode), new ConstOperand(lpu_code))
      );
      stateExistsCriteria.Add(
        new Criterion(new Path(STATE_POST.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode), new ConstOperand(branch_code))
      );
      stateExistsCriteria.Add(
        new Criterion(new Path(STATE_POST.sipSister, WORKER.siaWorkerID), new Path(WORKER.siaWorkerID) { OwnerQueryLevel = 1 })
      );

      stateExists.Condition = stateExistsCriteria;

      orCriteria.Add(postExists);
      orCriteria.Add(stateExists);

      // И проверяем, что ОБЯЗАТЕЛЬНО
      workersCriteria.Add(orCriteria);

      // The query filters workers only. The posts loaded through WORKER.sicPosts are not limited
      // to the branch, so the post loop repeats the branch and LPU checks.
      var q = new Query()
      {
        EntityName = AKUZ.Entities.WORKER._Entity,
        Condition = workersCriteria,
        TempTableMode = true
      };
      q.ReturnAttributes.Add(WORKER.siaCategory);
      q.ReturnAttributes.Add(WORKER.siaFirstName);
      q.ReturnAttributes.Add(WORKER.siaFatherName);
      q.ReturnAttributes.Add(WORKER.siaLastName);
      q.ReturnAttributes.Add(WORKER.siaCategory);
      q.ReturnAttributes.Add(WORKER.siaSnils);
      q.ReturnAttributes.Add(new Path(WORKER.sicPosts, RESOURCE.sichPermission));
      q.ReturnAttributes.Add(new Path(WORKER.sicPosts, RESOURCE.siaDateEnd));
      q.ReturnAttributes.Add(new Path(WORKER.sicPosts, RESOURCE.siaDateBegin));
      q.ReturnAttributes.Add(new Path(WORKER.sicPosts, RESOURCE.siaProfile));
      q.ReturnAttributes.Add(new Path(WORKER.sicPosts, RESOURCE.sipSpeciality, SPECIALITY.siaCode));
      q.ReturnAttributes.Add(new Path(WORKER.sicPosts, RESOURCE.sipSpeciality, SPECIALITY.siaName));
      q.ReturnAttributes.Add(new Path(WORKER.sicPosts, RESOURCE.sipPostType, POST_TYPE.siaCode));
      q.ReturnAttributes.Add(new Path(WORKER.sicPosts, RESOURCE.sipPostType, POST_TYPE.siaName));
      q.ReturnAttributes.Add(new Path(WORKER.sicPosts, RESOURCE.sipPostType, POST_TYPE.sipPostTypeGroup, ENUMS.siaCode));
      q.ReturnAttributes.Add(new Path(WORKER.sicPosts, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode));
      q.ReturnAttributes.Add(new Path(WORKER.sicPosts, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode));
      q.ReturnAttributes.Add(new Path(WORKER.sicPosts, RESOURCE.sicResourceServices, RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaMedicalServiceID));
      var r = q.Run();
      var sort = new LexemList();
      sort.Add(WORKER.siaLastName);
      sort.Add(WORKER.siaFirstName);
      sort.Add(WORKER.siaFatherName);
      sort.Add(new Path(WORKER.siaSnils));
      // There is one flag per sort key, in the order of the keys. The three name keys share one
      // flag, and SNILS, as the last tie-breaker, gets the other.
      r.Sort(sort, new List<bool>() { false, false, false, true });

      if (r.Count > 0)
      {
        foreach (WORKER worker in r)
        {
          DataObject worker_record = result_workers.Add("worker");

          worker_record.SetString("lastname", worker.LastName.Value ?? string.Empty);
          worker_record.SetString("firstname", worker.FirstName.Value ?? string.Empty);
          worker_record.SetString("fathername", worker.FatherName.Value ?? string.Empty);
          // A SNILS made only of blanks is written as an empty string, just as a null SNILS is.
          worker_record.SetString("snils", worker.Snils.IsNull || worker.Snils.Value == "              " ? string.Empty : worker.Snils.Value);
          worker_record.SetString("category", worker.Category.IsNull ? string.Empty : worker.Category.Value);
          var holidays_list = worker_record.SetList("holidays");
          DataObjectList result_posts = worker_record.SetList("posts");
          // This holds speciality_posttype keys for the current worker, so that each combination
          // gives at most one post record.
          var hashposts = new HashSet<string>();
          foreach (POST w_post in worker.Posts)
          {
            // A worker selected through one post in the branch can still have posts in other
            // branches or organisations. Those are skipped here, as are posts that lack a
            // speciality or post type, since the code below reads both.
            if (w_post.Division.Branch.BranchCode.Value != branch_code)
              continue;
            if (w_post.Division.Branch.LpuMain.Code.Value != lpu_code)
              continue;
            if (w_post.Speciality == null || w_post.PostType == null)
              continue;

            // Holidays are gathered before the duplicate check. A post skipped as a duplicate
            // still adds its resource's holidays, all into the one list of the worker.
            if (lh != null)
              wHholder.GetResourceHolidays(lh, w_post.ResourceID.Value, true)?.ForEach(wh =>
                {
                  // выводим отпуска только добавленные или работающие сечас
                  if (wh.End >= LocalConfiguration.GetDateTime())
                  {
                    var hdat = holidays_list.Add("holiday");
                    hdat.SetDateTime("begin", wh.Begin);
                    hdat.SetDateTime("end", wh.End);
                  }
                });

            string spec_code = w_post.Speciality.Code.Value;
            string post_type_code = w_post.PostType.Code.Value;
            // For example, speciality "27" with post type "5" gives "27_5". A second post with the
            // same pair is skipped, and its ID, dates and services are not written.
            var prof_pt = $"{spec_code}_{post_type_code}";
            if (hashposts.Contains(prof_pt))
              continue;
            hashposts.Add(prof_pt);

            DataObject post = result_posts.Add("post");
            post.SetGuid("postid", w_post.ResourceIdGuid.Value);
            post.SetString("profile", w_post.Profile.IsNull ? string.Empty : w_post.Profile.Value);
            post.SetString("spec_name", w_post.Speciality.Name.Value);
            post.SetString("spec_code", spec_code);
            post.SetString("post_type_name", w_post.PostType.Name.Value);
            post.SetString("post_type_code", post_type_code);
            // The post type group and permission are read without null checks, so they must be set
            // for every post that reaches this point.
            post.SetInt("post_type_group_code", w_post.PostType.PostTypeGroup.Code.Value);
            post.SetInt("permission", w_post.Permission.Value);
            if (!w_post.DateBegin.IsNull)
              post.SetDateTime("datebegin", w_post.DateBegin.Value);
            if (!w_post.DateEnd.IsNull)
              post.SetDateTime("dateend", w_post.DateEnd.Value);

            DataObjectList services = post.SetList("services");
            // Every linked medical service is listed, one child record per link, under the key
            // written here.
            foreach (RESOURCE_SERVICE svcRef in w_post.ResourceServices)
            {
              DataObject service = services.Add("service");
              service.SetGuid("serice_id", svcRef.MedicalService.MedicalServiceID.Value);
            }
          }
        }
      }
      // The hash is computed before the hash attribute is added, so it covers only the workers
      // data. The same result content gives the same hash string.
      var hashsum = VCLib.SDProcessing.U.GetMD5Hash(result.Xml);
      result.SetString("hash", hashsum);
      return result;
    }
    private DataObject getMedServices(DataObject processObject)
    {
      DataObject result = DataObject.GetNewInstance("services");
      // This is a fixed flag in the reply and does not depend on the data read below.
      result.SetInt("is_update3", 0);

      string lpu_code = processObject.GetString("lpu_code");
      if (_lpuSettingsHolder.Get<LpuSettingsHolder>().GetValue(lpu_code) == null)
        return MsgService.GetErrorDataObject("Не найдена МО с указанным кодом: " + lpu_code);

      string branch_code = processObject.GetString("branch_code");

      DataObjectList result_services = result.SetList("services");
      // The two child-exists conditions both apply. A service must be linked to a resource in the
      // given organisation and branch, and it must have at least one paid cost row of any date.
      var q = new Query()
      {
        EntityName = MEDICAL_SERVICE._Entity,
        Condition = new Criteria() {
        new CriterionChildExists()
        {
          Path = new Path(MEDICAL_SERVICE.sicResourceServices),
          EntityName = RESOURCE_SERVICE._Entity,
          Condition = new Criteria() {
            new Criterion(new Path(RESOURCE_SERVICE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode), new ConstOperand(lpu_code)),
            new Criterion(new Path(RESOURCE_SERVICE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode), new ConstOperand(branch_code))
          }
        },
        new CriterionChildExists() { Path = new Path(MEDICAL_SERVICE.sicPaidServiceCosts), EntityName = PAID_SERVICE_COST._Entity } }
      };
      q.ReturnAttributes.Add(MEDICAL_SERVICE.siaCode);
      q.ReturnAttributes.Add(MEDICAL_SERVICE.siaName);
      q.ReturnAttributes.Add(MEDICAL_SERVICE.sichPayType);
      q.ReturnAttributes.Add(MEDICAL_SERVICE.sichProfile);
      q.ReturnAttributes.Add(MEDICAL_SERVICE.sicServiceCosts);
      // These paths load the paid costs together with their categories and permissions, which the
      // date and permission filter below reads. The three type paths load up to two parent levels
      // for the service_type string.
      q.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sicPaidServiceCosts, PAID_SERVICE_COST.siaDate));
      q.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sicPaidServiceCosts, PAID_SERVICE_COST.siaDateEnd));
      q.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sicPaidServiceCosts, PAID_SERVICE_COST.siaCost));
      q.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sicPaidServiceCosts, PAID_SERVICE_COST.sipCostCategory));
      q.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sicPaidServiceCosts, PAID_SERVICE_COST.sipCostCategory, COST_CATEGORY.sichPermission));
      q.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sipMedicalServiceType, MEDICAL_SERVICE_TYPE.siaName));
      q.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sipMedicalServiceType, MEDICAL_SERVICE_TYPE.sipParentID, MEDICAL_SERVICE_TYPE.siaName));
      q.ReturnAttributes.Add(new Path(MEDICAL_SERVICE.sipMedicalServiceType, MEDICAL_SERVICE_TYPE.sipParentID, MEDICAL_SERVICE_TYPE.sipParentID, MEDICAL_SERVICE_TYPE.siaName));

      foreach (MEDICAL_SERVICE service in q.Run())
      {
        DataObject service_record = result_services.Add("service");
        // The costs list is created only when the first cost passes the filters, so a service with
        // no valid cost has no costs element.
        DataObjectList result_costs = null;
        // Code, name, type and pay type are written only when PaidServiceCosts is not empty. Otherwise
        // the service element stays empty.
        if (service.PaidServiceCosts.Count > 0)
        {
          foreach (PAID_SERVICE_COST cost in service.PaidServiceCosts)
          {
            // A cost is dropped if it has no amount, no category, or a category permission of
            // zero.
            if (cost.Cost.IsNull || cost.CostCategory == null || cost.CostCategory.Permission.Value == 0)
              continue;
            // Only costs valid on the current date are kept. A row with Date and DateEnd both
            // equal to today passes both checks, while a start tomorrow or an end yesterday is
            // skipped.
            if (cost.Date.Value > LocalConfiguration.GetDateTime().Date)
              continue;
            if (!cost.DateEnd.IsNull && cost.DateEnd.Value < LocalConfiguration.GetDateTime().Date)
              continue;
            if (result_costs == null)
              result_costs = service_record.SetList("costs");
            DataObject result_cost = result_costs.Add("cost");
            result_cost.SetString("age_group", "");
            result_cost.SetString("cost", cost.Cost.Value.ToString());
            result_cost.SetInt("permission", cost.CostCategory.Permission.Value);
            result_cost.SetGuid("servicecost_id", cost.PaidServiceCostID.Value);
          }

          // These fields are written whenever the service has any cost rows, even if the filters
          // above dropped all of them and no costs list was made.
          service_record.SetString("code", service.Code.Value);
          service_record.SetString("name", service.Name.Value);
          service_record.SetInt("profile", service.Profile.Value);
          service_record.SetGuid("med_service", service.MedicalServiceID.Value);
          // The type path is built from the top down. A type "C" with parent "B" and grandparent
          // "A" gives "A;B;C", and the code reads at most these two parent levels.
          string type_name = service.MedicalServiceType.Name.Value;
          if (service.MedicalServiceType.ParentID != null)
          {
            type_name = string.Format("{0};{1}", service.MedicalServiceType.ParentID.Name.Value, type_name);
            if (service.MedicalServiceType.ParentID.ParentID != null)
              type_name = string.Format("{0};{1}", service.MedicalServiceType.ParentID.ParentID.Name.Value, type_name);
          }
          service_record.SetString("service_type", type_name);
          service_record.SetInt("paytype", service.PayType.Value);
        }
      }
      var hashsum = VCLib.SDProcessing.U.GetMD5Hash(result.Xml);
      result.SetString("hash", hashsum);
      return result;
    }
    private DataObject getStructuredBed(DataObject processObject)
    {
      // The branch_code is read here but not used in the reply. The structured_bed list is written
      // empty, and the hash covers only the empty list.
      DataObject result = DataObject.GetNewInstance("services");
      string lpu_code = processObject.GetString("lpu_code");
      if (_lpuSettingsHolder.Get<LpuSettingsHolder>().GetValue(lpu_code) == null)
        return MsgService.GetErrorDataObject("Не найдена МО с указанным кодом: " + lpu_code);

      string branch_code = processObject.GetString("branch_code");

      DataObjectList result_structured_beds = result.SetList("structured_bed");
      var hashsum = VCLib.SDProcessing.U.GetMD5Hash(result.Xml);
      result.SetString("hash", hashsum);
      return result;
    }
    private static DataObject getKLADRrecord(DataObject processObject)
    {
      // A missing or empty code ends the call with an error object before any query runs.
      if (processObject.IsNullOrEmpty("code"))
        return MsgService.GetErrorDataObject("Неопределен атрибут code", 200);

      DataObject result = DataObject.GetNewInstance("kladr_record");
      string code = processObject.GetString("code");
      string type = processObject.GetString("type", true);
      // With no type given, the lookups run in the order street, district, city, rajon, and the
      // first match is returned. A given type runs only its own block, and an unknown type skips
      // all of them and returns result 0.
      if (String.IsNullOrEmpty(type) || type == "STREET")
      {
        var query = new Query()
        {
          EntityName = STREET._Entity,
          Condition = new Criterion(STREET.siaCode, new ConstOperand(code))
        };
        // Step.All loads the entity's own attributes. The extra paths load only the codes of the
        // parent objects, which is what the reply writes.
        query.ReturnAttributes.Add(Step.All);
        query.ReturnAttributes.Add(new Path(STREET.sipCity, CITY.siaCode));
        query.ReturnAttributes.Add(new Path(STREET.sipDistrict, DISTRICT.siaCode));
        // Only the first row matching the code is used.
        query.Top = 1;
        var res = query.Run();
        if (res.Count > 0)
        {
          STREET street = (STREET)res[0];
          result.SetString("type", "STREET");
          result.SetString("name", street.Name.Value);
          result.SetString("okato", street.Okato.IsNull ? string.Empty : street.Okato.Value);
          result.SetString("street_type", street.StreetType.IsNull ? string.Empty : street.StreetType.Value);
          result.SetString("zipcode", street.ZIPCode.IsNull ? string.Empty : street.ZIPCode.Value);
          // A missing district or city link gives an empty code rather than an error.
          result.SetString("district_code", street.District == null ? string.Empty : street.District.Code.Value);
          result.SetString("city_code", street.City == null ? string.Empty : street.City.Code.Value);
          result.SetInt("result", 1);
          return result;
        }
      }
      if (String.IsNullOrEmpty(type) || type == "DISTRICT")
      {
        var query = new Query()
        {
          EntityName = DISTRICT._Entity,
          Condition = new Criterion(DISTRICT.siaCode, new ConstOperand(code))
        };
        query.ReturnAttributes.Add(Step.All);
        query.ReturnAttributes.Add(new Path(DISTRICT.sipCity, CITY.siaCode));
        query.Top = 1;
        var res = query.Run();
        if (res.Count > 0)
        {
          DISTRICT district = (DISTRICT)res[0];
          result.SetString("type", "DISTRICT");
          result.SetString("name", district.Name.Value);
          result.SetString("okato", district.Okato.IsNull ? string.Empty : district.Okato.Value);
          result.SetString("city_code", district.City == null ? string.Empty : district.City.Code.Value);
          result.SetInt("result", 1);
          return result;
        }
      }
      if (String.IsNullOrEmpty(type) || type == "CITY")
      {
        var query = new Query()
        {
          EntityName = CITY._Entity,
          Condition = new Criterion(CITY.siaCode, new ConstOperand(code))
        };
        query.ReturnAttributes.Add(Step.All);
        query.ReturnAttributes.Add(new Path(CITY.sipRegion, REGION.siaCode));
        query.ReturnAttributes.Add(new Path(CITY.sipRajon, RAJON.siaCode));
        query.Top = 1;
        var res = query.Run();
        if (res.Count > 0)
        {
          CITY city = (CITY)res[0];
          result.SetString("type", "CITY");
          // CityType is read without a null check, unlike the other optional city fields.
          result.SetString("city_type", city.CityType.Value);
          result.SetString("name", city.Name.Value);
          result.SetString("okato", city.Okato.IsNull ? string.Empty : city.Okato.Value);
          result.SetString("region_code", city.Region == null ? string.Empty : city.Region.Code.Value);
          result.SetString("rajon_code", city.Rajon == null ? string.Empty : city.Rajon.Code.Value);
          result.SetInt("result", 1);
          return result;
        }
      }
      if (String.IsNullOrEmpty(type) || type == "RAJON")
      {
        var query = new Query()
        {
          EntityName = RAJON._Entity,
          Condition = new Criterion(RAJON.siaCode, new ConstOperand(code))
        };
        query.ReturnAttributes.Add(Step.All);
        query.ReturnAttributes.Add(new Path(RAJON.sipRegion, REGION.siaCode));
        query.Top = 1;
        var res = query.Run();
        if (res.Count > 0)
        {
          RAJON rajon = (RAJON)res[0];
          result.SetString("type", "RAJON");
          result.SetString("name", rajon.Name.Value);
          result.SetString("okato", rajon.Okato.IsNull ? string.Empty : rajon.Okato.Value);
          result.SetString("region_code", rajon.Region == null ? string.Empty : rajon.Region.Code.Value);
          result.SetInt("result", 1);
          return result;
        }
      }
      // Reaching this point means that no lookup that ran found the code. The reply then carries
      // result 0 and no type or name.
      result.SetInt("result", 0);
      return result;
    }
    private static DataObject setDORVEZOServiceStatus(DataObject processObject)
    {
      DataObject result = DataObject.GetNewInstance("set_dorvezo_status_result");
      string service_name = processObject.GetString("service_name");
      // Any positive status means on, and zero or a negative value means off.
      bool status = processObject.GetInt("status") > 0;
      var query = new Query()
      {
        EntityName = AKUZ.Entities.DORVEZO_SERVICES._Entity,
        Condition = new Criterion(AKUZ.Entities.DORVEZO_SERVICES.siaDORVEZOServiceName, new ConstOperand(service_name))
      };
      query.ReturnAttributes.Add(DORVEZO_SERVICES.siaStatus);

      var res = query.Run();
      // A missing service name gives an error object. If several rows match, only the first one is
      // changed.
      if (res.Count == 0)
        return MsgService.GetErrorDataObject("Не найден сервис и именем " + service_name, 200);

      DORVEZO_SERVICES dorvezo_service = (DORVEZO_SERVICES)res[0];
      // The record is saved only when the stored flag differs from the requested one, so repeating
      // the same request writes nothing.
      if (dorvezo_service.Status.Value != status)
      {
        dorvezo_service.Status.Value = status;
        dorvezo_service.Save();
      }
      // The reply echoes the flag as held in the loaded entity after the update, as 1 or 0.
      result.SetInt("status", dorvezo_service.Status.Value ? 1 : 0);
      return result;
    }
  }
}
