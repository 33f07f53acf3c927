-- The patient's full name FIO, which the card searches (FindAmbulanceCardForm2, the federal services' patient
-- searches) compare as "LastName FirstName FatherName%" with non-breaking spaces between the parts and ё as е
-- (RabbitMQProcessHandler writes a name in this form), and which no file of the tree fills: set on every
-- insert and update of a patient from its three name parts.
CREATE OR REPLACE FUNCTION akuz.tf_patient_fio() RETURNS trigger
LANGUAGE plpgsql AS $$
BEGIN
	NEW.fio := translate(coalesce(NEW.lastname, '') || chr(160) || coalesce(NEW.firstname, '') || chr(160) || coalesce(NEW.fathername, ''), 'ёЁ', 'еЕ');
	RETURN NEW;
END
$$;

DROP TRIGGER IF EXISTS tr_patient_fio ON akuz.t_patient;
CREATE TRIGGER tr_patient_fio BEFORE INSERT OR UPDATE ON akuz.t_patient FOR EACH ROW EXECUTE FUNCTION akuz.tf_patient_fio();
