-- The stored procedures of the import, export and hospital processes that the server's code calls through
-- ExecStoredProcedureProcess and no shipped file holds, written from their callers (see Procedures.sql for how they
-- are called). The server program runs this file after the tables on DeploySchema=true.

-- The results of the check of a day of the hospital's bed movements are cancelled (HospitalServicesProcessHolder,
-- process ClearMovenmentsLpuSteps, which MovementControlWizardForm sends for the last calculated day and then offers
-- "Расчет дня" for it again): the steps that the check (SevenFormControl) numbered on the day's movement cards are
-- cleared, and so is the day's calculation time that sp_HospitalCloseDay set, which marks a calculated day.
-- "Param" (the caller passes 1) is not read: the tree gives no other value.
CREATE OR REPLACE PROCEDURE sp_ClearMovenmentsLpuSteps("MovementsLpuID" uuid = NULL, "Param" integer = NULL)
LANGUAGE plpgsql AS $$
BEGIN
	UPDATE akuz.t_movements_card c SET stepsnumber = NULL
	FROM akuz.t_movements_division d
	WHERE c.movementsdivision = d.movementsdivisionid AND d.movementslpu = "MovementsLpuID";
	UPDATE akuz.t_movements_lpu SET calculatedatetime = NULL WHERE movementslpuid = "MovementsLpuID";
END
$$;
