/*
 * Builds one page of service records for the datamart from resource-to-medical-service links,
 * filling a single output collection from two queries that take the same offset and top. The first
 * query covers ordinary services and maps each row to one record keyed by the link's own key. The
 * second covers links whose EHR code is B04.014.004 on resources whose branch has vaccine
 * dictionary links, and it turns each row into one record per branch link under a composite key.
 * The method returns true only when the two passes together added at least one record.
 */
using AKUZ.Entities;
using AKUZ.Server.Services.Datamart;
using AKUZ.Server.Services.Datamart.ShowCase;
using EHR.Entities;
using FIAS.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Expression.Fields;
using PriteTra.Mapping;
using PriteTra.Persistency;
using Newtonsoft.Json;
using OBSC.Entities;
using PHARM.Entities;
using Recipe.Common;
using Recipe.Common.FRMO.InternalMessages;
using STOR.Entities;
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using VCLib.Common;
using VCLib.Server.AutoWork;
using static AKUZ.Server.Services.NewFEDD;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Server
{
    public partial class FrAvroSerializationHolder : HolderBase
    {
        private Boolean TryGetListOfService(Int32 offset, Int32 top, out IDatamartObjectCollection idoc)
        {
            // The collection is created before any query runs, so the out parameter is always set,
            // even when the method returns false.
            idoc = new DatamartObjectCollection(DM_Service.DATAMART_OBJECT_INFO, top);

            Criteria rightCriteria = new Criteria();
            // Masking the resource permission with the choice value and requiring the result to
            // equal that value keeps only rows where those bits are set: a permission of 18 gives
            // 18 & 16 = 16 and passes, while 2 gives 0 and is dropped.
            rightCriteria.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(RESOURCE_SERVICE.sipResource, RESOURCE.sichPermission), Operand2 = new ChoiceOperand(16, "AKUZ.RESOURCE", "Permission" )}, new ChoiceOperand(16, "AKUZ.RESOURCE", "Permission" )));
            // The same bit test as above, applied to the link's own permission field with its
            // choice value of 1.
            rightCriteria.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(RESOURCE_SERVICE.sichPermission), Operand2 = new ChoiceOperand(1, "AKUZ.RESOURCE_SERVICE", "Permission" )}, new ChoiceOperand(1, "AKUZ.RESOURCE_SERVICE", "Permission" )));

            // The OR group checks the EHR link against an empty object operand and checks its code
            // against the constant that the vaccine query selects on; the whole group joins the
            // outer criteria as a single AND term.
            Criteria internalCriteria = new Criteria(ConditionType.Or);
            internalCriteria.Add(new Criterion(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb), new BaseObjectOperand("EHR.EHR_RUS_5P7QT9V2NB", null, null)));
            internalCriteria.Add(new Criterion(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaCodeEHR), new ConstOperand("B04.014.004"), true));
            rightCriteria.Add(internalCriteria);

            Query query = new Query();
            query.EntityName = RESOURCE_SERVICE._Entity;
            query.Condition = rightCriteria;
            query.ReturnAttributes.Add(new Path(RESOURCE_SERVICE.sipResource));
            query.ReturnAttributes.Add(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaCode));
            query.ReturnAttributes.Add(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaDateBegin));
            query.ReturnAttributes.Add(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaDateEnd));
            query.ReturnAttributes.Add(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb, EHR.Entities.EHR_RUS_5P7QT9V2NB.siaCodeEHR));
            query.ReturnAttributes.Add(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb, EHR.Entities.EHR_RUS_5P7QT9V2NB.siaNameEHR));
            // Ordering by the link key keeps offset and top stable between calls, so consecutive
            // pages neither repeat nor skip rows.
            query.AddLexemToOrderBy(new Path(RESOURCE_SERVICE.siaResourceServiceID));
            query.Top = top;
            query.Offset = offset;

            var rr2 = query.Run();

            if (rr2.Count > 0)
            {
                foreach (RESOURCE_SERVICE item in rr2)
                {
                    DM_Service new_rs = new DM_Service();
                    // Ordinary records use the bare link key as id, which cannot take the
                    // "resource-vaccine" form that the second pass builds.
                    new_rs.id = item.ResourceServiceID.Value.ToString();
                    new_rs.rmis_id = _DatamartRmisId;
                    new_rs.resource_id = item.Resource.ResourceID.Value.ToString();
                    new_rs.create_ts = LocalConfiguration.GetDateTime();
                    new_rs.sys_op = 0;
                    // Only for this code are the name and code fixed and the two dictionary fields
                    // filled; the other branch takes name and code from the EHR link and leaves
                    // the dictionary fields unset.
                    if (item.MedicalService.Code.Value == "B99.999.999")
                    {
                        //Чтобы исправить ошибку с записью на углуб. диспансеризацию

                        new_rs.name = "Запись на прием на углубленную диспансеризацию для лиц, переболевших COVID-19";
                        new_rs.code = "B99.999.999";
                        new_rs.dictionary_nsi_oid = "1.2.643.5.1.13.13.99.2.1099";
                        new_rs.dictionary_nsi_code = "5"; //Кодировка углубленной диспансеризации ПК
                    }
                    else
                    {
                        new_rs.name = item.GetAttributeAsString(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb, EHR.Entities.EHR_RUS_5P7QT9V2NB.siaNameEHR));
                        new_rs.code = item.GetAttributeAsString(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb, EHR.Entities.EHR_RUS_5P7QT9V2NB.siaCodeEHR));
                    }
                    new_rs.price = 0;
                    // The begin date is read directly, while the end date is copied only when
                    // present and otherwise keeps its default.
                    new_rs.date_beg = item.MedicalService.DateBegin.Value;
                    
                    if(!item.MedicalService.DateEnd.IsNull)
                        new_rs.date_end = item.MedicalService.DateEnd.Value;
                    idoc.Add(new_rs);
                }
            }

            // The vaccine pass repeats both permission bit tests and adds the exact code match
            // with AND, so only links to B04.014.004 qualify.
            Criteria rightCriteriaVaccine = new Criteria();
            rightCriteriaVaccine.Add(new Criterion(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb, EHR_RUS_5P7QT9V2NB.siaCodeEHR), new ConstOperand("B04.014.004")));
            rightCriteriaVaccine.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(RESOURCE_SERVICE.sipResource, RESOURCE.sichPermission), Operand2 = new ChoiceOperand(16, "AKUZ.RESOURCE", "Permission" )}, new ChoiceOperand(16, "AKUZ.RESOURCE", "Permission" )));
            rightCriteriaVaccine.Add(new Criterion(new MathOperator { Sign = "&", Operand1 = new Path(RESOURCE_SERVICE.sichPermission), Operand2 = new ChoiceOperand(1, "AKUZ.RESOURCE_SERVICE", "Permission" )}, new ChoiceOperand(1, "AKUZ.RESOURCE_SERVICE", "Permission" )));
            // The child count makes sure the resource's branch has at least one vaccine dictionary
            // link; without it the nested loop below would have nothing to expand.
            rightCriteriaVaccine.Add(new Criterion(new ChildCount(
                new Path(RESOURCE_SERVICE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sicBranchVaccineDictLinks), 
                new PriteTra.Expression.Count(new PriteTra.Expression.Null())), new ConstOperand(0), CriterionOperator.Greater));


            Query QueryBranchVaccineDictLink = new Query();
            QueryBranchVaccineDictLink.EntityName = RESOURCE_SERVICE._Entity;
            QueryBranchVaccineDictLink.ReturnAttributes.Add(RESOURCE_SERVICE.sipResource);
            QueryBranchVaccineDictLink.ReturnAttributes.Add(new Path(RESOURCE_SERVICE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sicBranchVaccineDictLinks, BRANCH_VACCINE_DICT_LINK.siaDateBegin));
            QueryBranchVaccineDictLink.ReturnAttributes.Add(new Path(RESOURCE_SERVICE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sicBranchVaccineDictLinks, BRANCH_VACCINE_DICT_LINK.siaDateEnd));
            QueryBranchVaccineDictLink.ReturnAttributes.Add(new Path(RESOURCE_SERVICE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sicBranchVaccineDictLinks, BRANCH_VACCINE_DICT_LINK.sipEhrRusCkno0utg63, EHR_RUS_CKNO0UTG63.siaIdEHR));
            QueryBranchVaccineDictLink.ReturnAttributes.Add(new Path(RESOURCE_SERVICE.sipResource, RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sicBranchVaccineDictLinks, BRANCH_VACCINE_DICT_LINK.sipEhrRusCkno0utg63, EHR_RUS_CKNO0UTG63.siaNameEHR));
            QueryBranchVaccineDictLink.ReturnAttributes.Add(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaDateBegin));
            QueryBranchVaccineDictLink.ReturnAttributes.Add(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.siaDateEnd));
            QueryBranchVaccineDictLink.ReturnAttributes.Add(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.sipEhrRusBo2nf8pt7n, EHR.Entities.EHR_RUS_BO2NF8PT7N.siaNameEHR));
            QueryBranchVaccineDictLink.ReturnAttributes.Add(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb, EHR.Entities.EHR_RUS_5P7QT9V2NB.siaCodeEHR));
            QueryBranchVaccineDictLink.Condition = rightCriteriaVaccine;
            // This query uses the same offset and top as the first one, so a single call can add
            // up to top rows from each pass.
            QueryBranchVaccineDictLink.Top = top;
            QueryBranchVaccineDictLink.Offset = offset;
            QueryBranchVaccineDictLink.AddLexemToOrderBy(RESOURCE_SERVICE.siaResourceServiceID);

            var qr = QueryBranchVaccineDictLink.Run();
            if (qr.Count > 0)
            {
                foreach (RESOURCE_SERVICE item in qr)
                {
                    // One link row expands into a record for every vaccine link of its resource's
                    // branch, so a branch with three links gives three records per matching row.
                    foreach (BaseObject rs_item in item.Resource.Division.Branch.BranchVaccineDictLinks)
                    {
                        BRANCH_VACCINE_DICT_LINK iitem = (BRANCH_VACCINE_DICT_LINK)(object)rs_item;
                        // The id joins the resource key and the vaccine's EHR id, e.g. resource 42
                        // with vaccine 7 gives "42-7".
                        var attemptID = string.Concat(item.Resource.PrimaryKeyAsString, "-", iitem.EhrRusCkno0utg63.IdEHR.Value);

                        // Two links of the same resource in the same branch give the same ids
                        // again, so the second "42-7" is skipped rather than added twice.
                        if (!idoc.ContainsObjectWithId(new DmServiceObjectId(attemptID)))
                        {
                            DM_Service new_rs = new DM_Service(new DmServiceObjectId(attemptID));
                            new_rs.id = attemptID;
                            new_rs.sys_op = 0;
                            new_rs.rmis_id = _DatamartRmisId;
                            new_rs.create_ts = LocalConfiguration.GetDateTime();
                            new_rs.resource_id = item.Resource.PrimaryKeyAsString;
                            new_rs.name = iitem.EhrRusCkno0utg63.NameEHR.Value;
                            // The code is taken from the medical service's EHR link, which the
                            // criteria hold to B04.014.004, so every vaccine record gets that
                            // code.
                            new_rs.code = item.GetAttributeAsString(new Path(RESOURCE_SERVICE.sipMedicalService, MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb, EHR.Entities.EHR_RUS_5P7QT9V2NB.siaCodeEHR));
                            new_rs.price = 0;
                            // The dates come from the branch vaccine link, not from the medical
                            // service, so each vaccine record carries that link's period.
                            new_rs.date_beg = iitem.DateBegin.Value;

                            if (!iitem.DateEnd.IsNull)
                                new_rs.date_end = iitem.DateEnd.Value;
                            else
                                new_rs.date_end = null;

                            // The dictionary code is the same vaccine EHR id that forms the suffix
                            // of the record id.
                            new_rs.dictionary_nsi_code = iitem.EhrRusCkno0utg63.IdEHR.Value.ToString();
                            new_rs.dictionary_nsi_oid = "1.2.643.5.1.13.13.99.2.1074";
                            idoc.Add(new_rs);
                        }
                    }
                }
            }

            // An empty collection after both passes means neither query produced a record for this
            // offset.
            if (idoc.Count == 0)
                return false;

            return true;
        }
    }
}
