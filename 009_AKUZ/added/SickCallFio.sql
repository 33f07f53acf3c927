-- The full name of a call's patient FIOPatient, which SickCallAcceptForm lists under «ФИО пациента» and which no
-- file of the tree fills: set on every insert and update of a call from its three name parts (the call forms fill
-- them from the patient), "LastName FirstName FatherName"; a call without name parts keeps the FIOPatient given.
CREATE OR REPLACE FUNCTION akuz.tf_sick_call_fio() RETURNS trigger
LANGUAGE plpgsql AS $$
BEGIN
	NEW.fiopatient := coalesce(nullif(concat_ws(' ', nullif(NEW.lastname, ''), nullif(NEW.firstname, ''), nullif(NEW.fathername, '')), ''), NEW.fiopatient);
	RETURN NEW;
END
$$;

DROP TRIGGER IF EXISTS tr_sick_call_fio ON akuz.t_sick_call_base;
CREATE TRIGGER tr_sick_call_fio BEFORE INSERT OR UPDATE ON akuz.t_sick_call_base FOR EACH ROW EXECUTE FUNCTION akuz.tf_sick_call_fio();
