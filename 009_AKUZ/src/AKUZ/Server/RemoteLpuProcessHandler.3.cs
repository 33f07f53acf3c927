/*
 * Builds one reply object of reference lists for the settings entry found under the request's
 * "lpu_code", restricted by an optional "branch_code" and a "date_begin"–"date_end" window. Static
 * enum lists, insurance companies, examination types, directors, employment and policy-form
 * choices and social statuses are always filled. The "Specialities" and "MedServices" lists are
 * filled only when a remote user is passed, and "MedServices" also needs the user to have linked
 * medical services. The database queries use shared holders and read uncommitted data. Any
 * exception is logged and turned into an error object, so callers always get a DataObject back.
 */
using PriteTra.Common;
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using TraceWrapper = PriteTra.Common.TraceWrapper;
using ENUMS = VCLib.Entities.ENUMS;
using DataObject = VCLib.SDProcessing.DataObject;
using DataObjectList = VCLib.SDProcessing.DataObjectList;
using AKUZ.Entities;
using AKUZ.Common;
using AKUZ.Server.Services;
using VCLib.Entities;
using PriteTra.Description.Realization;

namespace AKUZ.Server
{
    internal partial class RemoteLPUProcessHandler : BaseHandler
    {
        /// <summary>
        /// Fills the lists in a fixed order: static enums, insurance companies, specialities,
        /// medical services, examination types, directors, employments, policy forms and social
        /// statuses. Each list is set under its own name on one result object. A null remoteUser
        /// skips the two resource-based lists and changes the director filter. Missing or unknown
        /// codes return an error object before any query runs.
        /// </summary>
        internal static DataObject GetDictionaries(DataObject processObject, REMOTE_USER remoteUser)
        {
            try
            {
                string lpuCode = processObject.GetString("lpu_code", true);
                // An empty code is rejected here, so the settings lookup below never runs with an
                // empty key.
                if (lpuCode.Length == 0)
                    return MsgService.GetErrorDataObject("Не указан Код МО.");
                // The settings give the main record whose LpuID filters every query below by the
                // branch's owner.
                LPU_SETTINGS lpuSettings;
                if (!_lpuSettingsHolder.Get<LpuSettingsHolder>().TryGetValue(lpuCode, out lpuSettings))
                    return MsgService.GetErrorDataObject(string.Format("Не найдена МО с кодом {0}.", lpuCode));
                // The literal "None" is treated as "no branch filter" in each query below; any
                // other value, including an empty string, is compared with the branch code.
                string branchCode = processObject.GetString("branch_code", true);
                // Both dates are used as inclusive bounds on work dates and on the commission
                // validity period.
                DateTime dateBegin = processObject.GetDateTime("date_begin");
                DateTime dateEnd = processObject.GetDateTime("date_end");

                DataObject toReturn = DataObject.GetNewInstance("AKUZ.LOCAL_REMOTE_DIRECTION");
                // For each of these three names the holder's TYPES_OF_ENUM entries are copied as
                // integer Code / Name pairs into a list with the same name.
                string[] enumNames = new string[] { "DirectionPerpose", "DocType", "Sex" };
                foreach (string name in enumNames)
                {
                    DataObjectList list = toReturn.SetList(name);
                    foreach (ENUMS value in _enumHolder.Get<EnumHolder>()[name].TYPES_OF_ENUM)
                    {
                        DataObject objEnum = list.Add("VCLib.ENUMS");
                        objEnum.SetInt("Code", value.Code.Value);
                        objEnum.SetString("Name", value.Name.Value);
                    }
                }
                // Insurance companies carry string codes and an extra "template" field, so they
                // are copied separately rather than through the enum loop.
                var insuranceCompanies = _insuranceCompaniesHolder.Get<InsuranceCompaniesHolder>().GetInsuranceCompanies();
                DataObjectList insuranceCompanyDOList = toReturn.SetList("InsuranceCompany");
                foreach (var insuranceCompany in insuranceCompanies)
                {
                    DataObject objEnum = insuranceCompanyDOList.Add("VCLib.ENUMS");
                    objEnum.SetString("Code", insuranceCompany.Code);
                    objEnum.SetString("Name", insuranceCompany.Name);
                    objEnum.SetString("template", insuranceCompany.Template);
                }

                // Specialities are built only for a known user, because the branch-group
                // visibility check below reads the user's branch.
                if (remoteUser != null)
                {
                    Criteria criteria;
                    criteria = new Criteria();
                    {
                        // Correlated EXISTS: keeps a resource only if it has at least one work
                        // schedule item dated within [dateBegin, dateEnd]. OwnerQueryLevel = 1
                        // binds the inner resource ID to the outer RESOURCE row.
                        CriterionExists critExists = new CriterionExists();
                        critExists.EntityName = WORK_SCHEDULE_ITEM._Entity;
                        Criteria critCondition = new Criteria();
                        critCondition.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaResourceID), new Path(RESOURCE.siaResourceID) { OwnerQueryLevel = 1 }));
                        critCondition.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(dateBegin), CriterionOperator.GreaterOrEqual));
                        critCondition.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(dateEnd), CriterionOperator.LessOrEqual));
                        critExists.Condition = critCondition;
                        criteria.Add(critExists);

                        // Filters on the speciality link against null with the third argument set;
                        // the grouping loop below dereferences resource.Speciality for every row.
                        criteria.Add(new Criterion(new Path(RESOURCE.sipSpeciality), new ConstOperand(null), true));
                        criteria.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new ConstOperand(lpuSettings.LpuMain.LpuID.Value)));
                        if (branchCode != "None")
                            criteria.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode), new ConstOperand(branchCode)));
                        // Bitmask test: (Permission & Observer) must equal Observer, so every
                        // Observer bit has to be set. For example, if Observer were 4, a
                        // permission of 5 gives 5 & 4 = 4 and passes, while 3 gives 0 and fails.
                        criteria.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(RESOURCE.sichPermission), Operand2 = new ChoiceOperand(Permissions.Observer, RESOURCE._Entity, RESOURCE.chPermission) }, new ChoiceOperand(Permissions.Observer, RESOURCE._Entity, RESOURCE.chPermission)));

                        if (remoteUser.BranchUser != null)
                        {
                            // OR of two branches: the resource belongs to no branch group at all,
                            // or it belongs to a group that links to the user's branch. Ungrouped
                            // resources therefore stay visible to every branch user.
                            Criteria subCriteria = new Criteria(ConditionType.Or);
                            {
                                CriterionChildExists dCritExists = new CriterionChildExists();
                                // Not = true makes this branch match resources with no
                                // group-branch-resource child rows.
                                dCritExists.Not = true;
                                dCritExists.Path = new Path(RESOURCE.sicGroupBranchResources);
                                dCritExists.EntityName = GROUP_BRANCH_RESOURCE._Entity;
                                subCriteria.Add(dCritExists);
                            }
                            {
                                CriterionChildExists dCritExists = new CriterionChildExists();
                                dCritExists.Path = new Path(RESOURCE.sicGroupBranchResources);
                                dCritExists.EntityName = GROUP_BRANCH_RESOURCE._Entity;
                                // Nested child EXISTS: a group-branch-resource of the resource
                                // whose group has a link pointing at the user's branch primary
                                // key.
                                CriterionChildExists dCritExistsChild = new CriterionChildExists();
                                dCritExistsChild.Path = new Path(GROUP_BRANCH_RESOURCE.sipGroupBranch, GROUP_BRANCH.sicGroupBranchLinks);
                                dCritExistsChild.EntityName = GROUP_BRANCH_LINK._Entity;
                                dCritExistsChild.Condition = new Criterion(new Path(GROUP_BRANCH_LINK.sipBranch), new ConstOperand(remoteUser.BranchUser.PrimaryKey));
                                dCritExists.Condition = dCritExistsChild;
                                subCriteria.Add(dCritExists);
                            }
                            criteria.Add(subCriteria);
                        }
                    }

                    // The user's criteria are not applied when remoteUser.BranchUser is null, so
                    // such a user sees every resource that passes the date, speciality, owner,
                    // branch and permission filters.
                    Query query = new Query(RESOURCE._Entity, criteria);
                    // ReadUncommitted lets these lookups read rows without waiting on locks held
                    // by running transactions.
                    query.IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;
                    // POST and ROOM are loaded through StepAs casts so that either kind of
                    // resource has its display name available in the loop.
                    query.ReturnAttributes = new PathsCollection {
                new Path(RESOURCE.sipSpeciality, SPECIALITY.siaName),
                new Path(RESOURCE.sipSpeciality, SPECIALITY.siaCode),
                new Path(new StepAs(POST._Entity), POST.sipWorker, WORKER.siaFIO),
                new Path(new StepAs(ROOM._Entity), ROOM.siaName),
                new Path(RESOURCE.sichPermission),
                new Path(RESOURCE.siaProfile)
            };
                    QueryResult result = query.Run();
                    // The sort by speciality name and code puts rows of one speciality next to
                    // each other. The loop below depends on that: it opens a new speciality entry
                    // whenever the ID changes.
                    result.Sort(new LexemList(new Path(RESOURCE.sipSpeciality, SPECIALITY.siaName),
                                              new Path(RESOURCE.sipSpeciality, SPECIALITY.siaCode),
                                              new Path(new StepAs(POST._Entity), POST.sipWorker, WORKER.siaFIO),
                                              new Path(new StepAs(ROOM._Entity), ROOM.siaName)));

                    DataObjectList specialitiesObjectList = toReturn.SetList("Specialities");

                    // Starting from Guid.Empty makes the first resource open the first speciality
                    // group, assuming no real ID is empty.
                    Guid? curSpecialityId = Guid.Empty;
                    DataObjectList resourcesObjectList = null;

                    // The "mkb" value is read once; a null or empty value disables the
                    // per-resource check in the loop.
                    string searchString = processObject.GetString("mkb", true);
                    foreach (RESOURCE resource in result)
                    {
                        // Если определена МКБ, то проверяем, поддерживает ли ресурс эту МКБ:
                        if (searchString?.Length > 0 && !_remoteUserHolder.Get<RemoteUserHolder>().CheckMkb(lpuSettings.LpuMain, resource, searchString))
                            continue;

                        // object.Equals compares the boxed Guid? with the row's ID. A change of ID
                        // starts a new speciality entry, and the fresh "Resources" list receives
                        // the following rows.
                        if (!object.Equals(curSpecialityId, resource.Speciality.SpecialityID.Value))
                        {
                            curSpecialityId = resource.Speciality.SpecialityID.Value;
                            DataObject specialityObject = specialitiesObjectList.Add(SPECIALITY._Entity);
                            specialityObject.SetGuid("SpecialityID", resource.Speciality.SpecialityID.Value);
                            specialityObject.SetString("Name", resource.Speciality.Name.Value);
                            specialityObject.SetString("Code", resource.Speciality.Code.Value);
                            resourcesObjectList = specialityObject.SetList("Resources");
                        }
                        DataObject resourceObject = resourcesObjectList.Add(RESOURCE._Entity);
                        // A POST is named by its worker's FIO; any other resource is named by the
                        // room name.
                        resourceObject.SetString("Name", resource is POST ? resource.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFIO)) : resource.GetAttributeAsString(ROOM.siaName));
                        resourceObject.SetInt("ResourceID", resource.ResourceID.Value);
                        // Permission and Profile are read from the attributes requested in
                        // ReturnAttributes above.
                        resourceObject.SetInt("Permission", resource.Permission.Value);
                        resourceObject.SetString("Profile", resource.Profile.Value);
                    }
                }
                // Medical services are listed only for a user with at least one linked medical
                // service; an empty set skips the whole block.
                if (remoteUser != null && remoteUser.RemoteUserMedicalServices.Count > 0)
                {
                    // The map, keyed by medical service ID, serves both as the filter for the IN
                    // criterion and as the source of Code and Name for the output. Dictionary.Add
                    // throws on a repeated ID, which ends in the catch block below.
                    Dictionary<Guid, MEDICAL_SERVICE> remoteMedicalServices = new Dictionary<Guid, MEDICAL_SERVICE>();
                    foreach (REMOTE_USER_MEDICAL_SERVICE medicalService in remoteUser.RemoteUserMedicalServices)
                        remoteMedicalServices.Add(medicalService.MedicalService.MedicalServiceID.Value, medicalService.MedicalService);
                    Criteria criteria;
                    criteria = new Criteria();
                    {
                        CriterionExists critExists = new CriterionExists();
                        critExists.EntityName = WORK_SCHEDULE_ITEM._Entity;
                        Criteria critCondition = new Criteria();
                        // Same correlated schedule check as for specialities: at least one work
                        // date for the resource within the window.
                        critCondition.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource, RESOURCE.siaResourceID), new Path(RESOURCE.siaResourceID) { OwnerQueryLevel = 1 }));
                        critCondition.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(dateBegin), CriterionOperator.GreaterOrEqual));
                        critCondition.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(dateEnd), CriterionOperator.LessOrEqual));
                        critExists.Condition = critCondition;
                        criteria.Add(critExists);

                        criteria.Add(new Criterion(new Path(RESOURCE.sipSpeciality), new ConstOperand(null), true));
                        criteria.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain), new ConstOperand(lpuSettings.LpuMain.LpuID.Value)));
                        if (branchCode != "None")
                            criteria.Add(new Criterion(new Path(RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode), new ConstOperand(branchCode)));
                        criteria.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(RESOURCE.sichPermission), Operand2 = new ChoiceOperand(Permissions.Observer, RESOURCE._Entity, RESOURCE.chPermission) }, new ChoiceOperand(Permissions.Observer, RESOURCE._Entity, RESOURCE.chPermission)));
                        {
                            // Adds a further requirement: the resource must have a
                            // resource-service child for one of the user's medical services that
                            // has every Create bit set.
                            CriterionChildExists critExistsChild = new CriterionChildExists();
                            critExistsChild.Path = new Path(RESOURCE.sicResourceServices);
                            critExistsChild.EntityName = RESOURCE_SERVICE._Entity;
                            // The keys are copied into an array because the IN operand takes a
                            // plain set of values.
                            Guid[] medicalServices = new Guid[remoteMedicalServices.Keys.Count];
                            remoteMedicalServices.Keys.CopyTo(medicalServices, 0);
                            {
                                Criteria critServiceCondition = new Criteria();
                                critServiceCondition.Add(new Criterion(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaMedicalServiceID), new ConstOperand(medicalServices), CriterionOperator.In));
                                critServiceCondition.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(RESOURCE_SERVICE.sichPermission), Operand2 = new ChoiceOperand(Permissions.Create, RESOURCE_SERVICE._Entity, RESOURCE_SERVICE.chPermission) }, new ChoiceOperand(Permissions.Create, RESOURCE_SERVICE._Entity, RESOURCE_SERVICE.chPermission)));
                                critExistsChild.Condition = critServiceCondition;
                                criteria.Add(critExistsChild);
                            }

                            Query query = new Query(RESOURCE._Entity, criteria);
                            query.IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;
                            query.ReturnAttributes.Add(new Path(RESOURCE.sipSpeciality, SPECIALITY.siaName));
                            query.ReturnAttributes.Add(new Path(new StepAs(POST._Entity), POST.sipWorker, WORKER.siaFIO));
                            query.ReturnAttributes.Add(new Path(new StepAs(ROOM._Entity), ROOM.siaName));
                            // Loading ResourceServices with their medical service lets the loop
                            // see all of a resource's services, not only the one that matched the
                            // criterion.
                            query.ReturnAttributes.Add(new Path(RESOURCE.sicResourceServices, RESOURCE_SERVICE.sipMedicalService));
                            query.ReturnAttributes.Add(new Path(RESOURCE.sichPermission));

                            QueryResult result = query.Run();
                            {
                                DataObjectList medServicesObjectList = toReturn.SetList("MedServices");
                                // Results are grouped by medical service, not by resource. This
                                // map keeps one output entry per service ID whatever order the
                                // rows arrive in, and a resource offering several of the user's
                                // services appears under each of them.
                                Dictionary<Guid, DataObject> medServicesListesByGuid = new Dictionary<Guid, DataObject>();
                                foreach (RESOURCE resource in result)
                                {
                                    foreach (RESOURCE_SERVICE service in resource.ResourceServices)
                                    {
                                        MEDICAL_SERVICE remServ;
                                        // The resource's service list can include services outside
                                        // the user's set; only those present in the map are
                                        // output.
                                        if (remoteMedicalServices.TryGetValue(service.MedicalService.MedicalServiceID.Value, out remServ))
                                        {
                                            DataObject specialityObject;
                                            // On the first resource for a service, the service
                                            // entry is created from the user's MEDICAL_SERVICE and
                                            // remembered. Later resources for the same service are
                                            // appended to that entry.
                                            if (!medServicesListesByGuid.TryGetValue(service.MedicalService.MedicalServiceID.Value, out specialityObject))
                                            {
                                                specialityObject = medServicesObjectList.Add(MEDICAL_SERVICE._Entity);
                                                specialityObject.SetGuid("MedicalServiceID", remServ.MedicalServiceID.Value);
                                                specialityObject.SetString("Code", remServ.Code.Value);
                                                specialityObject.SetString("Name", remServ.Name.Value);
                                                medServicesListesByGuid.Add(service.MedicalService.MedicalServiceID.Value, specialityObject);
                                            }
                                            DataObjectList resourcesObjectList;
                                            // The "Resources" list is created on first use and
                                            // reused afterwards, so each service entry holds
                                            // exactly one list.
                                            if (!specialityObject.TryGetList("Resources", out resourcesObjectList))
                                            {
                                                resourcesObjectList = specialityObject.SetList("Resources");
                                            }
                                            DataObject resourceObject = resourcesObjectList.Add(RESOURCE._Entity);
                                            // No sort is applied in this block, so entries and
                                            // resources follow the query's row order.
                                            resourceObject.SetString("Name", resource is POST ? resource.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFIO)) : resource.GetAttributeAsString(new Path(ROOM.siaName)));
                                            resourceObject.SetInt("ResourceID", resource.ResourceID.Value);
                                            resourceObject.SetInt("Permission", resource.Permission.Value);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                {
                    // Examination types are built for every caller, with or without a remote user.
                    DataObjectList examinationTypesObjectList = toReturn.SetList("ExaminationTypes");
                    {
                        Criteria criteria;
                        criteria = new Criteria();
                        {
                            Criteria subCriteria = new Criteria();
                            // The link must have every Create bit set and belong to a commission
                            // whose branch has the settings' LpuID as owner.
                            subCriteria.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(COMISSION_LINK_POST.sichPermission), Operand2 = new ChoiceOperand(Permissions.Create, COMISSION_LINK_POST._Entity, COMISSION_LINK_POST.chPermission) }, new ChoiceOperand(Permissions.Create, COMISSION_LINK_POST._Entity, COMISSION_LINK_POST.chPermission)));
                            subCriteria.Add(new Criterion(new Path(COMISSION_LINK_POST.sipExaminationComission, EXAMINATION_COMISSION.sipBranch, BRANCH.sipLpuMain), new ConstOperand(lpuSettings.LpuMain.LpuID.Value)));
                            if (branchCode != "None")
                                subCriteria.Add(new Criterion(new Path(COMISSION_LINK_POST.sipExaminationComission, EXAMINATION_COMISSION.sipBranch, BRANCH.siaBranchCode), new ConstOperand(branchCode)));
                            CriterionExists critExists = new CriterionExists();
                            critExists.EntityName = WORK_SCHEDULE_ITEM._Entity;
                            Criteria critCondition = new Criteria();
                            // Correlated EXISTS on the link's resource object: the resource needs
                            // a schedule item dated inside the window.
                            critCondition.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.sipWorkSchedule, WORK_SCHEDULE.sipResource), new Path(COMISSION_LINK_POST.sipResource) { OwnerQueryLevel = 1 }));
                            critCondition.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(dateBegin), CriterionOperator.GreaterOrEqual));
                            critCondition.Add(new Criterion(new Path(WORK_SCHEDULE_ITEM.siaWorkDate), new ConstOperand(dateEnd), CriterionOperator.LessOrEqual));
                            critExists.Condition = critCondition;
                            subCriteria.Add(critExists);
                            criteria.Add(subCriteria);
                            // Together with the OR below, this keeps commissions whose validity
                            // overlaps the window: begin ≤ dateEnd and (no end date or end ≥
                            // dateBegin). With a window of days 10–20, a commission valid 1–9
                            // fails because 9 < 10, and one starting on 15 with no end passes.
                            criteria.Add(new Criterion(new Path(COMISSION_LINK_POST.sipExaminationComission, EXAMINATION_COMISSION.siaBeginDate), new ConstOperand(dateEnd), CriterionOperator.LessOrEqual));
                            {
                                Criteria sub2Criteria = new Criteria(ConditionType.Or);
                                sub2Criteria.Add(new Criterion(new Path(COMISSION_LINK_POST.sipExaminationComission, EXAMINATION_COMISSION.siaEndDate), new ConstOperand(null)));
                                sub2Criteria.Add(new Criterion(new Path(COMISSION_LINK_POST.sipExaminationComission, EXAMINATION_COMISSION.siaEndDate), new ConstOperand(dateBegin), CriterionOperator.GreaterOrEqual));
                                criteria.Add(sub2Criteria);
                            }
                        }

                        Query query = new Query(COMISSION_LINK_POST._Entity, criteria);
                        query.IsolationLevel = System.Data.IsolationLevel.ReadUncommitted;
                        query.ReturnAttributes.Add(new Path(COMISSION_LINK_POST.sipExaminationComission, EXAMINATION_COMISSION.sipExaminationType, EXAMINATION_TYPE.siaName));
                        query.ReturnAttributes.Add(new Path(COMISSION_LINK_POST.sipExaminationComission, EXAMINATION_COMISSION.sipExaminationType, EXAMINATION_TYPE.siaCode));
                        query.ReturnAttributes.Add(new Path(COMISSION_LINK_POST.sipResource, new StepAs(POST._Entity), POST.sipWorker, WORKER.siaFIO));
                        query.ReturnAttributes.Add(new Path(COMISSION_LINK_POST.sipResource, new StepAs(ROOM._Entity), ROOM.siaName));
                        {
                            QueryResult result = query.Run();
                            // Sorting by type name and then ID keeps the links of one examination
                            // type adjacent, which the change-of-ID grouping below relies on.
                            result.Sort(new LexemList(new Path(COMISSION_LINK_POST.sipExaminationComission, EXAMINATION_COMISSION.sipExaminationType, EXAMINATION_TYPE.siaName),
                                                      new Path(COMISSION_LINK_POST.sipExaminationComission, EXAMINATION_COMISSION.sipExaminationType, EXAMINATION_TYPE.siaExaminationTypeID)));
                            // Guid.Empty as the starting value forces the first link to open a new
                            // examination type entry.
                            Guid curExaminationTypeId = Guid.Empty;
                            DataObjectList resourcesObjectList = null;
                            foreach (COMISSION_LINK_POST link in result)
                            {
                                if (!object.Equals(curExaminationTypeId, link.ExaminationComission.ExaminationType.ExaminationTypeID.Value))
                                {
                                    curExaminationTypeId = link.ExaminationComission.ExaminationType.ExaminationTypeID.Value;
                                    DataObject examinationTypeObject = examinationTypesObjectList.Add(EXAMINATION_TYPE._Entity);
                                    examinationTypeObject.SetGuid("ExaminationTypeID", curExaminationTypeId);
                                    examinationTypeObject.SetString("Name", link.ExaminationComission.ExaminationType.Name.Value);
                                    examinationTypeObject.SetString("Code", link.ExaminationComission.ExaminationType.Code.Value);
                                    resourcesObjectList = examinationTypeObject.SetList("Resources");
                                }
                                DataObject resourceObject = resourcesObjectList.Add(RESOURCE._Entity);
                                // The resource name comes from the worker's FIO for a POST and
                                // from the room name otherwise, as in the speciality list.
                                resourceObject.SetString("Name", link.Resource is POST ? link.Resource.GetAttributeAsString(new Path(POST.sipWorker, WORKER.siaFIO)) : link.Resource.GetAttributeAsString(ROOM.siaName));
                                resourceObject.SetInt("ResourceID", link.Resource.ResourceID.Value);
                            }
                        }
                    }
                    {
                        // GroupBy on the director's code and name returns distinct pairs. The
                        // Value list fixes column order: row[0] is the code and row[1] is the
                        // name.
                        var query = new QueryValue();
                        query.IsolationLevel = IsolationLevel.ReadUncommitted;
                        query.EntityName = REMOTE_USER_DIRECTOR._Entity;
                        // With a user, only that user's directors are listed. Without one,
                        // directors of every remote user whose lpu user is the settings' main
                        // record are listed.
                        if (remoteUser != null)
                            query.Condition = new Criterion(REMOTE_USER_DIRECTOR.sipRemoteUser, new BaseObjectOperand(remoteUser));
                        else
                            query.Condition = new Criterion(new Path(REMOTE_USER_DIRECTOR.sipRemoteUser, REMOTE_USER.sipLpuUser), new ConstOperand(lpuSettings.LpuMain.LpuID.Value));
                        query.GroupBy = new LexemList(new Path(REMOTE_USER_DIRECTOR.sipDirector, ENUMS.siaCode),
                                                      new Path(REMOTE_USER_DIRECTOR.sipDirector, ENUMS.siaName));
                        query.Value = new LexemList(new Path(REMOTE_USER_DIRECTOR.sipDirector, ENUMS.siaCode),
                                                    new Path(REMOTE_USER_DIRECTOR.sipDirector, ENUMS.siaName));
                        List<Object[]> result = query.Run();

                        DataObjectList directorObjectList = toReturn.SetList("Directors");
                        foreach (Object[] row in result)
                        {
                            DataObject objEnum = directorObjectList.Add(VCLib.Entities.ENUMS._Entity);
                            objEnum.SetInt("Code", (int)row[0]);
                            objEnum.SetString("Name", (string)row[1]);
                        }
                    }
                    {
                        // The choices come from the attribute metadata rather than from a table.
                        // The Pairs enumerator yields integer keys with display names and is
                        // walked with MoveNext/Current.
                        var employmentPair = ((ChoiceAttributeDescription)PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.CONSCRIPT_CONSULTATION_EVENT").Attributes["Employment"]).Pairs;
                        DataObjectList employmentObjectList = toReturn.SetList("Employments");
                        while (employmentPair.MoveNext())
                        {
                            DataObject objEnum = employmentObjectList.Add(VCLib.Entities.ENUMS._Entity);
                            objEnum.SetInt("Code", employmentPair.Current.Key);
                            objEnum.SetString("Name", employmentPair.Current.Value);
                        }
                    }
                    {
                        // Same metadata-driven list as the employments, taken from the
                        // "PolicyForm" attribute of the remote direction entity.
                        var policyFormPair = ((ChoiceAttributeDescription)PriteTra.Common.BaseObject.GetObjectDescription("AKUZ.REMOTE_DIRECTION").Attributes["PolicyForm"]).Pairs;
                        DataObjectList policyFormObjectList = toReturn.SetList("PolicyForms");
                        while (policyFormPair.MoveNext())
                        {
                            DataObject objEnum = policyFormObjectList.Add(VCLib.Entities.ENUMS._Entity);
                            objEnum.SetInt("Code", policyFormPair.Current.Key);
                            objEnum.SetString("Name", policyFormPair.Current.Value);
                        }
                    }
                    {
                        var query = new QueryValue();
                        query.IsolationLevel = IsolationLevel.ReadUncommitted;
                        query.EntityName = AKUZ.Entities.SOCIAL_STATUS._Entity;
                        // Distinct name/code pairs of social statuses. Here the Value order is
                        // name then code, so row[0] is the name and row[1] the code, the reverse
                        // of the directors query.
                        query.GroupBy = new LexemList(new Path(SOCIAL_STATUS.siaName),
                                                      new Path(SOCIAL_STATUS.siaCode));
                        query.Value = new LexemList(new Path(SOCIAL_STATUS.siaName),
                                                    new Path(SOCIAL_STATUS.siaCode));
                        List<Object[]> result = query.Run();

                        DataObjectList socialStatusObjectList = toReturn.SetList("SocialStatuses");
                        foreach (Object[] row in result)
                        {
                            DataObject objEnum = socialStatusObjectList.Add(VCLib.Entities.ENUMS._Entity);
                            objEnum.SetString("Name", (string)row[0]);
                            objEnum.SetString("Code", (string)row[1]);
                        }
                    }
                }
                return toReturn;
            }
            catch (Exception ex)
            {
                // The full exception text is written to the trace under the "RemoteLpu" category.
                // The reply carries both the message and the full text, and no exception reaches
                // the caller.
                TraceWrapper.WriteLine(ex.ToString(), "RemoteLpu", VCLib.Common.Logging.LogLevel.Error);
                return MsgService.GetErrorDataObject("Ошибка при получении справочников: " + ex.Message, ex.ToString());
            }
        }
    }
}
