/*
 * Copies medical-worker register records (a person, several kinds of education record, a work
 * card, a nomination and a professional-organization membership) into a DataObject tree of named
 * values that the caller then sends as a request body. FillDataObject looks at the record's
 * runtime type and passes it to the matching CreateJson overload, and that overload writes into
 * the DataObject the caller supplied. Each overload writes plain fields directly, writes optional
 * fields only after casting them to ObjectField_ and checking IsNull, and fills coded references
 * with a numeric id plus a display name taken from the linked reference entry. Dates are formatted
 * with "yyyy-MM-ddTHH:mm:sszzz", so a date of 5 March 1990 with a +03:00 offset becomes
 * "1990-03-05T00:00:00+03:00". The RestSharp Method argument changes the output only for person
 * addresses. No state is kept between calls.
 */
using AKUZ.Entities;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using VCLib.SDProcessing;
using STOR.Server;
using RestSharp;

namespace AKUZ.Server.Holders.FRMR
{
    /// <summary>
    /// Static extension methods with no fields, so one call has no effect on another. Every
    /// overload adds keys to the DataObject it is given and never clears it, so the caller should
    /// pass a fresh object for each record.
    /// </summary>
    public static class FrmrHelper
    {
        /// <summary>
        /// Uses pattern-matching checks in a fixed order and runs the first branch that matches, so
        /// order matters only if one of these record types derives from another. A record matching
        /// none of the ten types writes nothing and raises no error, and obj stays as the caller
        /// passed it.
        /// </summary>
        public static void FillDataObject(this IFrmr frmr_object, DataObject obj, Method method)
        {
            if (frmr_object is FRMR_person person)
            {
                CreateJson(person, obj, method);
                return;
            }
            if (frmr_object is FRMR_person_education_common education_common)
            {
                CreateJson(education_common, obj, method);
                return;
            }
            if (frmr_object is FRMR_person_education_prof education_prof)
            {
                CreateJson(education_prof, obj, method);
                return;
            }
            if (frmr_object is FRMR_person_education_postgraduate education_postgrad)
            {
                CreateJson(education_postgrad, obj, method);
                return;
            }
            if (frmr_object is FRMR_person_education_ext education_ext)
            {
                CreateJson(education_ext, obj, method);
                return;
            }
            if (frmr_object is FRMR_person_education_cert education_cert)
            {
                CreateJson(education_cert, obj, method);
                return;
            }
            if (frmr_object is FRMR_person_education_qualification education_qualification)
            {
                CreateJson(education_qualification, obj, method);
                return;
            }
            if (frmr_object is FRMR_person_card card)
            {
                CreateJson(card, obj, method);
                return;
            }
            if (frmr_object is FRMR_person_nomination nomination)
            {
                CreateJson(nomination, obj, method);
                return;
            }
            // The last branch needs no return because the method ends right after it.
            if(frmr_object is FRMR_person_prof_organization prof_org)
            {
                CreateJson(prof_org, obj, method);
            }
        }

        /// <summary>
        /// Writes the person's core identity fields, citizenship, contacts, disability, documents
        /// and addresses. mr, student, name parts, gender, birthDate, snils and inn are read
        /// without a null check. Optional values are left out of the output, not written as empty.
        /// </summary>
        public static void CreateJson(this FRMR_person person, DataObject obj, Method method)
        {
            obj.SetBool("mr", person.mr.Value);
            obj.SetBool("student", person.student.Value);
            // oid is only written when the field holds a value, so a person with no oid produces a
            // body without that key.
            if (!((ObjectField_)person.oid).IsNull)
                obj.SetString("oid", person.oid.Value);
            obj.SetString("lastName", person.lastName.Value);
            obj.SetString("firstName", person.firstName.Value);
            obj.SetString("patronymic", person.patronymic.Value);
            obj.SetInt("gender", person.gender.Value);
            // The "zzz" specifier appends the offset with a colon, e.g. "+03:00". The same pattern
            // is used for every date in this class, so changing it here alone would make person
            // dates differ from the rest.
            obj.SetString("birthDate", person.birthDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
            obj.SetString("snils", person.snils.Value);
            obj.SetString("inn", person.inn.Value);

            // Citizenship is always sent as a nested object holding both a code and a name, even
            // when the name lookup returns nothing.
            DataObject citizenshipObj = obj.SetDataObject("citizenShipId");
            citizenshipObj.SetInt("code", person.citizenShipId.Value);
            // The name comes from a two-step path: the link from the person to the citizenship
            // reference entry, then that entry's name attribute. The same link-then-name pattern
            // gives every "...Name" value in this class.
            citizenshipObj.SetString("name", person.GetAttributeAsString(new Path(new ILexem[] { FRMR_person.sipcitizenShip, EHR.Entities.EHR_RUS_CTZ557.siaNameEHR })));

            // The country object needs two things: oksmId must be filled and citizenShipId must
            // not equal 1. For example, citizenShipId 1 with oksmId 643 writes no "oksmId" key,
            // while citizenShipId 2 with the same oksmId writes {"code":643,"name":...}.
            if (!((ObjectField_)person.oksmId).IsNull && person.citizenShipId.Value!=1)
            {
                DataObject citizenshipOksmObj = obj.SetDataObject("oksmId");
                citizenshipOksmObj.SetInt("code", person.oksmId.Value);
                citizenshipOksmObj.SetString("name", person.GetAttributeAsString(new Path(new ILexem[] { FRMR_person.sipoksm, EHR.Entities.EHR_RUS_O00015.siaNameEHR })));
            }
            if (!((ObjectField_)person.militaryRelationId).IsNull)
                obj.SetInt("militaryRelationId", person.militaryRelationId.Value);

            // Phone is left out when null or empty. Email on the next line is written without any
            // check, so an empty email still appears as a key.
            if(!string.IsNullOrEmpty(person.phone.Value))
                obj.SetString("phone", person.phone.Value);

            obj.SetString("email", person.email.Value);

            // The disability details are nested. isDisabled is written whenever it has a value,
            // but the group, group name and date are added only when it is true. disabledGroupName
            // is written whenever isDisabled is true, even if disabledGroupId is null.
            if (!((ObjectField_)person.isDisabled).IsNull)
            {
                obj.SetBool("isDisabled", person.isDisabled.Value);
                if (person.isDisabled.Value)
                {
                    if (!((ObjectField_)person.disabledGroupId).IsNull)
                        obj.SetInt("disabledGroupId", person.disabledGroupId.Value);

                    obj.SetString("disabledGroupName", person.GetAttributeAsString(new Path(new ILexem[] { FRMR_person.sipdisabledGroup, EHR.Entities.EHR_RUS_P360COA3OB.siaNameEHR })));

                    if (!((ObjectField_)person.disabledDate).IsNull)
                        obj.SetString("disabledDate", person.disabledDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
                }
            }

            if (!((ObjectField_)person.covid19).IsNull)
                obj.SetBool("covid19", person.covid19.Value);

            // The documents list is always created, so a person with no documents still sends an
            // empty "documents" array. Every field of each document, including passDate, is read
            // without a null check.
            DataObjectList documentsObj = obj.SetList("documents");
            foreach (FRMR_person_document personDocument in person.FrmrPersonDocuments)
            {
                DataObject itemObj = documentsObj.Add("f");
                itemObj.SetString("serial", personDocument.serial.Value);
                itemObj.SetString("number", personDocument.number.Value);
                itemObj.SetString("passDate", personDocument.passDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
                itemObj.SetString("passOrg", personDocument.passOrg.Value);
                itemObj.SetString("codeOrg", personDocument.codeOrg.Value);
                itemObj.SetInt("documentId", personDocument.documentId.Value);
            }

            // The addresses list is always created as well, with one item for each linked address
            // record, in enumeration order.
            DataObjectList addressObj = obj.SetList("addresses");
            foreach (FRMR_person_address address in person.FrmrPersonAddresss)
            {
                DataObject addressItemObj = addressObj.Add("f");
                // On a POST the addressId is left out, and any other method such as PUT includes
                // it. This lets a create request omit existing address ids while an update request
                // names the address it changes.
                if (method != Method.Post)
                    addressItemObj.SetString("addressId", address.addressId.Value);
                addressItemObj.SetString("regDate", address.regDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
                addressItemObj.SetInt("addressTypeId", address.addressTypeId.Value);

                // The nested "address" object reads address.FrmrAddress with no null check. Output
                // keys are written one by one, so the C# property Struct is sent as "struct".
                DataObject addr = addressItemObj.SetDataObject("address");
                addr.SetString("GARguid", address.FrmrAddress.GARguid.Value);
                addr.SetString("aoidArea", address.FrmrAddress.aoidArea.Value);
                addr.SetString("aoidStreet", address.FrmrAddress.aoidStreet.Value);
                addr.SetString("houseid", address.FrmrAddress.houseid.Value);
                addr.SetInt("region", address.FrmrAddress.region.Value);
                addr.SetString("areaName", address.FrmrAddress.areaName.Value);
                addr.SetString("prefixArea", address.FrmrAddress.prefixArea.Value);
                addr.SetString("streetName", address.FrmrAddress.streetName.Value);
                addr.SetString("prefixStreet", address.FrmrAddress.prefixStreet.Value);
                addr.SetString("house", address.FrmrAddress.house.Value);
                addr.SetString("building", address.FrmrAddress.building.Value);
                addr.SetString("struct", address.FrmrAddress.Struct.Value);
                addr.SetString("flat", address.FrmrAddress.flat.Value);
            }
        }
        /// <summary>
        /// Writes general-education data: institution, document serial, number and date (all read
        /// without a check), plus a list of vocational courses.
        /// </summary>
        public static void CreateJson(this FRMR_person_education_common common, DataObject obj, Method method)
        {
            obj.SetString("institution", common.institution.Value);
            obj.SetString("docSerial", common.docSerial.Value);
            obj.SetString("docNumber", common.docNumber.Value);
            obj.SetString("docDate", common.docDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
            // "profCourseSet" is always written and stays an empty list when there are no courses.
            // Each course sends its date, its id and a name looked up through the course's own
            // reference link.
            DataObjectList pcObj = obj.SetList("profCourseSet");
            foreach (FRMR_profCourse profCourse in common.profCourses)
            {
                DataObject profCourseItemObj = pcObj.Add("f");
                profCourseItemObj.SetString("docDate", profCourse.docDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
                profCourseItemObj.SetInt("profCourseId", profCourse.profCourseId.Value);
                profCourseItemObj.SetString("profCourseName", profCourse.GetAttributeAsString(new Path(new ILexem[] { FRMR_profCourse.sipprofCourse, EHR.Entities.EHR_RUS_NBV8GBTGNI.siaNameEHR })));
            }
        }

        /// <summary>
        /// Writes professional-education data. Many fields depend on isStudentEducation: enrollment
        /// date, diploma flag, level, form and budget are sent only for records where the person is
        /// still studying, and some targeted-training fields only for records where they are not.
        /// </summary>
        public static void CreateJson(this FRMR_person_education_prof prof, DataObject obj, Method method)
        {
            // isStudentEducation is read without a null check here and again by several later
            // conditions, so this field must always be filled.
            obj.SetBool("isStudentEducation", prof.isStudentEducation.Value);
            if (!((ObjectField_)prof.hasForeignProfEducation).IsNull)
                obj.SetBool("hasForeignProfEducation", prof.hasForeignProfEducation.Value);
            if (!((ObjectField_)prof.isDuplicate).IsNull)
                obj.SetBool("isDuplicate", prof.isDuplicate.Value);

            if (!((ObjectField_)prof.educPlace).IsNull)
                obj.SetInt("educPlace", prof.educPlace.Value);

            if (!((ObjectField_)prof.educationTypeId).IsNull)
            {
                DataObject educationTypeIdObj = obj.SetDataObject("educationTypeId");
                educationTypeIdObj.SetInt("code", prof.educationTypeId.Value);
                educationTypeIdObj.SetString("name", prof.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_education_prof.sipeducationType, EHR.Entities.EHR_RUS_K8C2INK2EN.siaNameEHR })));
            }
            // beginYear is written without a check, while educPlace and educationTypeId above are
            // optional.
            obj.SetInt("beginYear", prof.beginYear.Value);
            // Both conditions must hold: a filled enrollmentDate on a record that is not student
            // education is dropped.
            if (!((ObjectField_)prof.enrollmentDate).IsNull && prof.isStudentEducation.Value)
                obj.SetString("enrollmentDate", prof.enrollmentDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));

            // Each course is written as one list item; the list is always present, even when
            // empty.
            DataObjectList coursesObj = obj.SetList("courses");
            foreach (FRMR_course course in prof.FrmrCourses)
            {
                DataObject courseItemObj = coursesObj.Add("f");
                // The output keys are spelled apart from the property names: enrollmentRateId goes
                // out as "enrollmentRate" and enrollmentSpecialtyId as "enrollmentSpecialityId".
                // Renaming a property does not change the key.
                courseItemObj.SetInt("enrollmentRate", course.enrollmentRateId.Value);
                courseItemObj.SetString("structuralUnitStudent", course.structuralUnitStudent.Value);
                courseItemObj.SetInt("enrollmentSpecialityId", course.enrollmentSpecialtyId.Value);
                
                if(!((ObjectField_)course.learningOutcomeId).IsNull)
                courseItemObj.SetInt("learningOutcomeId", course.learningOutcomeId.Value);
                courseItemObj.SetString("protocolNumber", course.protocolNumber.Value);

                if (!((ObjectField_)course.dateIssueProtocol).IsNull)
                    courseItemObj.SetString("dateIssueProtocol", course.dateIssueProtocol.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
                if(!((ObjectField_)course.diplomaQualificationId).IsNull)
                    courseItemObj.SetInt("diplomaQualificationId", course.diplomaQualificationId.Value);
                if (!((ObjectField_)course.reasonForExpulsionId).IsNull)
                    courseItemObj.SetInt("reasonForExpulsionId", course.reasonForExpulsionId.Value); 
                if (!((ObjectField_)course.dateDeduction).IsNull)
                    courseItemObj.SetString("dateDeduction", course.dateDeduction.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
                if (!((ObjectField_)course.transferDate).IsNull)
                    courseItemObj.SetString("transferDate", course.transferDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
                if (!((ObjectField_)course.dateAcademicLeave).IsNull)
                    courseItemObj.SetString("dateAcademicLeave", course.dateAcademicLeave.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
                // educationalOrgEndCourseId is the one id in the course item read without a null
                // check; the other ids and dates around it are optional.
                courseItemObj.SetInt("educationalOrgEndCourseId", course.educationalOrgEndCourseId.Value);
                if (!((ObjectField_)course.academicDegreeId).IsNull)
                    courseItemObj.SetInt("academicDegreeId", course.academicDegreeId.Value);
                if (!((ObjectField_)course.scientificDegreeId).IsNull)
                    courseItemObj.SetInt("scientificDegreeId", course.scientificDegreeId.Value);
            }

            // hasDiploma is sent only for student education, even when the field holds a value on
            // a finished-education record.
            if (!((ObjectField_)prof.hasDiploma).IsNull && prof.isStudentEducation.Value)
                obj.SetBool("hasDiploma", prof.hasDiploma.Value);
            // The document serial and number are always written, while docDate and institutionId
            // below are optional.
            obj.SetString("docSerial", prof.docSerial.Value);
            obj.SetString("docNumber", prof.docNumber.Value);

            if (!((ObjectField_)prof.docDate).IsNull)
                obj.SetString("docDate", prof.docDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
            if (!((ObjectField_)prof.institutionId).IsNull)
                obj.SetInt("institutionId", prof.institutionId.Value);

            // institutionName is always written, even when institutionId was null and left out.
            obj.SetString("institutionName", prof.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_education_prof.sipinstitution, EHR.Entities.EHR_RUS_KP1S0HAN1P.siaNameEHR })));

            // The key here is "levelEducation", without the "Id" suffix of the property.
            if (prof.isStudentEducation.Value && !((ObjectField_)prof.levelEducationId).IsNull)
                obj.SetInt("levelEducation", prof.levelEducationId.Value);

            // formEducation is sent as a display string, resolved through a one-step path on the
            // record itself rather than as a numeric code.
            if (prof.isStudentEducation.Value && !((ObjectField_)prof.formEducation).IsNull)
                obj.SetString("formEducation", prof.GetAttributeAsString(new Path(FRMR_person_education_prof.sichformEducation)));

            if (prof.isStudentEducation.Value && !((ObjectField_)prof.budget).IsNull)
                obj.SetBool("budget", prof.budget.Value);

            if (!((ObjectField_)prof.specId).IsNull)
                obj.SetInt("specId", prof.specId.Value);

            // specName and qualificationName below are written whether or not their ids were
            // filled.
            obj.SetString("specName", prof.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_education_prof.sipspec, EHR.Entities.EHR_RUS_D4NAIDHC4G.siaNameEHR })));

            if (!((ObjectField_)prof.qualificationId).IsNull)
                obj.SetInt("qualificationId", prof.qualificationId.Value);

            obj.SetString("qualificationName", prof.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_education_prof.sipqualification, EHR.Entities.EHR_RUS_TDUG3TSQ1J.siaNameEHR })));

            // Targeted-training details are nested under isTargeted. For example, isTargeted true
            // with isStudentEducation true writes targetedRegionId and dutyYearsPeriod but not
            // dutyMonthsPeriod or isTargetTerminated. With isStudentEducation false, all four can
            // be written.
            if (!((ObjectField_)prof.isTargeted).IsNull)
            {
                obj.SetBool("isTargeted", prof.isTargeted.Value);
                if (prof.isTargeted.Value)
                {
                    if(!((ObjectField_)prof.targetedRegionId).IsNull)
                    obj.SetInt("targetedRegionId", prof.targetedRegionId.Value);
                    if (!((ObjectField_)prof.dutyMonthsPeriod).IsNull && !prof.isStudentEducation.Value)
                        obj.SetInt("dutyMonthsPeriod", prof.dutyMonthsPeriod.Value);
                    if (!((ObjectField_)prof.dutyYearsPeriod).IsNull)
                        obj.SetInt("dutyYearsPeriod", prof.dutyYearsPeriod.Value);
                    if (!((ObjectField_)prof.isTargetTerminated).IsNull && !prof.isStudentEducation.Value)
                    {
                        obj.SetBool("isTargetTerminated", prof.isTargetTerminated.Value);
                        // terminationReasonId is sent only when isTargetTerminated is true, which
                        // itself is only written for records that are not student education.
                        if (!((ObjectField_)prof.terminationReasonId).IsNull && prof.isTargetTerminated.Value)
                            obj.SetInt("terminationReasonId", prof.terminationReasonId.Value);
                    }
                }
            }
            // dutyInfo is written whether or not the record is targeted.
            obj.SetString("dutyInfo", prof.dutyInfo.Value);
            if (!((ObjectField_)prof.oksmId).IsNull)
            {
                obj.SetInt("oksmId", prof.oksmId.Value);
                obj.SetString("oksmName", prof.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_education_prof.sipoksm, EHR.Entities.EHR_RUS_O00015.siaNameEHR })));
            }
            // For both the country and the union republic, the id and its name are written
            // together, or not at all.
            if (!((ObjectField_)prof.unionRepublicId).IsNull)
            {
                obj.SetInt("unionRepublicId", prof.unionRepublicId.Value);
                obj.SetString("unionRepublicName", prof.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_education_prof.sipunionRepublic, EHR.Entities.EHR_RUS_SRS456.siaNameEHR })));
            }
            // hasForeignCert is written as an int, not as a bool, and the certificate serial and
            // number after it are always written.
            if (!((ObjectField_)prof.hasForeignCert).IsNull)
                obj.SetInt("hasForeignCert", prof.hasForeignCert.Value);
            obj.SetString("foreignCertSerial", prof.foreignCertSerial.Value);
            obj.SetString("foreignCertNumber", prof.foreignCertNumber.Value);

            if (!((ObjectField_)prof.foreignCertDate).IsNull)
                obj.SetString("foreignCertDate", prof.foreignCertDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
        }

        /// <summary>
        /// Writes postgraduate-education data. The education stage id controls which speciality
        /// fields and whether the targeted-training block are sent.
        /// </summary>
        public static void CreateJson(this FRMR_person_education_postgraduate postgraduate, DataObject obj, Method method)
        {
            if (!((ObjectField_)postgraduate.isDuplicate).IsNull)
                obj.SetBool("isDuplicate", postgraduate.isDuplicate.Value);

            // educPlace, educationStageId, isStudying and beginYear are read without null checks
            // and are reused by later conditions.
            obj.SetInt("educPlace", postgraduate.educPlace.Value);

            obj.SetInt("educationStageId", postgraduate.educationStageId.Value);
            obj.SetString("educationStageName", postgraduate.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_education_postgraduate.sipeducationStage, EHR.Entities.EHR_RUS_PRF365.siaNameEHR })));

            obj.SetBool("isStudying", postgraduate.isStudying.Value);
            obj.SetInt("beginYear", postgraduate.beginYear.Value);
            if (!((ObjectField_)postgraduate.docSerial).IsNull)
                obj.SetString("docSerial", postgraduate.docSerial.Value);
            // docNumber and docDate are sent only when isStudying is false, and then docDate is
            // read without a null check. A studying person sends neither.
            if (!postgraduate.isStudying.Value)
            {
                obj.SetString("docNumber", postgraduate.docNumber.Value);
                obj.SetString("docDate", postgraduate.docDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
            }
            if (!((ObjectField_)postgraduate.institutionId).IsNull)
            {
                obj.SetInt("institutionId", postgraduate.institutionId.Value);
                obj.SetString("institutionName", postgraduate.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_education_postgraduate.sipinstitution, EHR.Entities.EHR_RUS_KP1S0HAN1P.siaNameEHR })));
            }
            if (!((ObjectField_)postgraduate.academicDegreeId).IsNull)
            {
                obj.SetInt("academicDegreeId", postgraduate.academicDegreeId.Value);
                obj.SetString("academicDegreeName", postgraduate.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_education_postgraduate.sipacademicDegree, EHR.Entities.EHR_RUS_A107CT23AT.siaNameEHR })));
            }
            if (!((ObjectField_)postgraduate.scienceBranchId).IsNull)
            {
                obj.SetInt("scienceBranchId", postgraduate.scienceBranchId.Value);
                obj.SetString("scienceBranchName", postgraduate.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_education_postgraduate.sipscienceBranch, EHR.Entities.EHR_RUS_H99N2OJPTV.siaNameEHR })));
            }

            // specId is sent only for stages 1 and 2. For example, stage 3 with a filled specId
            // drops it, and doctSpecId takes that place for stages 3 and 4.
            if (!((ObjectField_)postgraduate.specId).IsNull)
            {
                if (postgraduate.educationStageId.Value == 1 || postgraduate.educationStageId.Value == 2)
                {
                    obj.SetInt("specId", postgraduate.specId.Value);
                    obj.SetString("specName", postgraduate.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_education_postgraduate.sipspec, EHR.Entities.EHR_RUS_LS9R0Q4VR4.siaNameEHR })));
                }
            }

            if (!((ObjectField_)postgraduate.doctSpecId).IsNull)
            {
                if (postgraduate.educationStageId.Value == 3 || postgraduate.educationStageId.Value == 4)
                {
                    obj.SetInt("doctSpecId", postgraduate.doctSpecId.Value);
                    obj.SetString("doctSpecName", postgraduate.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_education_postgraduate.sipdoctSpec, EHR.Entities.EHR_RUS_P1IIICJM13.siaNameEHR })));
                }
            }

            // The additional speciality is not tied to a stage. Its name is resolved through the
            // same reference entity as the doctoral speciality name.
            if (!((ObjectField_)postgraduate.additionSpecId).IsNull)
            {
                obj.SetInt("additionSpecId", postgraduate.additionSpecId.Value);
                obj.SetString("additionSpecName", postgraduate.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_education_postgraduate.sipadditionSpec, EHR.Entities.EHR_RUS_P1IIICJM13.siaNameEHR })));
            }

            // The targeted block is written only when educPlace is not 1 and the stage is none of
            // 3, 4 or 5. For example, educPlace 2 at stage 1 writes it; stage 5 or educPlace 1
            // writes no "isTargeted" key. Inside the block the four fields are read without null
            // checks.
            if (!((ObjectField_)postgraduate.isTargeted).IsNull && postgraduate.educPlace.Value != 1 && postgraduate.educationStageId.Value !=3 && postgraduate.educationStageId.Value != 4  && postgraduate.educationStageId.Value != 5)
            {
                obj.SetBool("isTargeted", postgraduate.isTargeted.Value);
                if (postgraduate.isTargeted.Value)
                {
                    obj.SetInt("targetedRegionId", postgraduate.targetedRegionId.Value);
                    obj.SetInt("dutyMonthsPeriod", postgraduate.dutyMonthsPeriod.Value);
                    obj.SetInt("dutyYearsPeriod", postgraduate.dutyYearsPeriod.Value);
                    obj.SetBool("isTargetTerminated", postgraduate.isTargetTerminated.Value);
                }
            }
            // terminationReasonId is written whenever it has a value, outside the targeted block
            // and without checking isTargetTerminated.
            if (!((ObjectField_)postgraduate.terminationReasonId).IsNull)
                obj.SetInt("terminationReasonId", postgraduate.terminationReasonId.Value);

            // dutyInfo and the foreign-certificate serial and number further down are always
            // written.
            obj.SetString("dutyInfo", postgraduate.dutyInfo.Value);

            if (!((ObjectField_)postgraduate.oksmId).IsNull)
            {
                obj.SetInt("oksmId", postgraduate.oksmId.Value);
                obj.SetString("oksmName", postgraduate.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_education_prof.sipoksm, EHR.Entities.EHR_RUS_O00015.siaNameEHR })));
            }
            if (!((ObjectField_)postgraduate.unionRepublicId).IsNull)
            {
                obj.SetInt("unionRepublicId", postgraduate.unionRepublicId.Value);
                obj.SetString("unionRepublicName", postgraduate.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_education_postgraduate.sipunionRepublic, EHR.Entities.EHR_RUS_SRS456.siaNameEHR })));
            }
            if (!((ObjectField_)postgraduate.hasForeignCert).IsNull)
                obj.SetInt("hasForeignCert", postgraduate.hasForeignCert.Value);
            obj.SetString("foreignCertSerial", postgraduate.foreignCertSerial.Value);
            obj.SetString("foreignCertNumber", postgraduate.foreignCertNumber.Value);

            if (!((ObjectField_)postgraduate.foreignCertDate).IsNull)
                obj.SetString("foreignCertDate", postgraduate.foreignCertDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
        }

        /// <summary>
        /// Writes additional professional education. Every field except the speciality is read
        /// without a null check, so kind, institution, hours, theme and document data must all be
        /// filled.
        /// </summary>
        public static void CreateJson(this FRMR_person_education_ext ext, DataObject obj, Method method)
        {
            obj.SetInt("profEducationKindId", ext.profEducationKindId.Value);
            obj.SetString("profEducationKindName", ext.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_education_ext.sipprofEducationKind, EHR.Entities.EHR_RUS_H8G6FMIPEP.siaNameEHR })));
            obj.SetInt("institutionId", ext.institutionId.Value);
            obj.SetString("institutionName", ext.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_education_ext.sipinstitution, EHR.Entities.EHR_RUS_KP1S0HAN1P.siaNameEHR })));
            obj.SetInt("hoursCount", ext.hoursCount.Value);
            obj.SetString("theme", ext.theme.Value);
            obj.SetString("docSerial", ext.docSerial.Value);
            obj.SetString("docNumber", ext.docNumber.Value);
            obj.SetString("docDate", ext.docDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));

            // The speciality id and name are sent together only when specId is set.
            if (!((ObjectField_)ext.specId).IsNull)
            {
                obj.SetInt("specId", ext.specId.Value);
                obj.SetString("specName", ext.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_education_ext.sipspec, EHR.Entities.EHR_RUS_LS9R0Q4VR4.siaNameEHR })));
            }
        }

        /// <summary>
        /// Writes a specialist certificate. The institution, serial, number, exam date and
        /// speciality are required, and only passDate and endDate are optional.
        /// </summary>
        public static void CreateJson(this FRMR_person_education_cert cert, DataObject obj, Method method)
        {
            obj.SetInt("institutionId", cert.institutionId.Value);
            obj.SetString("institutionName", cert.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_education_cert.sipinstitution, EHR.Entities.EHR_RUS_KP1S0HAN1P.siaNameEHR })));
            
            obj.SetString("certSerial", cert.certSerial.Value);
            obj.SetString("certNumber", cert.certNumber.Value);
            obj.SetString("examDate", cert.examDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
            if (!((ObjectField_)cert.passDate).IsNull)
                obj.SetString("passDate", cert.passDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
            if (!((ObjectField_)cert.endDate).IsNull)
                obj.SetString("endDate", cert.endDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));

            obj.SetInt("specId", cert.specId.Value);
            obj.SetString("specName", cert.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_education_cert.sipspec, EHR.Entities.EHR_RUS_LS9R0Q4VR4.siaNameEHR })));
        }

        /// <summary>
        /// Writes a qualification category with its required begin date and optional end date,
        /// speciality, federal post and post.
        /// </summary>
        public static void CreateJson(this FRMR_person_education_qualification qualification, DataObject obj, Method method)
        {
            obj.SetInt("qualifyCategoryId", qualification.qualifyCategoryId.Value);
            obj.SetString("qualifyCategoryName", qualification.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_education_qualification.sipqualifyCategory, EHR.Entities.EHR_RUS_MPQ200.siaNameEHR })));

            obj.SetString("beginDate", qualification.beginDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
            if (!((ObjectField_)qualification.endDate).IsNull)
                obj.SetString("endDate", qualification.endDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));

            if (!((ObjectField_)qualification.specId).IsNull)
            {
                obj.SetInt("specId", qualification.specId.Value);
                obj.SetString("specName", qualification.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_education_qualification.sipspec, EHR.Entities.EHR_RUS_LS9R0Q4VR4.siaNameEHR })));
            }

            // fedPost is sent only when specId is null, so the two are mutually exclusive in the
            // output. With both filled, only specId and specName go out.
            if (!((ObjectField_)qualification.fedPostId).IsNull && ((ObjectField_)qualification.specId).IsNull)
            {
                obj.SetInt("fedPostId", qualification.fedPostId.Value);
                obj.SetString("fedPostName", qualification.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_education_qualification.sipfedPost, EHR.Entities.EHR_RUS_LE9DN2D3AE.siaNameEHR })));
            }

            if (!((ObjectField_)qualification.postId).IsNull)
            {
                obj.SetInt("postId", qualification.postId.Value);
                obj.SetString("postName", qualification.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_education_qualification.sippost, EHR.Entities.EHR_RUS_UK23AMLFL7.siaNameEHR })));
            }
        }

        /// <summary>
        /// Writes a work card: the organization and its department and subdivision names, contract
        /// data, federal position, services, post, rate, dates and temporary absences. Most fields
        /// are read without null checks; roomOid, seniority, rate, endDate and fireReasonId are
        /// optional.
        /// </summary>
        public static void CreateJson(this FRMR_person_card card, DataObject obj, Method method)
        {
            obj.SetString("oid", card.oid.Value);
            // The organization name comes from the linked organization record's full name, and the
            // department and subdivision names from their own linked records.
            obj.SetString("organization", card.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_card.sipFrmoMo, AKUZ.Entities.FRMO_mo.sianameFull })));
            obj.SetString("nrPmuDepartId", card.nrPmuDepartId.Value);
            obj.SetString("nrPmuDepartName", card.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_card.sipFrmoMoDepart, AKUZ.Entities.FRMO_mo_depart.siadepartName })));
            obj.SetString("nrPmuDepartHospitalSubdivisionId", card.nrPmuDepartHospitalSubdivisionId.Value);
            obj.SetString("nrPmuDepartHospitalSubdivisionName", card.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_card.sipFrmoHospitalSubdivision, AKUZ.Entities.FRMO_hospitalSubdivision.siasubdivisionName })));            
            // The room id and room name are written together only when roomOid is set.
            if (!((ObjectField_)card.roomOid).IsNull)
            {
                obj.SetString("roomOid", card.roomOid.Value);
                obj.SetString("roomName", card.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_card.sipEhrRusB3VF35HG9R, EHR.Entities.EHR_RUS_B3VF35HG9R.siaNameEHR })));
            }
            obj.SetString("contractNumber", card.contractNumber.Value);
            obj.SetString("contractDate", card.contractDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
            obj.SetString("serviceNumber", card.serviceNumber.Value);
            obj.SetInt("fedPositionId", card.fedPositionId.Value);
            obj.SetString("fedPosition", card.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_card.sipfedPosition, EHR.Entities.EHR_RUS_LE9DN2D3AE.siaNameEHR })));
            if (!((ObjectField_)card.seniority).IsNull)
                obj.SetInt("seniority", card.seniority.Value);
            // The services list is always created, and each service sends its code and a name
            // looked up through its own reference link.
            DataObjectList servicesObj = obj.SetList("services");
            foreach (FRMR_service service in card.FrmrServices)
            {
                DataObject serviceObj = servicesObj.Add("x");
                serviceObj.SetInt("code", service.Code.Value);
                serviceObj.SetString("name", service.GetAttributeAsString(new Path(new ILexem[] { FRMR_service.sipEhrRusB3VF35HG9R, EHR.Entities.EHR_RUS_B3VF35HG9R.siaNameEHR })));
            }
            obj.SetInt("positionTypeId", card.positionTypeId.Value);
            obj.SetString("positionTypeName", card.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_card.sippositionType, EHR.Entities.EHR_RUS_MPP330.siaNameEHR })));
            obj.SetInt("postId", card.postId.Value);
            obj.SetString("postName", card.GetAttributeAsString(new Path(new ILexem[] { FRMR_person_card.sippost, EHR.Entities.EHR_RUS_UK23AMLFL7.siaNameEHR })));
            // rate goes out as a decimal, which keeps fractional rates such as 0.5 exact.
            if (!((ObjectField_)card.rate).IsNull)
                obj.SetDecimal("rate", card.rate.Value);
            obj.SetString("beginDate", card.beginDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
            // endTypeId is written only together with endDate and is read without its own null
            // check, so a card with an end date must also have an end type.
            if (!((ObjectField_)card.endDate).IsNull)
            {
                obj.SetString("endDate", card.endDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
                obj.SetInt("endTypeId", card.endTypeId.Value);
            }
            if (!((ObjectField_)card.fireReasonId).IsNull)
                obj.SetInt("fireReasonId", card.fireReasonId.Value);
            obj.SetBool("targeted", card.targeted.Value);
            // The temporaryDerelictions list is always present; each item needs a reason and a
            // begin date, and its endDate is optional.
            DataObjectList tdObj = obj.SetList("temporaryDerelictions");
            foreach (FRMR_temporaryDereliction td in card.temporaryDerelictions)
            {
                DataObject tdItemObj = tdObj.Add("x");
                tdItemObj.SetInt("reasonId", td.reasonId.Value);
                tdItemObj.SetString("beginDate", td.beginDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
                if (!((ObjectField_)td.endDate).IsNull)
                    tdItemObj.SetString("endDate", td.endDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
            }
        }

        /// <summary>
        /// Writes a nomination as three required values: the id, the number, and the formatted
        /// date.
        /// </summary>
        public static void CreateJson(this FRMR_person_nomination nomination, DataObject obj, Method method)
        {
            obj.SetInt("nominationId", nomination.nominationId.Value);
            obj.SetString("nomNumber", nomination.nomNumber.Value);
            obj.SetString("nomDate", nomination.nomDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
        }

        /// <summary>
        /// Writes a professional-organization membership: a required organization id and begin
        /// date, plus an end date only when one is set.
        /// </summary>
        public static void CreateJson(this FRMR_person_prof_organization organization, DataObject obj, Method method)
        {
            obj.SetInt("organizationId", organization.organizationId.Value);
            obj.SetString("beginDate", organization.beginDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
            if (!((ObjectField_)organization.endDate).IsNull)
                obj.SetString("endDate", organization.endDate.Value.ToString("yyyy-MM-ddTHH:mm:sszzz"));
        }
    }
}
