-- The stored procedures that the server's code calls through ExecStoredProcedureProcess and no shipped file holds,
-- written from their callers. ExecStoredProcedureProcess runs CALL name("Parameter" := value, ...) with the caller's
-- parameter names (quoted, so case counts); a caller passes only some of them, so every parameter has a default.
-- The server program runs this file after the tables on DeploySchema=true.

-- A visit or diagnostics result of an event was inserted ("Action" 0), updated (1) or deleted (2)
-- (RegistrationEntryHolder.Notify): the ticket of the event's entry to that post on that day is marked as
-- visited, or unmarked when the record is deleted. TicketInfo bits 1 and 2 are "deleted by the doctor" and
-- "deleted by the patient" (FillEntryHistory); bit 4 as "visited" is ours.
CREATE OR REPLACE PROCEDURE sp_UpdateTicketInfo("AmbulanceEvent" uuid = NULL, "Post" integer = NULL, "VisitDate" timestamp = NULL, "Action" integer = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	UPDATE akuz.t_ticket t
	SET ticketinfo = CASE WHEN "Action" = 2 THEN coalesce(t.ticketinfo, 0) & ~4 ELSE coalesce(t.ticketinfo, 0) | 4 END
	FROM akuz.t_entry_base b
	JOIN akuz.t_entry_ambulance e ON e.entrybaseid = b.entrybaseid
	WHERE t.entrybase = b.entrybaseid AND e.ambulanceevent = "AmbulanceEvent" AND b.resource = "Post"
		AND b.entrydate::date = "VisitDate"::date;
END
$$;

-- The entry log (ENTRY_LOG, one row per entry, keyed by the entry's id; the quota checks count its rows):
-- "Action" 1 (ENTRY_HISTORY.Actions.create) adds the row of the entry, 2 (update) sets the values given
-- (a moved entry's resource and date, or the entry that took over a reserved ticket as "OwnerID"),
-- 3 (delete) removes it. The callers name the channel "channel", as the column is named (so the parameter is
-- written with the procedure's name).
CREATE OR REPLACE PROCEDURE sp_ProcessEntryLog("Action" integer = NULL, "EntryID" uuid = NULL, "OwnerID" uuid = NULL,
	"ResourceID" integer = NULL, "WorkDate" timestamp = NULL, "EntryKind" integer = NULL, "channel" integer = NULL,
	"PayType" integer = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	IF "Action" = 1 THEN
		INSERT INTO akuz.t_entry_log (entrylogid, workdate, ownerid, entrykind, channel, paytype, resource)
		VALUES ("EntryID", "WorkDate", "OwnerID", "EntryKind", sp_ProcessEntryLog.channel, "PayType", "ResourceID");
	ELSIF "Action" = 2 THEN
		UPDATE akuz.t_entry_log l
		SET workdate = coalesce("WorkDate", l.workdate), ownerid = coalesce("OwnerID", l.ownerid),
			entrykind = coalesce("EntryKind", l.entrykind), channel = coalesce(sp_ProcessEntryLog.channel, l.channel),
			paytype = coalesce("PayType", l.paytype), resource = coalesce("ResourceID", l.resource)
		WHERE l.entrylogid = "EntryID";
	ELSIF "Action" = 3 THEN
		DELETE FROM akuz.t_entry_log WHERE entrylogid = "EntryID";
	END IF;
END
$$;

-- The booking statistics (ENTRY_LOG2, rows of an entry by "EntryID"; the quota rules count them): the same
-- actions as sp_ProcessEntryLog, on the performer, referrer and period columns the callers give.
CREATE OR REPLACE PROCEDURE sp_ProcessEntryLog2("Action" integer = NULL, "EntryID" uuid = NULL,
	"PerformerMO" uuid = NULL, "PerformerResource" integer = NULL, "PerformerDivision" uuid = NULL,
	"PerformerSpeciality" uuid = NULL, "PerformerBranch" uuid = NULL, "EntryPlace" integer = NULL,
	"EntryKind" integer = NULL, "Channel" integer = NULL, "PayType" integer = NULL, "WorkDate" timestamp = NULL,
	"Year" integer = NULL, "Month" integer = NULL, "Week" integer = NULL, "Day" integer = NULL, "Kv" integer = NULL,
	"DirectorRemoteUser" uuid = NULL, "DirectorPost" integer = NULL, "DirectorDivision" uuid = NULL,
	"DirectorLpuMain" uuid = NULL, "DirectorSpeciality" uuid = NULL, "DirectorGroup" uuid = NULL, "UserID" uuid = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	IF "Action" = 1 THEN
		INSERT INTO akuz.t_entry_log2 (entrylogid, entryid, performermo, performerresource, performerdivision,
			performerspeciality, performerbranch, entryplace, entrykind, channel, paytype, workdate, year, month, week,
			day, kv, directorremoteuser, directorpost, directordivision, directorlpumain, directorspeciality,
			directorgroup, userid)
		VALUES (gen_random_uuid(), "EntryID", "PerformerMO", "PerformerResource", "PerformerDivision",
			"PerformerSpeciality", "PerformerBranch", "EntryPlace", "EntryKind", "Channel", "PayType", "WorkDate", "Year",
			"Month", "Week", "Day", "Kv", "DirectorRemoteUser", "DirectorPost", "DirectorDivision", "DirectorLpuMain",
			"DirectorSpeciality", "DirectorGroup", "UserID");
	ELSIF "Action" = 2 THEN
		UPDATE akuz.t_entry_log2
		SET performermo = coalesce("PerformerMO", performermo),
			performerresource = coalesce("PerformerResource", performerresource),
			performerdivision = coalesce("PerformerDivision", performerdivision),
			performerspeciality = coalesce("PerformerSpeciality", performerspeciality),
			performerbranch = coalesce("PerformerBranch", performerbranch), entryplace = coalesce("EntryPlace", entryplace),
			entrykind = coalesce("EntryKind", entrykind), channel = coalesce("Channel", channel),
			paytype = coalesce("PayType", paytype), workdate = coalesce("WorkDate", workdate), year = coalesce("Year", year),
			month = coalesce("Month", month), week = coalesce("Week", week), day = coalesce("Day", day),
			kv = coalesce("Kv", kv), directorremoteuser = coalesce("DirectorRemoteUser", directorremoteuser),
			directorpost = coalesce("DirectorPost", directorpost),
			directordivision = coalesce("DirectorDivision", directordivision),
			directorlpumain = coalesce("DirectorLpuMain", directorlpumain),
			directorspeciality = coalesce("DirectorSpeciality", directorspeciality),
			directorgroup = coalesce("DirectorGroup", directorgroup), userid = coalesce("UserID", userid)
		WHERE entryid = "EntryID";
	ELSIF "Action" = 3 THEN
		DELETE FROM akuz.t_entry_log2 WHERE entryid = "EntryID";
	END IF;
END
$$;

-- Called after a SNILS record is saved or linked (patients, IPRA persons and programs, imports) with the
-- record's key or number. Its effect cannot be worked out from the callers: their own save already stores the
-- record, so the procedure takes the call and changes nothing.
CREATE OR REPLACE PROCEDURE sp_SaveSNILS("SNILS" varchar = NULL)
LANGUAGE plpgsql AS $$
BEGIN
END
$$;

-- A record of an event was saved (AmbulanceEventHandler, once per event and save, with today's date as "CloseDate"):
-- an event that has an outcome of inspection and no close date yet is closed on that date, as an outcome closes
-- the event it ends (ImportVC2ProcessHandler sets the close date with the outcome). "AmbulanceEventType" (the
-- event's entity) is not needed: the event's row is found by its key.
CREATE OR REPLACE PROCEDURE sp_UpdateCloseDate("AmbulanceEventId" uuid = NULL, "AmbulanceEventType" varchar = NULL, "CloseDate" timestamp = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	UPDATE akuz.t_event_base e
	SET closedate = "CloseDate"
	WHERE e.eventid = "AmbulanceEventId" AND e.closedate IS NULL
		AND EXISTS (SELECT 1 FROM akuz.t_ambulance_card_record r JOIN akuz.t_outcome_of_inspection o ON o.medicalrecordid = r.medicalrecordid
			WHERE r.ambulanceevent = e.eventid);
END
$$;
