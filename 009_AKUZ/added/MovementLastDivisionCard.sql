-- The last division card of a hospital chart, MOVEMENT.LastMovementsDivisionCard, which the workspaces compare and read
-- (IncomingPatientInDivisionPattern: the card that is its chart's last; NewbornInfoPattern: the division of the chart's
-- last card; DivisionMovenmentForm: a card is edited only while it is its chart's last; AppointmentList, the patient's
-- archive) and which no file of the tree fills: the chart's card with the latest RealDateIn, as the shipped code takes
-- the last of a chart's cards sorted by RealDateIn (FirstStepForm, PatientsInDivisionPattern). Set after every insert
-- and update of a card and before its delete.
CREATE OR REPLACE FUNCTION akuz.tf_movement_last_division_card() RETURNS trigger
LANGUAGE plpgsql AS $$
BEGIN
	IF TG_OP = 'DELETE' THEN
		UPDATE akuz.t_movement m SET lastmovementsdivisioncard = (SELECT c.medicalepisodeid FROM akuz.t_movements_division_card c
			WHERE c.movement = m.movementid AND c.medicalepisodeid <> OLD.medicalepisodeid ORDER BY c.realdatein DESC NULLS LAST LIMIT 1)
		WHERE m.movementid = OLD.movement;
		RETURN OLD;
	END IF;
	UPDATE akuz.t_movement m SET lastmovementsdivisioncard = (SELECT c.medicalepisodeid FROM akuz.t_movements_division_card c
		WHERE c.movement = m.movementid ORDER BY c.realdatein DESC NULLS LAST LIMIT 1)
	WHERE m.movementid = NEW.movement OR m.movementid = OLD.movement;
	RETURN NULL;
END
$$;

DROP TRIGGER IF EXISTS tr_movement_last_division_card ON akuz.t_movements_division_card;
CREATE TRIGGER tr_movement_last_division_card AFTER INSERT OR UPDATE OF movement, realdatein ON akuz.t_movements_division_card FOR EACH ROW EXECUTE FUNCTION akuz.tf_movement_last_division_card();
DROP TRIGGER IF EXISTS tr_movement_last_division_card_delete ON akuz.t_movements_division_card;
CREATE TRIGGER tr_movement_last_division_card_delete BEFORE DELETE ON akuz.t_movements_division_card FOR EACH ROW EXECUTE FUNCTION akuz.tf_movement_last_division_card();
