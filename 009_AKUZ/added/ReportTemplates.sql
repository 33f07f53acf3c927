-- The report templates that the doctor's visit form reads on opening (001 DoctorInspectCardFormNew.GetShablonAttributes:
-- "DayExtract" for the examination, "EventExtract" for the case), loaded on DeploySchema=true (no screen makes
-- REPORTS_CONFIG rows): the files in the client's Reports/ folder that UserArm/Reports holds.
INSERT INTO vclib.t_reports_config (reportsconfigid, templatename, templatepath)
VALUES (gen_random_uuid(), 'DayExtract', 'DayExtract.htm'), (gen_random_uuid(), 'EventExtract', 'EventExtract.htm');
