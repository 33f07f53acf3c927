/*
 * Runs the server's card-and-event query and the exchange of a diagnostics route as a clinical
 * document, against the server started by the shared fixture. Every object is created and saved
 * through an Apartment before anything reads it. The first test builds two clinics, a post under
 * one of them, a patient with a card at each, and three events. It then calls the query through
 * the Inquiry helper, which loads the server components assembly and invokes the static method by
 * reflection. The second test builds a route, round-trips its document through XmlSerializer and
 * reads it back in a second Apartment.
 */
using System;
using System.Reflection;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using Xunit;

namespace Server.Tests
{
	/// <summary>
	/// InquiryService.GetAmbCardAndEvent (009, internal: called by reflection) on the server program: the patient's card
	/// at the resource's clinic and its open event, as the booking handlers read them; and the route to diagnostics sent
	/// between clinics as a clinical document (XCDA_FactoryClinicalDocument.GetRealClinicalDocumentForLIS, read back by
	/// CreateIncomingRouteToDiagnostics).
	/// </summary>
	public class InquiryServiceTests : IClassFixture<AkuzServerFixture>
	{
		/// <summary>
		/// Connects and starts a client on the fixture's port as user tester. xUnit builds a new
		/// instance for each test, so this runs before every test.
		/// </summary>
		public InquiryServiceTests(AkuzServerFixture server)
		{
			var client = new VCLib.Client.ClientHost();
			client.Connect("127.0.0.1", server.Port, "tester");
			client.Start();
		}

		[Fact]
		public void TheCardOfTheResourcesClinicAndItsLatestOpenEventBeforeTheDate()
		{
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = "I77");
			var otherLpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = "I78");
			// The branch is created and saved inside the division's fill, so it exists before the
			// division that links to it is saved. Through the branch, the division and the post
			// below it belong to the first clinic.
			var division = Saved<DIVISION>(a, DIVISION._Entity, d => d.Branch = Saved<BRANCH>(a, "AKUZ.BRANCH", b => { b.LpuMain = lpu; b.BranchCode.Value = "1"; }));
			var post = Saved<POST>(a, POST._Entity, p => p.Division = division);
			var patient = Saved<PATIENT>(a, PATIENT._Entity, p => { p.LastName.Value = "Петров"; p.FirstName.Value = "Пётр"; p.FatherName.Value = "Петрович"; });
			// A card of the same patient at the other clinic. The query must leave it out, which
			// Assert.Single checks.
			Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => { c.Patient = patient; c.CardLpu = otherLpu; });
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => { c.Patient = patient; c.CardLpu = lpu; });
			// Of the three events on the card, this one has no close date and falls before the
			// query date. The next one is closed, and the last opens after the query date, so only
			// this one should be picked.
			var open = Saved<AMBULANCE_EVENT>(a, AMBULANCE_EVENT._Entity, e => { e.AmbulanceCard = card; e.EventDate.Value = new DateTime(2026, 5, 4); });
			Saved<AMBULANCE_EVENT>(a, AMBULANCE_EVENT._Entity, e => { e.AmbulanceCard = card; e.EventDate.Value = new DateTime(2026, 5, 20); e.CloseDate.Value = new DateTime(2026, 5, 21); });
			Saved<AMBULANCE_EVENT>(a, AMBULANCE_EVENT._Entity, e => { e.AmbulanceCard = card; e.EventDate.Value = new DateTime(2026, 6, 10); });

			// The query date lies after the first two events and before the third. eventType is
			// the event's description index, and newEvent false asks for an existing event to be
			// looked up.
			var rows = Inquiry(post, new DateTime(2026, 6, 1), patient.PatientID.Value, open.Description.Index, false);

			Assert.Single(rows);
			// Row columns: 0 is the card key; 1 to 3 are the last, first and father names; 4 is
			// the event's key and description index joined by a bar.
			Assert.Equal(card.PrimaryKey, rows[0][0]);
			Assert.Equal(new object[] { "Петров", "Пётр", "Петрович" }, new[] { rows[0][1], rows[0][2], rows[0][3] });
			Assert.Equal(open.PrimaryKey + "|" + open.Description.Index, rows[0][4]);
			// The composite key is split back and resolved by index and Guid in a fresh Apartment.
			// This shows the string alone is enough to load the event.
			string[] key = ((string)rows[0][4]).Split('|');
			Assert.IsAssignableFrom<AMBULANCE_EVENT>(new Apartment().GetInstance(Convert.ToInt32(key[1]), new Guid(key[0])));

			// with the bit "a new event for every booking" no event is looked for
			Assert.Null(Inquiry(post, new DateTime(2026, 6, 1), patient.PatientID.Value, open.Description.Index, true)[0][4]);
			// no event open on the date: the card alone
			Assert.Null(Inquiry(post, new DateTime(2026, 5, 1), patient.PatientID.Value, open.Description.Index, false)[0][4]);
		}

		[Fact]
		public void ARouteSentToTheLisIsReadBackByTheReceivingClinic()
		{
			var a = new Apartment();
			var lpu = Saved<LPU_MAIN>(a, LPU_MAIN._Entity, l => l.Code.Value = "I79");
			var patient = Saved<PATIENT>(a, PATIENT._Entity, p => { p.LastName.Value = "Сидоров"; });
			var card = Saved<AMBULANCE_CARD>(a, AMBULANCE_CARD._Entity, c => { c.Patient = patient; c.CardLpu = lpu; });
			var ambulanceEvent = Saved<AMBULANCE_EVENT>(a, AMBULANCE_EVENT._Entity, e => { e.AmbulanceCard = card; e.EventDate.Value = new DateTime(2026, 5, 4); });
			var research = Saved<RESEARCH>(a, RESEARCH._Entity, r => { r.Code.Value = "LIS-77"; r.Name.Value = "Общий анализ крови"; });
			var route = Saved<ROUTE_TO_DIAGNOSTICS>(a, ROUTE_TO_DIAGNOSTICS._Entity, r =>
			{
				r.AmbulanceEvent = ambulanceEvent;
				r.Research = research;
				r.Diagnosis.Value = "Анемия";
				r.Mkb.Value = "D64.9";
				r.RouteDate.Value = new DateTime(2026, 5, 5);
				r.TicketDateTime.Value = new DateTime(2026, 5, 6, 9, 30, 0);
			});

			// as LocalDirectionHandler sends it and RegistrationEntryHolder.13 reads it on the other side
			var document = AKUZ.MessageObjects.XCDA_FactoryClinicalDocument.GetRealClinicalDocumentForLIS(route);
			// The document is written to XML text and read back, so the checks cover only what
			// survives serialization, not the object the factory returned.
			var serializer = new System.Xml.Serialization.XmlSerializer(typeof(AKUZ.MessageObjects.IEMK.CDA_RU01.POCD_MT000040ClinicalDocument));
			var text = new System.IO.StringWriter();
			serializer.Serialize(text, document);
			var received = (AKUZ.MessageObjects.IEMK.CDA_RU01.POCD_MT000040ClinicalDocument)serializer.Deserialize(new System.IO.StringReader(text.ToString()));

			// The document's id extension carries the route's key as a string.
			Assert.Equal(route.PrimaryKeyAsString, received.id.extension);
			var b = new Apartment();
			var receiverEvent = (AMBULANCE_EVENT)b.GetInstance(AMBULANCE_EVENT._Entity, ambulanceEvent.PrimaryKey);
			string error;
			// The receiving side uses a separate Apartment that loads the event by key. The error
			// out parameter must stay null.
			var incoming = AKUZ.MessageObjects.XCDA_FactoryClinicalDocument.CreateIncomingRouteToDiagnostics(receiverEvent, receiverEvent.AmbulanceCard.Patient, received, out error);

			Assert.Null(error);
			// The research is matched by key, and the diagnosis and its code come through
			// unchanged.
			Assert.Equal(research.PrimaryKey, incoming.Research.PrimaryKey);
			Assert.Equal("Анемия", incoming.Diagnosis.Value);
			Assert.Equal("D64.9", incoming.Mkb.Value);
		}

		private static QueryValueResult Inquiry(RESOURCE resource, DateTime date, Guid patientId, int eventType, bool newEvent)
		{
			// The assembly is loaded from the test assembly's own folder. GetType is told to throw
			// when the type is missing, so a missing class fails here rather than returning null.
			var type = Assembly.LoadFrom(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(InquiryServiceTests).Assembly.Location), "AKUZ.ServerComponents.dll"))
				.GetType("AKUZ.Server.Services.InquiryService", true);
			// The method is looked up as public and static and invoked with no target. The
			// QueryValue it returns is then run into rows.
			var query = (QueryValue)type.GetMethod("GetAmbCardAndEvent", BindingFlags.Public | BindingFlags.Static).Invoke(null, new object[] { resource, date, patientId, eventType, newEvent });
			return query.Run();
		}

		private static T Saved<T>(Apartment apartment, string entity, Action<T> fill) where T : BaseObject
		{
			// The second argument asks GetInstance for a new object of the named entity. fill sets
			// its fields and Save stores it before it is returned, so later objects can link to
			// it.
			var o = (T)apartment.GetInstance(entity, true);
			fill(o);
			o.Save();
			return o;
		}
	}
}
