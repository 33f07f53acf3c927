-- More stored procedures that the server's everyday jobs call and no shipped file holds, written from their callers
-- as Procedures.sql (every parameter has a default, names quoted as the callers spell them). A procedure whose caller
-- reads a result gives it through an INOUT parameter, which CALL returns as its one row.
-- The server program runs this file after the tables on DeploySchema=true.

-- (ours) Changes the stored type of an object of a table-per-class hierarchy: the rows of the classes that the old
-- type has and the new one has not are deleted (deepest first), empty rows of the new type's own classes are added
-- (top first) and the root table's type_ is set. "EntityName" is an entity's name with or without its schema
-- ("AKUZ.TREATMENT_EVENT" or "TREATMENT_EVENT"); a class's table is {schema}.t_{name}, keyed by "KeyColumn".
CREATE OR REPLACE PROCEDURE sp_ChangeObjectType("BaseTable" varchar = NULL, "KeyColumn" varchar = NULL, "Key" uuid = NULL,
	"EntityName" varchar = NULL)
LANGUAGE plpgsql AS $$
DECLARE
	old_type integer;
	new_type integer;
	t record;
BEGIN
	EXECUTE format('SELECT type_ FROM %s WHERE %I = $1', "BaseTable", "KeyColumn") INTO old_type USING "Key";
	SELECT entityid INTO new_type FROM vclib.t_entities
	WHERE upper(entname) = upper(split_part("EntityName", '.', (CASE WHEN position('.' in "EntityName") > 0 THEN 2 ELSE 1 END)))
		AND (position('.' in "EntityName") = 0 OR upper(schema) = upper(split_part("EntityName", '.', 1)));
	IF old_type IS NULL OR new_type IS NULL OR old_type = new_type THEN
		RETURN;
	END IF;
	FOR t IN
		WITH RECURSIVE o(entityid, tbl, depth) AS (
			SELECT entityid, lower(schema) || '.t_' || lower(entname), 0 FROM vclib.t_entities WHERE entityid = old_type
			UNION ALL
			SELECT e.entityid, lower(e.schema) || '.t_' || lower(e.entname), o.depth + 1
			FROM vclib.t_entities c JOIN o ON c.entityid = o.entityid JOIN vclib.t_entities e ON e.entityid = c.baseentity),
		n(entityid) AS (
			SELECT entityid FROM vclib.t_entities WHERE entityid = new_type
			UNION ALL
			SELECT c.baseentity FROM vclib.t_entities c JOIN n ON c.entityid = n.entityid WHERE c.baseentity IS NOT NULL)
		SELECT tbl FROM o WHERE o.entityid NOT IN (SELECT entityid FROM n) AND to_regclass(tbl) IS NOT NULL ORDER BY depth
	LOOP
		EXECUTE format('DELETE FROM %s WHERE %I = $1', t.tbl, "KeyColumn") USING "Key";
	END LOOP;
	FOR t IN
		WITH RECURSIVE n(entityid, tbl, depth) AS (
			SELECT entityid, lower(schema) || '.t_' || lower(entname), 0 FROM vclib.t_entities WHERE entityid = new_type
			UNION ALL
			SELECT e.entityid, lower(e.schema) || '.t_' || lower(e.entname), n.depth + 1
			FROM vclib.t_entities c JOIN n ON c.entityid = n.entityid JOIN vclib.t_entities e ON e.entityid = c.baseentity)
		SELECT tbl FROM n WHERE to_regclass(tbl) IS NOT NULL ORDER BY depth DESC
	LOOP
		EXECUTE format('INSERT INTO %s (%I) SELECT $1 WHERE NOT EXISTS (SELECT 1 FROM %s WHERE %I = $1)', t.tbl, "KeyColumn",
			t.tbl, "KeyColumn") USING "Key";
	END LOOP;
	EXECUTE format('UPDATE %s SET type_ = $2 WHERE %I = $1', "BaseTable", "KeyColumn") USING "Key", new_type;
END
$$;

-- The analysis templates' copy (CopyAnalysisTemplateHolder, the laboratory module's commands "Экспортировать анализ"
-- and "Загрузить из файла"). With "RootID" the tree of that root template (the root and every template whose
-- RootParent it is, with their codes) is given back as XML in "xmlstring": one element "template" per template and
-- "code" per code, their columns as attributes (a null column is left out). With "xmlstring" and no "RootID" such an
-- XML is read back as a new tree: every template and code gets a new key, parents and roots point at the copies, a
-- measurement is kept when this database has it. Element and attribute names are ours.
CREATE OR REPLACE PROCEDURE sp_copyAnalysisTemplate("RootID" uuid = NULL, INOUT "xmlstring" text = NULL)
LANGUAGE plpgsql AS $$
DECLARE
	doc xml;
BEGIN
	IF "RootID" IS NOT NULL THEN
		SELECT xmlelement(name "analysisTemplates",
			(SELECT xmlagg(xmlelement(name "template", xmlattributes(t.analysistemplateid AS "id", t.parentid AS "parent",
				t.rootparent AS "root", t.treelevel AS "treeLevel", t.name AS "name", t.calclexem AS "calcLexem",
				t.validatelexem AS "validateLexem", t.normativlexem AS "normativLexem", t.normativtext AS "normativText",
				t.formwidth AS "formWidth", t.formheight AS "formHeight", t.columnsconfig AS "columnsConfig",
				t.columncount AS "columnCount", t.taborder AS "tabOrder", t.showborder AS "showBorder",
				t.checkedstate AS "checkedState", t.calcreadonly AS "calcReadOnly", t.valuetype AS "valueType",
				t.analysismeasurement AS "measurement")) ORDER BY t.treelevel, t.taborder)
			FROM akuz.t_analysis_template t WHERE t.analysistemplateid = "RootID" OR t.rootparent = "RootID"),
			(SELECT xmlagg(xmlelement(name "code", xmlattributes(c.analysistemplate AS "template", c.code AS "code",
				c.codesystem AS "codeSystem", c.codesystemname AS "codeSystemName")))
			FROM akuz.t_analysis_codes c JOIN akuz.t_analysis_template t ON t.analysistemplateid = c.analysistemplate
			WHERE t.analysistemplateid = "RootID" OR t.rootparent = "RootID"))::text
		INTO "xmlstring";
	ELSIF "xmlstring" IS NOT NULL THEN
		doc := xmlparse(document "xmlstring");
		CREATE TEMP TABLE tmp_analysis_template_map ON COMMIT DROP AS
			SELECT gen_random_uuid() AS newid, x.* FROM XMLTABLE('/analysisTemplates/template' PASSING doc COLUMNS
				oldid uuid PATH '@id', parent uuid PATH '@parent', root uuid PATH '@root', treelevel integer PATH '@treeLevel',
				name varchar PATH '@name', calclexem varchar PATH '@calcLexem', validatelexem varchar PATH '@validateLexem',
				normativlexem varchar PATH '@normativLexem', normativtext varchar PATH '@normativText',
				formwidth integer PATH '@formWidth', formheight integer PATH '@formHeight',
				columnsconfig varchar PATH '@columnsConfig', columncount integer PATH '@columnCount',
				taborder integer PATH '@tabOrder', showborder boolean PATH '@showBorder',
				checkedstate boolean PATH '@checkedState', calcreadonly boolean PATH '@calcReadOnly',
				valuetype integer PATH '@valueType', measurement uuid PATH '@measurement') x;
		INSERT INTO akuz.t_analysis_template (analysistemplateid, parentid, rootparent, treelevel, name, calclexem,
			validatelexem, normativlexem, normativtext, formwidth, formheight, columnsconfig, columncount, taborder,
			showborder, checkedstate, calcreadonly, valuetype, analysismeasurement)
		SELECT m.newid, p.newid, r.newid, m.treelevel, m.name, m.calclexem, m.validatelexem, m.normativlexem,
			m.normativtext, m.formwidth, m.formheight, m.columnsconfig, m.columncount, m.taborder, m.showborder,
			m.checkedstate, m.calcreadonly, m.valuetype,
			(SELECT a.analysismeasurementid FROM akuz.t_analysis_measurement a WHERE a.analysismeasurementid = m.measurement)
		FROM tmp_analysis_template_map m
		LEFT JOIN tmp_analysis_template_map p ON p.oldid = m.parent
		LEFT JOIN tmp_analysis_template_map r ON r.oldid = m.root;
		INSERT INTO akuz.t_analysis_codes (analysiscodesid, analysistemplate, code, codesystem, codesystemname)
		SELECT gen_random_uuid(), m.newid, x.code, x.codesystem, x.codesystemname
		FROM XMLTABLE('/analysisTemplates/code' PASSING doc COLUMNS template uuid PATH '@template', code varchar PATH '@code',
			codesystem varchar PATH '@codeSystem', codesystemname varchar PATH '@codeSystemName') x
		JOIN tmp_analysis_template_map m ON m.oldid = x.template;
		DROP TABLE tmp_analysis_template_map;
	END IF;
END
$$;

-- The process RemoveOldWorkSchedules (ServicesProcessHandler), after the old schedules: the entry log's rows
-- (ENTRY_LOG, one per booked entry, which the quota checks count) of days before "WorkDate" are deleted.
CREATE OR REPLACE PROCEDURE sp_DeleteOldEntryLog("WorkDate" timestamp = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	DELETE FROM akuz.t_entry_log WHERE workdate < "WorkDate";
END
$$;

-- An event changes its type: a deleted pregnancy record turns its pregnancy event into a disease event
-- (DeleteNotifyHandler, "TREATMENT_EVENT"), the client's ArmExtension.ChangeEventType saves an event and changes it
-- to the type given ("AKUZ.PREGNANCY_EVENT" ...) before loading it again under that type.
CREATE OR REPLACE PROCEDURE sp_UpdateEventType("AmbulanceEventId" uuid = NULL, "EventType" varchar = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	CALL sp_ChangeObjectType('akuz.t_event_base', 'eventid', "AmbulanceEventId", "EventType");
END
$$;

-- A repeat examination (DOCTOR_INSPECTION_RE) of a primary inspection was inserted, its date changed or it was
-- deleted (UpdateLastVisitHandler, once per primary inspection and save): the primary inspection's "last visit" is
-- set as DOCTOR_INSPECTION.GetLastDoctorVisit picks it (the latest dated repeat, else the inspection itself) and its
-- count of visits to the inspection and its repeats.
CREATE OR REPLACE PROCEDURE sp_UpdateLastVisit("DoctorInspection" uuid = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	UPDATE akuz.t_doctor_inspection d
	SET lastdoctorvisit = coalesce((SELECT r.visitid FROM akuz.t_doctor_inspection_re r
			JOIN akuz.t_visit v ON v.visitid = r.visitid
			WHERE r.doctorinspection = d.visitid AND v.visitdate IS NOT NULL
				AND v.visitdate > coalesce((SELECT m.visitdate FROM akuz.t_visit m WHERE m.visitid = d.visitid), '-infinity')
			ORDER BY v.visitdate DESC LIMIT 1), d.visitid),
		visitscount = 1 + (SELECT count(*) FROM akuz.t_doctor_inspection_re r WHERE r.doctorinspection = d.visitid)
	WHERE d.visitid = "DoctorInspection";
END
$$;

-- The street list's command that merges streets into one (ServicesProcessHandler, ChangeGroupStreet): after the
-- addresses are moved to the street kept, each merged street is deleted with what belongs to it, the areas' address
-- rows of that street (STATE_ADDRESS) and their houses.
CREATE OR REPLACE PROCEDURE sp_DeleteStreetInfo("StreetID" uuid = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	DELETE FROM akuz.t_state_address_house h USING akuz.t_state_address s
	WHERE h.stateaddress = s.stateaddressid AND s.street = "StreetID";
	DELETE FROM akuz.t_state_address WHERE street = "StreetID";
	DELETE FROM akuz.t_street WHERE streetid = "StreetID";
END
$$;

-- The hospital's day of movements is saved and closed (HospitalServicesProcessHolder.SaveMovmentsLpu, in the
-- transaction of its cards and forms): the day's form (MOVEMENTS_LPU) gets its calculation time, which marks the
-- days that are calculated and so closed for earlier edits (the holder's and DeleteNotifyHandler's checks).
CREATE OR REPLACE PROCEDURE sp_HospitalCloseDay("MovementsLpuID" uuid = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	UPDATE akuz.t_movements_lpu SET calculatedatetime = localtimestamp WHERE movementslpuid = "MovementsLpuID";
END
$$;

-- A new direction to the milk kitchen gets its coupons' numbers (MilkRecipeProcessHandler): "gen_count" new coupon
-- numbers (MILK_COUPONS_ID) are made and the key just below them is given back; the caller reads the numbers of the
-- keys above it in order, and takes 0 for a failure, so the first keys are above 1. A number is its key as text
-- (ours: the tree gives no format).
CREATE OR REPLACE PROCEDURE sp_GenerateCouponsNumber("gen_count" integer = NULL, INOUT "Result" integer = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	LOCK TABLE akuz.t_milk_coupons_id IN EXCLUSIVE MODE;
	SELECT greatest(max(milkcouponsidid), 1) INTO "Result" FROM akuz.t_milk_coupons_id;
	INSERT INTO akuz.t_milk_coupons_id (milkcouponsidid, createdate, id)
	SELECT "Result" + g, localtimestamp, ("Result" + g)::text FROM generate_series(1, "gen_count") g;
END
$$;

-- A registration (attachment) of a patient was inserted, deleted or changed its area (UpdateStateAmbulanceCardHandler,
-- once per patient and save): each card of the patient takes the area (STATE) of the patient's latest registration
-- in the card's LPU with Status 1 (the attachment in force, as the attached lists take it), or none.
CREATE OR REPLACE PROCEDURE sp_UpdateStateAmbulanceCard("PatientID" uuid = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	UPDATE akuz.t_ambulance_card c
	SET state = (SELECT r.state FROM akuz.t_registration r
		WHERE r.patient = c.patient AND r.lpumain = c.cardlpu AND r.status = 1
		ORDER BY r.registrationdate DESC NULLS LAST LIMIT 1)
	WHERE c.patient = "PatientID";
END
$$;

-- A ward examination's repeat turned out earlier than the main examination (the save of a MEDICAL_EXAMINATION,
-- AKUZServer.Handlers): the three procedures swap them in this order. First the repeat "reId" becomes a doctor's ward
-- examination (a main one) of its event; "eventId" is that event, which the record already has.
CREATE OR REPLACE PROCEDURE sp_UpdateReToDweType("reId" uuid = NULL, "eventId" uuid = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	CALL sp_ChangeObjectType('akuz.t_medical_record', 'medicalrecordid', "reId", 'AKUZ.DOCTOR_WARD_EXAMINATION');
END
$$;

-- Then the old main examination becomes a repeat of the new one: what refers to it as a main examination is moved
-- to the new one first (sp_SyncMedicalExamination), the ward examination's own values go with it, and its type
-- changes to MEDICAL_EXAMINATION_RE.
CREATE OR REPLACE PROCEDURE sp_UpdateDweToReType("newDweId" uuid = NULL, "oldDweId" uuid = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	CALL sp_SyncMedicalExamination("newDweId", "oldDweId");
	UPDATE akuz.t_doctor_ward_examination n
	SET emergencyevent = o.emergencyevent, responsibledoctor = o.responsibledoctor
	FROM akuz.t_doctor_ward_examination o
	WHERE n.medicalrecordid = "newDweId" AND o.medicalrecordid = "oldDweId";
	CALL sp_ChangeObjectType('akuz.t_medical_record', 'medicalrecordid', "oldDweId", 'AKUZ.MEDICAL_EXAMINATION_RE');
	UPDATE akuz.t_medical_examination_re SET medicalexaminationmain = "newDweId" WHERE medicalrecordid = "oldDweId";
END
$$;

-- Last, what still refers to the old main examination refers to the new one: its repeats, its examination data and
-- the emergency event of the ward examination.
CREATE OR REPLACE PROCEDURE sp_SyncMedicalExamination("newDweId" uuid = NULL, "oldDweId" uuid = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	UPDATE akuz.t_medical_examination_re SET medicalexaminationmain = "newDweId"
	WHERE medicalexaminationmain = "oldDweId" AND medicalrecordid <> "newDweId";
	UPDATE akuz.t_medical_examination_data SET medicalexaminationmain = "newDweId" WHERE medicalexaminationmain = "oldDweId";
	UPDATE akuz.t_emergency_event SET doctorwardexamination = "newDweId" WHERE doctorwardexamination = "oldDweId";
END
$$;

-- A patient's address is matched to the state address register GAR (GarFiasUpdateHolder, UpdatePatientAddressFromGAR
-- and GetFiasAndUpdatePatientAddress): the address takes the identifiers found (a missing one is left as it is) and
-- the date of the match.
CREATE OR REPLACE PROCEDURE sp_UpdatePatientAddressFromGAR("AddressID" uuid = NULL, "AOGUID" uuid = NULL, "HouseGUID" uuid = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	UPDATE akuz.t_patient_address
	SET aoguid = coalesce("AOGUID", aoguid), houseguid = coalesce("HouseGUID", houseguid), fiasupdatedate = localtimestamp
	WHERE addressid = "AddressID";
END
$$;

-- The same for an organisation's address (ORG_ADDRESS, keyed by a number), which has no date of the match.
CREATE OR REPLACE PROCEDURE sp_UpdateOrgAddressFromGAR("AddressID" integer = NULL, "AOGUID" uuid = NULL, "HouseGUID" uuid = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	UPDATE akuz.t_org_address
	SET aoguid = coalesce("AOGUID", aoguid), houseguid = coalesce("HouseGUID", houseguid)
	WHERE orgaddressid = "AddressID";
END
$$;

-- A delta of the old FIAS format with DEL_ files was loaded (007's LoadFIASProcessHandler): the records that the
-- DEL_ files list (FIAS.T_DEL_*, by the records' keys) are deleted from the register, rooms and houses before the
-- address objects and these before their documents, and the DEL_ tables are emptied for the next delta.
CREATE OR REPLACE PROCEDURE sp_FIAS_Delete_Old()
LANGUAGE plpgsql AS $$
BEGIN
	DELETE FROM fias.t_room WHERE roomid IN (SELECT roomid FROM fias.t_del_room);
	DELETE FROM fias.t_stead WHERE steadid IN (SELECT steadid FROM fias.t_del_stead);
	DELETE FROM fias.t_house WHERE houseid IN (SELECT houseid FROM fias.t_del_house);
	DELETE FROM fias.t_addrobj WHERE aoid IN (SELECT aoid FROM fias.t_del_addrobj);
	DELETE FROM fias.t_normdoc WHERE normdocid IN (SELECT normdocid FROM fias.t_del_normdoc);
	DELETE FROM fias.t_del_room;
	DELETE FROM fias.t_del_stead;
	DELETE FROM fias.t_del_house;
	DELETE FROM fias.t_del_addrobj;
	DELETE FROM fias.t_del_normdoc;
END
$$;

-- An OMS policy of a patient was saved (PolicyOmsProcessHandler, on KERNEL_INSERT/UPDATE/DELETE of AKUZ.OMS_POLICY,
-- once per patient in the operation, "PatientID"): the patient's OMS policy links (PolicyOMS, OmsPolicy), which the
-- exports and searches read and no caller writes, and the policy number kept on the patient (PolicyOmsNumber) are
-- completed from the patient's OMS policy in force today, chosen as PATIENT.GetPolicyOMS chooses (issued by today,
-- valid through today or open, the latest issued); with none in force the links are cleared and the number kept.
CREATE OR REPLACE PROCEDURE sp_CompletePatient("PatientID" uuid = NULL)
LANGUAGE plpgsql AS $$
DECLARE
	pol uuid;
	num varchar;
BEGIN
	SELECT p.policyid, p.number INTO pol, num
	FROM akuz.t_policy p JOIN akuz.t_oms_policy o ON o.policyid = p.policyid
	WHERE p.patient = "PatientID"
		AND (p.issuedate IS NULL OR p.issuedate::date <= current_date)
		AND (p.validthrough IS NULL OR p.validthrough::date >= current_date)
	ORDER BY p.issuedate DESC NULLS LAST
	LIMIT 1;
	UPDATE akuz.t_patient
	SET policyoms = pol, omspolicy = pol, policyomsnumber = coalesce(num, policyomsnumber)
	WHERE patientid = "PatientID";
END
$$;

-- The insurer's package of an attached list (AttachedListProcessHandler, process UnloadingPatientsCreateXMLProcessName,
-- UnloadingAttachedHeaderForm's "Пакет СМО"): "GuidPackage" is the list's header (UNLOADING_ATTACHED_HEADER); its
-- rows (UNLOADING_ATTACHED_DATA) with their contacts are given back as XML in "Xml" and the header's file name in
-- "FileName", which the caller reads as one row (the XML, the name). Element names are ours: "ATTACHED_LIST" holds
-- "HEADER" and one "PERS" per row, whose elements are the row's columns in upper case (a null one is left out) and
-- one "CONTACT" (TYPE, CONTACT) per contact.
CREATE OR REPLACE PROCEDURE sp_UnloadingPatientsCreateXML("GuidPackage" uuid = NULL, INOUT "Xml" text = NULL,
	INOUT "FileName" text = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	SELECT xmlelement(name "ATTACHED_LIST",
		xmlelement(name "HEADER", xmlforest(h.version AS "VERSION", h.data::date AS "DATA", h.filename AS "FILENAME",
			h.year AS "YEAR", h.month AS "MONTH")),
		(SELECT xmlagg(xmlelement(name "PERS", xmlforest(d.id AS "ID", d.fam AS "FAM", d.im AS "IM", d.ot AS "OT", d.w AS "W",
			d.dr::date AS "DR", d.doctype AS "DOCTYPE", d.docser AS "DOCSER", d.docnum AS "DOCNUM", d.vpolis AS "VPOLIS",
			d.spolis AS "SPOLIS", d.npolis AS "NPOLIS", d.enp AS "ENP", d.smo AS "SMO", d.snils AS "SNILS", d.region AS "REGION",
			d.rajon AS "RAJON", d.gorod AS "GOROD", d.np AS "NP", d.ul AS "UL", d.dom AS "DOM", d.korp AS "KORP", d.kv AS "KV",
			d.code_mo AS "CODE_MO", d.podr AS "PODR", d.type_uch AS "TYPE_UCH", d.n_uch AS "N_UCH", d.type_prikr AS "TYPE_PRIKR",
			d.date_prikr::date AS "DATE_PRIKR", d.date_otkr::date AS "DATE_OTKR", d.fam_doct AS "FAM_DOCT",
			d.im_doct AS "IM_DOCT", d.ot_doct AS "OT_DOCT", d.snils_doct AS "SNILS_DOCT", d.post_doct AS "POST_DOCT",
			d.type_doct AS "TYPE_DOCT", d.date_pr_doct::date AS "DATE_PR_DOCT"),
			(SELECT xmlagg(xmlelement(name "CONTACT", xmlforest(c.type AS "TYPE", c.contact AS "CONTACT")) ORDER BY c.type)
			FROM akuz.t_unloading_attached_contact c WHERE c.unloadingattacheddata = d.id))
			ORDER BY d.fam, d.im, d.ot, d.dr)
		FROM akuz.t_unloading_attached_data d WHERE d.unloadingattachedheader = h.unloadingattachedheaderid))::text,
		h.filename
	INTO "Xml", "FileName"
	FROM akuz.t_unloading_attached_header h WHERE h.unloadingattachedheaderid = "GuidPackage";
END
$$;

-- The insurer's act on an attached list (AttachedListProcessHandler, process ProcessingActProcessName,
-- UnloadingAttachedHeaderForm's "Акт обработки"): "GuidPackage" is the list's header key as text, "XML" the act. Each
-- element "PERS" of the act names a row of the list by its "ID" (as the package gives it) and holds an "ERROR" (CODE,
-- COMMENT) per error found; the row's errors (UNLOADING_ATTACHED_ERROR) become those of the act. Element names are
-- ours, as in sp_UnloadingPatientsCreateXML.
CREATE OR REPLACE PROCEDURE sp_UnloadingPatientsProcessingAct("GuidPackage" varchar = NULL, "XML" text = NULL)
LANGUAGE plpgsql AS $$
DECLARE
	doc xml := xmlparse(document "XML");
BEGIN
	DELETE FROM akuz.t_unloading_attached_error WHERE unloadingattacheddata IN (SELECT d.id
		FROM XMLTABLE('//PERS' PASSING doc COLUMNS id varchar PATH 'ID') x
		JOIN akuz.t_unloading_attached_data d ON d.id::text = x.id AND d.unloadingattachedheader::text = "GuidPackage");
	INSERT INTO akuz.t_unloading_attached_error (unloadingattachederrorid, unloadingattacheddata, code, comment)
	SELECT gen_random_uuid(), d.id, x.code, x.comment
	FROM XMLTABLE('//PERS/ERROR' PASSING doc COLUMNS id varchar PATH '../ID', code integer PATH 'CODE',
		comment varchar PATH 'COMMENT') x
	JOIN akuz.t_unloading_attached_data d ON d.id::text = x.id AND d.unloadingattachedheader::text = "GuidPackage";
END
$$;
