-- The stored procedures of the billing registers that 009 and 001 call through ExecStoredProcedureProcess and no
-- shipped file holds, written from their callers, in the style of Procedures.sql (quoted parameter names, every
-- parameter with a default). Prices are the rates of the warranty programme's items (WARRANTY_PROGRAM_ITEM_RATE, the
-- one in effect on the service's date, as WARRANTY_PROGRAM_ITEM.CurrentProgramRate gives it), found by the item code
-- that the register builders write (REGISTER_ITEM.KOD_PGG, RENLELIX_REESTR_ITEM.KodPgg, AMBSER.Code).

-- The rate of the programme's item of that code in effect on that day (null when there is none); ours, for the
-- procedures below.
CREATE OR REPLACE FUNCTION RegisterRate("WarrantyProgram" uuid, "Code" varchar, "Date" timestamp)
RETURNS numeric
LANGUAGE sql STABLE AS $$
	SELECT r.rate
	FROM akuz.t_warranty_program_item i
	JOIN akuz.t_warranty_program_group g ON g.warrantyprogramgroupid = i.warrantyprogramgroup
	JOIN akuz.t_warranty_program_item_rate r ON r.warrantyprogramitem = i.warrantyprogramitemid
	WHERE g.warrantyprogram = "WarrantyProgram" AND i.code = "Code" AND r.effectivedate <= "Date"
	ORDER BY r.effectivedate DESC
	LIMIT 1
$$;

-- A register (main or corrective) is priced and totalled: CreateRegisterProcessHandler after saving a new main
-- register's items or a corrective register's, RegisterForm's "make" button on a saved one ("p1", the register).
-- Each item of the register gets the price of its KOD_PGG in the programme of the contract (of the main register
-- for a corrective one) on its service date and the cost price * quantity (1 when none); the register gets the sum
-- and the count of its items. The main register then gets its total (the costs of the items of it and its
-- corrective registers that no later item replaces) and the count of its free items, those detached from their
-- register (DetachRegisterItemsProcess) and not yet corrected.
CREATE OR REPLACE PROCEDURE sp_CalcRegister("p1" uuid = NULL)
LANGUAGE plpgsql AS $$
DECLARE
	main uuid;
BEGIN
	SELECT coalesce(c.registermain, m.registerid) INTO main
	FROM akuz.t_register r
	LEFT JOIN akuz.t_register_main m ON m.registerid = r.registerid
	LEFT JOIN akuz.t_register_corr c ON c.registerid = r.registerid
	WHERE r.registerid = "p1";

	UPDATE akuz.t_register_item i
	SET price = p.price, cost = p.price * coalesce(i.quantity, 1)
	FROM (SELECT i2.registeritemid, RegisterRate(k.warrantyprogram, i2.kod_pgg, i2.servicedate) AS price
		FROM akuz.t_register_item i2, akuz.t_register_main m
		JOIN akuz.t_contract k ON k.contractid = m.contract
		WHERE i2.register = "p1" AND m.registerid = main) p
	WHERE i.registeritemid = p.registeritemid;

	UPDATE akuz.t_register r
	SET cost = coalesce((SELECT sum(i.cost) FROM akuz.t_register_item i WHERE i.register = r.registerid), 0),
		itemcount = (SELECT count(*) FROM akuz.t_register_item i WHERE i.register = r.registerid)
	WHERE r.registerid = "p1";

	UPDATE akuz.t_register_main m
	SET totalcost = coalesce((SELECT sum(i.cost) FROM akuz.t_register_item i
			WHERE i.registermain = m.registerid AND i.register IS NOT NULL
				AND NOT EXISTS (SELECT 1 FROM akuz.t_register_item n WHERE n.registeriteminmain = i.registeritemid)), 0),
		freeitemcount = (SELECT count(*) FROM akuz.t_register_item i WHERE i.registermain = m.registerid AND i.register IS NULL)
	WHERE m.registerid = main;
END
$$;

-- Run before a main register is built (CreateRegisterProcessHandler, its X-ray builder, with no parameter), whose
-- X-ray builder bills the X-ray records without a Parent and counts their Children. Which records it makes the
-- children of which is not in its caller, so the procedure takes the call and changes nothing: every X-ray record
-- is billed on its own.
CREATE OR REPLACE PROCEDURE sp_SetParentsXRay()
LANGUAGE plpgsql AS $$
BEGIN
END
$$;

-- The visits and diagnostics results of a new main register's items point at them (VISIT.RegisterItemMain,
-- DIAGNOSTICS_RESULTS.RegisterItemMain: ExportPersonifiedData reads the price and the register of a visit through
-- it): CreateRegisterProcessHandler, after saving the items ("RegisterMain").
CREATE OR REPLACE PROCEDURE sp_SetRegisterMainItems("RegisterMain" uuid = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	UPDATE akuz.t_visit v SET registeritemmain = i.registeritemid
	FROM akuz.t_register_item i
	WHERE i.registermain = "RegisterMain" AND i.visit = v.visitid;
	UPDATE akuz.t_diagnostics_results d SET registeritemmain = i.registeritemid
	FROM akuz.t_register_item i
	WHERE i.registermain = "RegisterMain" AND i.service = d.medicalrecordid;
END
$$;

-- A main register that is deleted loses its items, those of its corrective registers too, with their foreign-
-- citizen rows, and its visits and diagnostics results their links to them (DeleteNotifyHandler, "RegisterMain").
CREATE OR REPLACE PROCEDURE sp_DeleteRegisterMainItems("RegisterMain" uuid = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	UPDATE akuz.t_visit SET registeritemmain = NULL
	WHERE registeritemmain IN (SELECT registeritemid FROM akuz.t_register_item WHERE registermain = "RegisterMain");
	UPDATE akuz.t_diagnostics_results SET registeritemmain = NULL
	WHERE registeritemmain IN (SELECT registeritemid FROM akuz.t_register_item WHERE registermain = "RegisterMain");
	DELETE FROM akuz.t_register_item_ino
	WHERE registeritemv2 IN (SELECT registeritemid FROM akuz.t_register_item WHERE registermain = "RegisterMain");
	UPDATE akuz.t_register_item SET registeriteminmain = NULL WHERE registermain = "RegisterMain";
	DELETE FROM akuz.t_register_item_v2
	WHERE registeritemid IN (SELECT registeritemid FROM akuz.t_register_item WHERE registermain = "RegisterMain");
	DELETE FROM akuz.t_register_item WHERE registermain = "RegisterMain";
END
$$;

-- A register item that is deleted is no longer the item of a visit, a diagnostics result or a corrective item
-- (DeleteNotifyHandler, "RegisterItemID").
CREATE OR REPLACE PROCEDURE sp_DeleteRegisterMainItemRef("RegisterItemID" uuid = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	UPDATE akuz.t_visit SET registeritemmain = NULL WHERE registeritemmain = "RegisterItemID";
	UPDATE akuz.t_diagnostics_results SET registeritemmain = NULL WHERE registeritemmain = "RegisterItemID";
	UPDATE akuz.t_register_item SET registeriteminmain = NULL WHERE registeriteminmain = "RegisterItemID";
END
$$;

-- The movement results of a new hospital main register's items point at them (MOVEMENT_RESULT.HospitalReestrItem):
-- CreateHospitalReestrProcessHandler, after saving the items ("HospitalReestrMain").
CREATE OR REPLACE PROCEDURE sp_SetHospitalRegisterMainItems("HospitalReestrMain" uuid = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	UPDATE akuz.t_movement_result m SET hospitalreestritem = i.hospitalreestritemid
	FROM akuz.t_hospital_reestr_item i
	WHERE i.hospitalreestrmain = "HospitalReestrMain" AND i.movementresult = m.medicalrecordid;
END
$$;

-- An outpatient register set is cleaned before its export for payment (CreateAmbMainProcessHandler,
-- ExportAmbMainForPaymentProcess: "p1" the set, "p2" 1): its records with fewer services than "p2" (with none, at its
-- caller) are deleted with their diagnoses and policy rows.
CREATE OR REPLACE PROCEDURE sp_KillEmptyAmbRees("p1" uuid = NULL, "p2" integer = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	CREATE TEMP TABLE empty_ambree ON COMMIT DROP AS
	SELECT r.ambreeid FROM akuz.t_ambree r
	WHERE r.ambmain = "p1" AND (SELECT count(*) FROM akuz.t_ambser s WHERE s.ambree = r.ambreeid) < coalesce("p2", 1);
	DELETE FROM akuz.t_ambsop WHERE ambree IN (SELECT ambreeid FROM empty_ambree);
	DELETE FROM akuz.t_ambtf WHERE ambree IN (SELECT ambreeid FROM empty_ambree);
	DELETE FROM akuz.t_ambree WHERE ambreeid IN (SELECT ambreeid FROM empty_ambree);
	DROP TABLE empty_ambree;
END
$$;

-- An outpatient register set is priced and totalled after it is (re)built (CreateAmbMainProcessHandler,
-- CreateAmbMainProcess: "p1" the set, "p2" the record just rebuilt, or null for the whole set): each service of the
-- records gets the price of its code in the set's programme on its date (TPRICE) and price * count (SUMPRICE); the
-- set gets the count of its records and the sum of their services.
CREATE OR REPLACE PROCEDURE sp_CalcAmbMain("p1" uuid = NULL, "p2" uuid = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	UPDATE akuz.t_ambser s
	SET tprice = p.price, sumprice = p.price * coalesce(s.sercount, 1)
	FROM (SELECT s2.ambserid, RegisterRate(a.warrantyprogram, s2.code, s2.servdt) AS price
		FROM akuz.t_ambser s2
		JOIN akuz.t_ambree r ON r.ambreeid = s2.ambree
		JOIN akuz.t_ambmain a ON a.ambmainid = r.ambmain
		WHERE a.ambmainid = "p1" AND ("p2" IS NULL OR r.ambreeid = "p2")) p
	WHERE s.ambserid = p.ambserid;

	UPDATE akuz.t_ambmain a
	SET itemcount = (SELECT count(*) FROM akuz.t_ambree r WHERE r.ambmain = a.ambmainid),
		cost = coalesce((SELECT sum(s.sumprice) FROM akuz.t_ambser s JOIN akuz.t_ambree r ON r.ambreeid = s.ambree
			WHERE r.ambmain = a.ambmainid), 0)
	WHERE a.ambmainid = "p1";
END
$$;

-- A Renlelix register is priced and totalled: CreateRenlelixReestrProcessHandler after saving a new register's
-- items, RenlelixReestrMainForm's "make" button ("Reestr", "warrantyProgramID" the register's programme). Each item
-- gets the programme item of its KodPgg and SUM, the item's rate on its date * ED1 * K_MU * the register's ratio
-- (each 1 when empty; an item without a rate keeps no SUM and is left out of the export); the register gets the sum
-- and the count of its items.
CREATE OR REPLACE PROCEDURE sp_CalcRenlelixReestr("Reestr" uuid = NULL, "warrantyProgramID" uuid = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	UPDATE akuz.t_renlelix_reestr_item i
	SET warrantyprogramitem = (SELECT w.warrantyprogramitemid FROM akuz.t_warranty_program_item w
			JOIN akuz.t_warranty_program_group g ON g.warrantyprogramgroupid = w.warrantyprogramgroup
			WHERE g.warrantyprogram = "warrantyProgramID" AND w.code = i.kodpgg LIMIT 1),
		sum = RegisterRate("warrantyProgramID", i.kodpgg, i.date_p) * coalesce(i.ed1, 1) * coalesce(i.k_mu, 1)
			* coalesce((SELECT m.ratio FROM akuz.t_renlelix_reestr_main m WHERE m.reestrid = "Reestr"), 1)
	WHERE i.renlelixreestrmain = "Reestr";

	UPDATE akuz.t_renlelix_reestr_main m
	SET cost = coalesce((SELECT sum(i.sum) FROM akuz.t_renlelix_reestr_item i WHERE i.renlelixreestrmain = m.reestrid), 0),
		itemcount = (SELECT count(*) FROM akuz.t_renlelix_reestr_item i WHERE i.renlelixreestrmain = m.reestrid)
	WHERE m.reestrid = "Reestr";
END
$$;

-- A Renlelix register that is deleted loses its items (DeleteNotifyHandler, "Reestr").
CREATE OR REPLACE PROCEDURE sp_DeleteRenlelixReestrItems("Reestr" uuid = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	DELETE FROM akuz.t_renlelix_reestr_item WHERE renlelixreestrmain = "Reestr";
END
$$;

-- A new Norriria (voluntary insurance) register is totalled after its items are saved
-- (CreateNorririaReestrProcessHandler, "ReestrId"): the sum of its items' tariffs and their count. The posted
-- services are tied to the register through the items' EventServiceResult, which the handler saves itself.
CREATE OR REPLACE PROCEDURE sp_UpdateNorririaReestrItems("ReestrId" uuid = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	UPDATE akuz.t_norriria_reestr r
	SET cost = coalesce((SELECT sum(i.tarif) FROM akuz.t_norriria_reestr_item i WHERE i.norririareestr = r.norririareestrid), 0),
		itemcount = (SELECT count(*) FROM akuz.t_norriria_reestr_item i WHERE i.norririareestr = r.norririareestrid)
	WHERE r.norririareestrid = "ReestrId";
END
$$;

-- A Norriria register that is deleted loses its items, so its posted services can be billed again
-- (DeleteNotifyHandler, "Reestr").
CREATE OR REPLACE PROCEDURE sp_DeleteNorririaReestrItems("Reestr" uuid = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	DELETE FROM akuz.t_norriria_reestr_item WHERE norririareestr = "Reestr";
END
$$;

-- An invoice (SCHET) that is deleted loses its records (SCHET_ZAP, of every region's kind) with all the rows under
-- them (cases, services, their regional kinds and details), deepest first (DeleteNotifyHandler, "SchetID"). The rows
-- under a record are found by the foreign keys of the deployed schema, so every region's tables are covered.
CREATE OR REPLACE PROCEDURE sp_DeleteSchetZaps("SchetID" uuid = NULL)
LANGUAGE plpgsql AS $$
DECLARE
	step integer := 0;
	k record;
BEGIN
	CREATE TEMP TABLE schet_rows (tbl regclass, id uuid, lvl integer) ON COMMIT DROP;
	INSERT INTO schet_rows SELECT 'akuz.t_schet_zap'::regclass, schetzapid, 0 FROM akuz.t_schet_zap WHERE schet = "SchetID";
	LOOP
		FOR k IN
			SELECT c.conrelid::regclass AS child, fa.attname AS fk, pa.attname AS pk, c.confrelid::regclass AS parent
			FROM pg_constraint c
			JOIN pg_attribute fa ON fa.attrelid = c.conrelid AND fa.attnum = c.conkey[1]
			JOIN pg_constraint p ON p.conrelid = c.conrelid AND p.contype = 'p'
			JOIN pg_attribute pa ON pa.attrelid = p.conrelid AND pa.attnum = p.conkey[1]
			WHERE c.contype = 'f' AND c.confrelid IN (SELECT DISTINCT tbl FROM schet_rows WHERE schet_rows.lvl = step)
		LOOP
			EXECUTE format('INSERT INTO schet_rows SELECT %L::regclass, %I, $1 + 1 FROM %s WHERE %I IN '
				'(SELECT id FROM schet_rows WHERE tbl = %L::regclass AND lvl = $1)', k.child, k.pk, k.child, k.fk, k.parent)
			USING step;
		END LOOP;
		EXIT WHEN NOT EXISTS (SELECT 1 FROM schet_rows WHERE schet_rows.lvl = step + 1) OR step > 20;
		step := step + 1;
	END LOOP;
	FOR k IN SELECT tbl, max(lvl) FROM schet_rows GROUP BY tbl ORDER BY 2 DESC
	LOOP
		EXECUTE format('DELETE FROM %s WHERE %I IN (SELECT id FROM schet_rows WHERE tbl = %L::regclass)', k.tbl,
			(SELECT a.attname FROM pg_constraint p JOIN pg_attribute a ON a.attrelid = p.conrelid AND a.attnum = p.conkey[1]
			WHERE p.conrelid = k.tbl AND p.contype = 'p'), k.tbl);
	END LOOP;
	DROP TABLE schet_rows;
END
$$;

-- A hospital register is deleted (DeleteNotifyHandler, HOSPITAL_REESTR, "Register"; an accepted one is refused before):
-- its items go, and a main register's also those of its corrective registers, with their foreign-citizen rows, added
-- services, intensive-care and high-tech rows; the movement results and corrective items lose their links to them.
CREATE OR REPLACE PROCEDURE sp_DeleteHospReestrMainItems("Register" uuid = NULL)
LANGUAGE plpgsql AS $$
DECLARE
	items uuid[];
BEGIN
	SELECT array_agg(hospitalreestritemid) INTO items FROM akuz.t_hospital_reestr_item
	WHERE hospitalreestr = "Register" OR hospitalreestrmain = "Register";
	UPDATE akuz.t_movement_result SET hospitalreestritem = NULL WHERE hospitalreestritem = ANY(items);
	UPDATE akuz.t_hospital_reestr_item SET hospitalreestriteminmain = NULL WHERE hospitalreestriteminmain = ANY(items);
	DELETE FROM akuz.t_hospital_reestr_item_ino WHERE hospitalreestritem = ANY(items);
	DELETE FROM akuz.t_hospital_reestr_dopusl WHERE hospitalreestritem = ANY(items);
	DELETE FROM akuz.t_hospital_reestr_reanim WHERE hospitalreestritem = ANY(items);
	DELETE FROM akuz.t_hospital_reestr_r_vmp WHERE hospitalreestritem = ANY(items);
	DELETE FROM akuz.t_hospital_reestr_item WHERE hospitalreestritemid = ANY(items);
END
$$;

-- A hospital register item is deleted (DeleteNotifyHandler, HOSPITAL_REESTR_ITEM, "HospRegisterItemID"): it is no
-- longer the item of a movement result or the main-register item of a corrective item.
CREATE OR REPLACE PROCEDURE sp_DeleteHospReestrMainItemRef("HospRegisterItemID" uuid = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	UPDATE akuz.t_movement_result SET hospitalreestritem = NULL WHERE hospitalreestritem = "HospRegisterItemID";
	UPDATE akuz.t_hospital_reestr_item SET hospitalreestriteminmain = NULL
	WHERE hospitalreestriteminmain = "HospRegisterItemID";
END
$$;

-- An outpatient register set that is not a reported one is deleted (DeleteNotifyHandler, AMBMAIN, "AmbMainId"): its
-- records go with their services, diagnoses and policy rows, in bulk.
CREATE OR REPLACE PROCEDURE sp_DeleteAmbMainItems("AmbMainId" uuid = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	DELETE FROM akuz.t_ambser WHERE ambree IN (SELECT ambreeid FROM akuz.t_ambree WHERE ambmain = "AmbMainId");
	DELETE FROM akuz.t_ambsop WHERE ambree IN (SELECT ambreeid FROM akuz.t_ambree WHERE ambmain = "AmbMainId");
	DELETE FROM akuz.t_ambtf WHERE ambree IN (SELECT ambreeid FROM akuz.t_ambree WHERE ambmain = "AmbMainId");
	DELETE FROM akuz.t_ambree WHERE ambmain = "AmbMainId";
END
$$;

-- A hospital register set that is not a reported one is deleted (DeleteNotifyHandler, HOSPITAL_BMAIN, "bMainId"):
-- its cases (HOSPITAL_BREE.bMain) go with their operations, intensive-care rows, drugs, methods, intensive-care
-- operations, medical services and policy rows (each by its bRee), in bulk.
CREATE OR REPLACE PROCEDURE sp_DeleteBMainItems("bMainId" uuid = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	DELETE FROM akuz.t_hospital_bsop WHERE bree IN (SELECT hospitalbreeid FROM akuz.t_hospital_bree WHERE bmain = "bMainId");
	DELETE FROM akuz.t_hospital_bint WHERE bree IN (SELECT hospitalbreeid FROM akuz.t_hospital_bree WHERE bmain = "bMainId");
	DELETE FROM akuz.t_hospital_intlc WHERE bree IN (SELECT hospitalbreeid FROM akuz.t_hospital_bree WHERE bmain = "bMainId");
	DELETE FROM akuz.t_hospital_intmet WHERE bree IN (SELECT hospitalbreeid FROM akuz.t_hospital_bree WHERE bmain = "bMainId");
	DELETE FROM akuz.t_hospital_intsop WHERE bree IN (SELECT hospitalbreeid FROM akuz.t_hospital_bree WHERE bmain = "bMainId");
	DELETE FROM akuz.t_hospital_medser WHERE bree IN (SELECT hospitalbreeid FROM akuz.t_hospital_bree WHERE bmain = "bMainId");
	DELETE FROM akuz.t_hospital_btf WHERE bree IN (SELECT hospitalbreeid FROM akuz.t_hospital_bree WHERE bmain = "bMainId");
	DELETE FROM akuz.t_hospital_bree WHERE bmain = "bMainId";
END
$$;
