/*
 * Turns clinical domain entities (specialities, medical services, regimen-plus-feeding-table pairs
 * and diagnostics templates) into flat serialisable route and regimen objects. Each
 * GetSerializeObject overload builds its result in one step from the values of its inputs, and the
 * class holds no state, so calls can come in any order. The template overload also copies one
 * level of nested templates into IncludeItems.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AKUZ.Entities;
using AKUZ.Common;
using AKUZ.Client.Interfaces;
using PriteTra.Common;


namespace AKUZ.Client
{
    public class HospitalStandartXMLOperator
    {
        public HospitalRouteToDoctorObjectSerialise GetSerializeObject(AKUZ.Entities.SPECIALITY speciality, string comments)
        {
            return new HospitalRouteToDoctorObjectSerialise()
            {
                Comments = comments,
                Name = speciality.ShortName.Value,
                SpecialityID = speciality.SpecialityID.Value
            };
        }

        /// <summary>
        /// A null service yields null rather than an object. The includeItems list is stored as the
        /// same reference, not copied, so later changes to that list show up in the result.
        /// </summary>
        public HospitalRouteToDiagnostickObjectSerialise GetSerializeObject(AKUZ.Entities.MEDICAL_SERVICE service, string comments, string templateContext = null, List<HospitalRouteToDiagnostickObjectSerialise> includeItems = null)
        {
            if (service == null) return null;

            return new HospitalRouteToDiagnostickObjectSerialise()
            {
                Comments = comments,
                Name = service.Name.Value,
                IncludeItems = includeItems,
                TemplateContext = templateContext,
                EntityID = service.Description.Index,
                ResearchID = service.MedicalServiceID.Value
            };

        }
        
        public HospitalRegimenObjectSerialise GetSerializeObject(EHR.Entities.EHR_RUS_99JSKIULHD regimen, AKUZ.Entities.TABLE_OF_FEED table, string comments)
        {
            // Name joins both display names with " - ", so a regimen named "A" and a table named
            // "B" give "A - B".
            return new HospitalRegimenObjectSerialise()
            {
                RegimenID = regimen.EhrRusID.Value,
                TableID = table.TableOfFeedID.Value,
                Comments = comments,
                Name = regimen.NameEHR.Value + " - " + table.Name.Value
            };
            
        }

        public HospitalRouteToDiagnostickObjectSerialise GetSerializeObject(RouteToDiagnosticsTemplate template)
        {
            HospitalRouteToDiagnostickObjectSerialise result = new HospitalRouteToDiagnostickObjectSerialise()
            {
                Comments = template.Comment,
                Name = template.Service.Name.Value,
                TemplateContext = template.TemplateContext,
                EntityID = template.Service.Description.Index,
                ResearchID = template.Service.MedicalServiceID.Value
            };

            // IncludeItems stays null when there is no inner list, but becomes an empty list when
            // the inner list is empty. Consumers can tell those two cases apart.
            if (template.InnerList != null)
            {
                result.IncludeItems = new List<HospitalRouteToDiagnostickObjectSerialise>();
            }

            if (template.InnerList != null)
            {
                foreach (RouteToDiagnosticsTemplate innerTemplate in template.InnerList)
                {
                    // Inner items get no IncludeItems of their own, so any templates nested deeper
                    // than one level are dropped.
                    result.IncludeItems.Add(new HospitalRouteToDiagnostickObjectSerialise()
                    {
                        Comments = innerTemplate.Comment,
                        Name = innerTemplate.Service.Name.Value,
                        TemplateContext = innerTemplate.TemplateContext,
                        EntityID = innerTemplate.Service.Description.Index,
                        ResearchID = innerTemplate.Service.MedicalServiceID.Value
                    });
                }
            }
            return result;
        }
    }
}
