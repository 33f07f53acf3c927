namespace AKUZ.MessageObjects
{
	/// <summary>
	/// The ICL procedure codes (ICL_DEVICE_INPUT.ProcedureCode / ICL_DEVICE_RESEARCH.ProcedureCode): values as
	/// ICL_DEVICE_RESEARCH.FillResearch reads them (1 ECG, 2 pulse, 3 urine, 4 spirometry, 5 saturation,
	/// 9 glucose, 12 cholesterol, 13 triglycerides).
	/// </summary>
	public enum CodeProceduresICL
	{
		/// <summary>ЭКГ (ATES Medica).</summary>
		ATESMedica = 1,
		/// <summary>Давление и пульс (UA-911).</summary>
		UA911 = 2,
		/// <summary>Анализ мочи (AMP-01).</summary>
		AMP01 = 3,
		/// <summary>Спирометрия (Spirobank II).</summary>
		Spirobank = 4,
		/// <summary>Сатурация (Spiridoc).</summary>
		Spiridoc = 5,
		/// <summary>Глюкоза.</summary>
		MDI_Glucose = 9,
		/// <summary>Холестерин.</summary>
		MDI_Cholestirine = 12,
		/// <summary>Триглицериды.</summary>
		MDI_Tridlicerid = 13
	}
}
