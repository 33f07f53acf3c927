-- The worker's full name FIO, which the post boxes search (SpecialistPostForm's worker box, PostLinkBox, UserForm's
-- post box) and the schedules, registries and documents show (GetRegistryHandler's FillRegistryResource reads
-- post.Worker.FIO), and which no file of the tree fills: set on every insert and update of a worker from its three
-- name parts, "LastName FirstName FatherName" (ImportPlainProcessHandler's users export joins them so); a worker
-- without name parts keeps the FIO given.
CREATE OR REPLACE FUNCTION akuz.tf_worker_fio() RETURNS trigger
LANGUAGE plpgsql AS $$
BEGIN
	NEW.fio := coalesce(nullif(concat_ws(' ', nullif(NEW.lastname, ''), nullif(NEW.firstname, ''), nullif(NEW.fathername, '')), ''), NEW.fio);
	RETURN NEW;
END
$$;

DROP TRIGGER IF EXISTS tr_worker_fio ON akuz.t_worker;
CREATE TRIGGER tr_worker_fio BEFORE INSERT OR UPDATE ON akuz.t_worker FOR EACH ROW EXECUTE FUNCTION akuz.tf_worker_fio();
