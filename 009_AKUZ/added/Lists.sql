-- The values of the lists (VCLib.ENUM_TYPES / VCLib.ENUMS) whose codes and names the tree gives, loaded on
-- DeploySchema=true after the tables (a new database has no list values and no screen makes them).
-- Sex: "1 - Мужчина, 2 - женщина" (001 ExaminationOrgForm; PatientsInDivisionPattern, UnderageExaminationForm read 1 as male);
-- short names М and Ж: the one-letter POL that ExportHospitalPersonifiedData writes from Sex.ShortName and that
-- ImportASPOLPatientsProcessHandler reads back as "М" male, "Ж" female.

INSERT INTO vclib.t_enum_types (description) VALUES ('Sex');
INSERT INTO vclib.t_enums (enumtypeid, code, name, shortname, active)
SELECT enumtypeid, v.code, v.name, v.shortname, true
FROM vclib.t_enum_types, (VALUES (1, 'Мужчина', 'М'), (2, 'Женщина', 'Ж')) AS v (code, name, shortname)
WHERE description = 'Sex';
