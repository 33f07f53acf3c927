/*
 * Turns each PRG_DIAGNOSTICS source object into a SCHET_SLUCH_66 case holding a SCHET_USL_66
 * service, on top of SchetBuilder66. The outer builder declares source paths and required
 * attributes, creates the case inside its record and fills the case fields. Service filling goes
 * through the nested PrgDiagnosticUslBuilder66, created in the constructor and passed to
 * SchetBuilder.FillUsl. That nested builder reads DS1 and DET from the case, and FillSluch sets
 * both before the FillUsl call. A missing result, outcome or non-numeric section code is appended
 * to the error builder instead of throwing.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using System.Text;

namespace AKUZ.Server;

/// <summary>
/// Представляет построитель счета в прогр_образе СЛО.09.17.
/// </summary>
class PrgDiagnosticsBuilder66 : SchetBuilder66
{
    /// <summary>
    /// Built with a reference to this outer builder, so its service logic works against the same
    /// builder context.
    /// </summary>
    private PrgDiagnosticUslBuilder66? _pdBuilder;
    public override string Entity { get => "AKUZ.PRG_DIAGNOSTICS"; }
    public override Path EventPath { get => new(AMBULANCE_CARD_RECORD.sipAmbulanceEvent); }
    public override Path PostPath { get => new(MEDICAL_RECORD.sipPost); }
    public override Path DatePath { get => new(AMBULANCE_CARD_RECORD.siaPostingDate); }

    /// <summary>
    /// Created here because RequiredAttributes and FillSluch dereference _pdBuilder with ! and do
    /// not create it themselves.
    /// </summary>
    public PrgDiagnosticsBuilder66() : base() => _pdBuilder = new(this);

	/// <summary>
	/// Добавляет объект случая.
	/// </summary>
	/// <param name="sz">Объект записи.</param>
	public override SCHET_SLUCH CreateNewSluch(SCHET_ZAP sz)
    {
        // The cast throws if the instance is not a SCHET_SLUCH_66. The case is then added to the
        // record's SchetSluchs so it belongs to that record.
        var ss = (SCHET_SLUCH_66)sz.Apartment!.GetInstance("AKUZ.SCHET_SLUCH_66", true)!;
        sz.SchetSluchs.Add(ss);
        return ss;
    }

    /// <summary>
    /// Возвращает обязательные для счета/записи атрибуты источника данных СП.
    /// </summary>
    public override PathsCollection RequiredAttributes 
    {
        get
        {
            // Adds this builder's paths to the base set. The nested builder then adds its own
            // paths, including the two division code paths that are also listed here.
            var bar = base.RequiredAttributes;
            bar.Add(AMBULANCE_CARD_RECORD.siaPostingDate);
            bar.Add(DIAGNOSTICS_RESULTS.siaNumber);
            bar.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
            bar.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
            bar.Add(DIAGNOSTICS_RESULTS.sipV009Result);
            bar.Add(DIAGNOSTICS_RESULTS.sipV012Outcome);
            bar.Add(new Path(AMBULANCE_CARD_RECORD.sicCardNotes, CARD_NOTE.sipEmdrDocType));
            _pdBuilder!.CollectRequiredAttributes(bar);
            return bar;
        }
    }

	/// <summary>
	/// Заполняет запись.
	/// </summary>
	/// <param name="errBilder">Построитель для ошибок.</param>
	/// <param name="sz">Запись.</param>
	/// <param name="policy">Полис.</param>
	/// <param name="bo">Объект источника счета.</param>
	public override void FillZap(StringBuilder errBilder, SCHET_ZAP sz, OMS_POLICY? policy, BaseObject bo)
    {
        base.FillZap(errBilder, sz, policy, bo);
    }

    /// <summary>
    /// Заполняет случай счета.
    /// </summary>
    /// <param name="errBilder">Построитель ошибок.</param>
    /// <param name="sluch">Случай счета.</param>
    /// <param name="bo">Объект источника.</param>
    /// <param name="zap">Объект записи.</param>
    public override void FillSluch(StringBuilder errBilder, SCHET_SLUCH sluch, BaseObject bo, SCHET_ZAP zap)
    {
        var schetSluch = (SCHET_SLUCH_66)sluch;
        var diag = (PRG_DIAGNOSTICS)bo;
        _ = diag.AmbulanceEvent;
        schetSluch.VIDPOM.Value = 1;
        schetSluch.IDSP.Value = 4;
        schetSluch.NHISTORY.Value = diag.Number.Value.ToString();
        // DATE_1 and DATE_2 both take the posting date, so the case covers a single day. The
        // service date paths below use the same attribute.
        schetSluch.DATE_1.Value = diag.PostingDate.Value;
        schetSluch.DATE_2.Value = diag.PostingDate.Value;
        if (!schetSluch.SchetZap.DR.IsNull)
        {
            // Sets DET to 1 while the patient is under 18 on DATE_1. For example, with DR
            // 2010-05-01 and DATE_1 2028-04-30, 2028-05-01 > 2028-04-30 gives 1. On the birthday
            // itself the dates are equal, which gives 0. With no DR, DET stays unset.
            if (schetSluch.SchetZap.DR.Value.AddYears(18) > schetSluch.DATE_1.Value)
                schetSluch.DET.Value = 1;
            else schetSluch.DET.Value = 0;
        }
        // Fixed diagnosis; the nested builder copies it into the service DS.
        schetSluch.DS1.Value = "Z01.6";

        schetSluch.FOR_POM.Value = 3;
        schetSluch.USL_OK.Value = 3;
        // A missing result or outcome adds an error and leaves RSLT or ISHOD unset. Filling still
        // continues.
        if (diag.V009Result == null)
            errBilder.AppendLine("Не указан результат обращения.");
        else
            schetSluch.RSLT.Value = diag.V009Result.IDRMP.Value;
        if (diag.V012Outcome == null)
            errBilder.AppendLine("Не указан исход заболевания.");
        else
            schetSluch.ISHOD.Value = diag.V012Outcome.IDIZ.Value;

        var su = (SCHET_USL_66)SchetBuilder.FillUsl(sluch, "AKUZ.SCHET_USL_66", diag, _pdBuilder!);
        string? cardNotes = null;
        DoctorVisitsBuilder66.FillCardNotesId(ref cardNotes, diag.CardNotes);
        // SEMDIDS is written only when FillCardNotesId leaves a non-null value.
        if (cardNotes != null)
            su.SEMDIDS.Value = cardNotes;
        // The same division CodeMz is also written to the service PODR in FillCustom.
        schetSluch.PODR.Value = ((RESOURCE)diag.Post).Division.CodeMz.Value!;
        // Links the case back to its source record and data index.
        schetSluch.Event.Value = diag.MedicalRecordID.Value;
        schetSluch.EntityIndex.Value = diag.DataIndex;
    }

    /// <summary>
    /// Построитель услуг для однотипных по структуре посещений на ПРГ.
    /// </summary>
    private class PrgDiagnosticUslBuilder66(ISchetBuilder schetBuilder) : SchetUslBuilder(schetBuilder)
    {
        public override Path LpuPath { get => new([AMBULANCE_CARD_RECORD.sipAmbulanceEvent, EVENT_BASE.sipAmbulanceCard, AMBULANCE_CARD.sipCardLpu]); }
		public override Path DivisionPath { get => new([MEDICAL_RECORD.sipPost, RESOURCE.sipDivision]); }
		public override Path PostPath { get => new(MEDICAL_RECORD.sipPost); }
		public override ILexem DateInPath { get => new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
		public override ILexem DateOutPath { get => new Path(AMBULANCE_CARD_RECORD.siaPostingDate); }
        /// <summary>
        /// There is no diagnosis or service-code source path. FillCustom sets DS and CODE_USL from
        /// the case instead.
        /// </summary>
        public override ILexem? DsPath { get => null; }
        public override ILexem? CodeUslPath { get => null; }


		/// <summary>
		/// Заполняет услугу.
		/// </summary>
		/// <param name="su">Строитель услуги.</param>
		/// <param name="sluch">Случай услуги.</param>
		/// <param name="bo">Объект источника.</param>
		public override void FillCustom(SCHET_USL su, SCHET_SLUCH sluch, BaseObject bo, StringBuilder errBuilder)
        {
			base.FillCustom(su, sluch, bo, errBuilder);
            var diag = (PRG_DIAGNOSTICS)bo;
            var su66 = (SCHET_USL_66)su;
            su66.DS.Value = sluch.DS1.Value!;
            su66.CODE_USL.Value = sluch.KodPgg.Value!; //КОД ССП
            // Copies DET only when FillSluch was able to set it, which requires a birth date.
            if (!sluch.DET.IsNull)
                su66.DET.Value = sluch.DET.Value;
            su66.PODR.Value = ((RESOURCE)diag.Post).Division.CodeMz.Value!;
            // RAZDEL_USL is parsed from the service PODR; an unset or non-numeric value records an
            // error rather than throwing.
            if (int.TryParse(su66.PODR.Value, out var val))
                su66.RAZDEL_USL.Value = val;
            else
                errBuilder.AppendLine("Не указан код раздела услуги.");
        }

		/// <summary>
		/// Собирает пути необходимых атрибутов.
		/// </summary>
		/// <param name="pc">Набор путей.</param>
		public override void CollectRequiredAttributes(PathsCollection pc)
        {
            base.CollectRequiredAttributes(pc);
            // These are the same division paths as in the outer RequiredAttributes.
            pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCode));
            pc.Add(new Path(MEDICAL_RECORD.sipPost, RESOURCE.sipDivision, DIVISION.siaCodeMz));
        }
    }
}
