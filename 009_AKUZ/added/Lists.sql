-- The values of the lists (VCLib.ENUM_TYPES / VCLib.ENUMS) whose codes and names the tree gives, loaded on
-- DeploySchema=true after the tables (a new database has no list values and no screen makes them).
-- Sex: "1 - Мужчина, 2 - женщина" (001 ExaminationOrgForm; PatientsInDivisionPattern, UnderageExaminationForm read 1 as male).

INSERT INTO vclib.t_enum_types (description) VALUES ('Sex');
INSERT INTO vclib.t_enums (enumtypeid, code, name, active)
SELECT enumtypeid, v.code, v.name, true
FROM vclib.t_enum_types, (VALUES (1, 'Мужчина'), (2, 'Женщина')) AS v (code, name)
WHERE description = 'Sex';
