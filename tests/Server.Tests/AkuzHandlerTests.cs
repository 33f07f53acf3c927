using System;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Processes;
using VCLib.Remoting;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// 009's handlers on the server program: a client sends the processes over .NET Remoting, the results are
	/// read from PostgreSQL.
	/// </summary>
	public class AkuzHandlerTests : IClassFixture<AkuzServerFixture>
	{
		private readonly AkuzServerFixture server;

		public AkuzHandlerTests(AkuzServerFixture server)
		{
			this.server = server;
			RemotingClient.Connect("127.0.0.1", server.Port);
		}

		[Fact]
		public void MedicalRecordHandlerDatesANewRecordOnSave()
		{
			var record = MEDICAL_RECORD.GetInstance(true, new Apartment());

			SaveProcess.Run(record);

			Assert.Equal(DateTime.Today, server.Scalar("SELECT recorddate FROM akuz.t_medical_record WHERE medicalrecordid = @p0", record.PrimaryKey));
		}

		[Fact]
		public void LaboratoryProcessHandlerPutsANewTemplateUnderItsParentsRoot()
		{
			var apartment = new Apartment();
			var root = ANALYSIS_TEMPLATE.GetInstance(true, apartment);
			root.Name.Value = "root";
			root.Save();
			var child = ANALYSIS_TEMPLATE.GetInstance(true, apartment);
			child.Name.Value = "child";
			child.ParentID = root;

			SaveProcess.Run(child);

			Assert.Equal(1, server.Scalar("SELECT treelevel FROM akuz.t_analysis_template WHERE analysistemplateid = @p0", child.PrimaryKey));
			Assert.Equal(root.PrimaryKey, server.Scalar("SELECT rootparent FROM akuz.t_analysis_template WHERE analysistemplateid = @p0", child.PrimaryKey));
		}

		[Fact]
		public void DeleteNotifyHandlerRefusesToDeleteAReportedHospitalRegister()
		{
			var reported = HOSPITAL_BMAIN.GetInstance(true, new Apartment());
			reported.IsReported.Value = true;
			SaveProcess.Run(reported);

			// DeleteNotifyHandler.Notify (Before, "Delete") sends the root AKUZ.HOSPITAL_BMAIN to HOSPITAL_BMAIN_Notify,
			// which aborts the deletion of a register that was reported
			var refused = Assert.ThrowsAny<Exception>(() => DeleteProcess.Run(HOSPITAL_BMAIN.GetInstance(reported.PrimaryKey, new Apartment())));

			Assert.Contains("Отчётный счет-реестр нельзя удалить!", refused.ToString());
			Assert.Equal(1L, server.Scalar("SELECT count(*) FROM akuz.t_hospital_bmain WHERE hospitalbmainid = @p0", reported.PrimaryKey));
		}

		[Fact]
		public void LaboratoryProcessHandlerDeletesAnAnalysisWithItsParts()
		{
			var apartment = new Apartment();
			var analysis = ANALYSIS.GetInstance(true, apartment);
			var part = ANALYSIS.GetInstance(true, apartment);
			part.ParentID = analysis;
			part.Save();

			DeleteProcess.Run(ANALYSIS.GetInstance(analysis.PrimaryKey, new Apartment()));

			Assert.Equal(0L, server.Scalar("SELECT count(*) FROM akuz.t_analysis WHERE analysisid IN (@p0, @p1)", analysis.PrimaryKey, part.PrimaryKey));
		}
	}
}
