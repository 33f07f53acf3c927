using System;
using AKUZ.Entities;
using PriteTra.Common;
using VCLib.Common;
using Process = VCLib.Common.Process;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// The billing jobs of 009 on the server program, reached by the process that Schet03Form sends; the results are
	/// read from PostgreSQL and from the register reopened.
	/// </summary>
	public class BillingStorageJobTests : IClassFixture<AkuzServerFixture>
	{
		private readonly AkuzServerFixture server;

		public BillingStorageJobTests(AkuzServerFixture server)
		{
			this.server = server;
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", server.Port, "biller");
			client.Start();
		}

		// Сформировать of an invoice with no program chosen: the builder's answer, that no row was made.
		[Fact]
		public void InvoiceWithoutProgramIsRefusedForItsMissingRows()
		{
			var schet = NewInvoice(null, null);

			var error = Assert.ThrowsAny<Exception>(() => new Process("CreateSchetReestrProcessHandler", schet) { NeedReturn = false }.Run());

			Assert.Contains("Не создано ни одного элемента счета-реестра", error.ToString());
		}

		// Сформировать for a month: the doctor's visit of the month becomes a register row, which the reopened invoice holds.
		[Fact]
		public void InvoiceOfTheMonthHoldsTheVisitOfTheMonthWhenReopened()
		{
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = "BV1");
			var program = Saved<WARRANTY_PROGRAM>(a, WARRANTY_PROGRAM._Entity, w => w.Name.Value = "oms visits");
			var group = Saved<WARRANTY_PROGRAM_GROUP>(a, WARRANTY_PROGRAM_GROUP._Entity, g =>
			{
				g.WarrantyProgram = program;
				g.Name.Value = "visits";
				g.Entity = (VCLib.Entities.ENTITIES)a.GetInstance(VCLib.Entities.ENTITIES._Entity, BaseObject.GetObjectDescription(DOCTOR_VISIT._Entity).Index);
				g.DatePath.Value = "VisitDate";
			});
			Saved<WARRANTY_PROGRAM_ITEM>(a, WARRANTY_PROGRAM_ITEM._Entity, i => { i.WarrantyProgramGroup = group; i.Code.Value = "POS1"; });
			// the register row holds the patient's sex (W), document type and address, and its service the doctor's SNILS
			var patient = Saved<PATIENT>(a, PATIENT._Entity, p =>
			{
				p.LastName.Value = "Visit";
				p.Birthday.Value = new DateTime(1970, 1, 1);
				p.Sex = Saved<VCLib.Entities.ENUMS>(a, VCLib.Entities.ENUMS._Entity, e => { e.EnumID.Value = 92001; e.Code.Value = 1; });
				p.DocType = Saved<VCLib.Entities.ENUMS>(a, VCLib.Entities.ENUMS._Entity, e => { e.EnumID.Value = 92002; e.Alias.Value = "14"; });
				p.AddressReal = Saved<PATIENT_ADDRESS>(a, PATIENT_ADDRESS._Entity, d => { });
			});
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => { c.Patient = patient; c.CardLpu = lpu; c.Number.Value = "BV-1"; });
			var ambulanceEvent = Saved<AMBULANCE_EVENT>(a, AMBULANCE_EVENT._Entity, e => e.AmbulanceCard = card);
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = Saved<BRANCH>(a, BRANCH._Entity, b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; }));
			var doctor = Saved<POST>(a, POST._Entity, p => { p.Code.Value = "7"; p.Division = division; p.Worker = Saved<WORKER>(a, WORKER._Entity, w => { w.FIO.Value = "Doctor"; w.Snils.Value = "123-456-789 01"; }); });
			Saved<DOCTOR_VISIT>(a, DOCTOR_VISIT._Entity, v => { v.AmbulanceEvent = ambulanceEvent; v.Post = doctor; v.VisitDate.Value = new DateTime(2026, 3, 10); });
			var schet = NewInvoice(lpu, program);
			((SCHET_BUILDER)schet.SchetBuilders.AddNewChild()).WarrantyProgramGroupId.Value = group.WarrantyProgramGroupID.Value;

			var output = new Process("CreateSchetReestrProcessHandler", schet) { NeedReturn = false }.Run();

			Assert.Equal(true, output[string.Empty]);
			var reopened = (SCHET)new Apartment().GetInstance(SCHET_03._Entity, schet.PrimaryKey);
			var zap = Assert.IsAssignableFrom<SCHET_ZAP>(Assert.Single(reopened.SchetZaps));
			Assert.Equal("POS1", server.Scalar("SELECT s.kodpgg FROM akuz.t_schet_sluch s WHERE s.schetzap = @p0", zap.PrimaryKey));
		}

		/// <summary>
		/// A new invoice of region 03 for March 2026, as Schet03Form sends it.
		/// </summary>
		private static SCHET_03 NewInvoice(LPU_MAIN lpu, WARRANTY_PROGRAM program)
		{
			var schet = (SCHET_03)new Apartment().GetInstance(SCHET_03._Entity, true);
			if (lpu != null)
				schet.LpuMain = (LPU_MAIN)schet.Apartment.GetInstance(LPU_MAIN._Entity, lpu.PrimaryKey);
			if (program != null)
				schet.WarrantyProgram = (WARRANTY_PROGRAM)schet.Apartment.GetInstance(WARRANTY_PROGRAM._Entity, program.PrimaryKey);
			schet.CODE.Value = 1;
			schet.NSCHET.Value = "1";
			schet.YEAR.Value = 2026;
			schet.MONTH.Value = 3;
			schet.DSCHET.Value = new DateTime(2026, 4, 1);
			schet.DateBegin.Value = new DateTime(2026, 3, 1);
			schet.DateEnd.Value = new DateTime(2026, 3, 31);
			return schet;
		}

		private static T Saved<T>(Apartment apartment, string entity, Action<T> fill) where T : BaseObject
		{
			var o = (T)apartment.GetInstance(entity, true);
			fill(o);
			o.Save();
			return o;
		}
	}
}
