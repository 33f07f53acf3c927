/*
 * Round-trips three message types through BinarySerializer.Pack and Unpack and compares the copies
 * with the originals: a prescription message header, a wrapper of EMDR templates, and a sick leave
 * row. None of the tests needs a server.
 */
using System;
using System.Collections.Generic;
using AKUZ.Common.Messaging;
using PriteTra.Common;
using Recipe.Common.Messages;
using Xunit;

namespace Server.Tests
{
	public class WrapperTests
	{
		[Fact]
		public void RecipeHeaderOf017PacksAndUnpacks()
		{
			var header = new Header { Type = OperationType.DeletionRecipeFromServer, Side = Side.PS, Id = Guid.NewGuid() };

			// The header's type, side and id must all survive the round trip.
			var copy = (Header)BinarySerializer.Unpack(BinarySerializer.Pack(header));

			Assert.Equal(header.Type, copy.Type);
			Assert.Equal(header.Side, copy.Side);
			Assert.Equal(header.Id, copy.Id);
		}

		[Fact]
		public void EmdrTemplatesOf003AreReadAsTheListOfTemplates()
		{
			var template = AKUZ.Entities.EMDR_TEMPLATE.GetInstance(true, new Apartment());

			// The wrapper is packed but must unpack as a plain list. If it does not, as gives
			// null, and Assert.Single then fails.
			var copy = BinarySerializer.Unpack(BinarySerializer.Pack(new AKUZ.Entities.EmdrTemplates(new List<AKUZ.Entities.EMDR_TEMPLATE> { template }))) as List<AKUZ.Entities.EMDR_TEMPLATE>;

			Assert.Equal(template.PrimaryKey, Assert.Single(copy).PrimaryKey);
		}

		[Fact]
		public void SickLeaveRowOf002PacksAndUnpacks()
		{
			// Every string field and the date are set, so each one is compared after the round
			// trip.
			var row = new LnRowGetLNListBySnils { LnCode = "900000000001", LnDate = new DateTime(2024, 3, 1), LnState = "030", LpuOgrn = "1027700000000", LpuName = "ГБУЗ" };

			var copy = (LnRowGetLNListBySnils)BinarySerializer.Unpack(BinarySerializer.Pack(row));

			Assert.Equal(row.LnCode, copy.LnCode);
			Assert.Equal(row.LnDate, copy.LnDate);
			Assert.Equal(row.LnState, copy.LnState);
			Assert.Equal(row.LpuOgrn, copy.LpuOgrn);
			Assert.Equal(row.LpuName, copy.LpuName);
		}
	}
}
