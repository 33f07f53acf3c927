/*
 * Parses text conditions into lexem trees and evaluates them against in-memory entities, with no
 * database involved. It also writes those trees as XML and reads them back, and checks an object's
 * system steps and the expansion of Step.All over its description. Further tests collect the
 * attribute paths a condition reads and evaluate the address criteria built from a district's
 * house ranges. Every entity is made new in its own Apartment and is never saved.
 */
using System;
using System.Linq;
using OBSC.Entities;
using PriteTra.Common;
using PriteTra.Expression;
using Xunit;

namespace Entities.Tests
{
	/// <summary>
	/// Expressions from text and XML, evaluated in memory, and the attributes they read.
	/// </summary>
	public class LexemTextTests
	{
		/// <summary>
		/// Makes a new, unsaved parameter with both names set; the tests only evaluate conditions
		/// against it.
		/// </summary>
		private static OBSTETRIC_PARAM Param(string ru, string en)
		{
			var param = OBSTETRIC_PARAM.GetInstance(true, new Apartment());
			param.NameRu.Value = ru;
			param.NameEn.Value = en;
			return param;
		}

		[Fact]
		public void TextConditionsEvaluate()
		{
			var weight = Param("Вес", "Weight");
			// Evaluate returns an object, so the result is checked with Equals(true); both sides
			// of the And hold here, since NameEn is 'Weight' and NameRu matches the 'В%' pattern.
			Assert.True(LexemProcessor.Parse("NameEn = 'Weight' and NameRu like 'В%'").Evaluate(weight).Equals(true));
			Assert.True(LexemProcessor.Parse("not NameEn in ('Height', 'Pulse')").Evaluate(weight).Equals(true));
			Assert.True(LexemProcessor.Parse("NameEn = 'Height' or (NameRu <> 'Рост' and NameEn not like 'H%')").Evaluate(weight).Equals(true));
			// Comparing a set attribute with null evaluates to false rather than failing.
			Assert.True(LexemProcessor.Parse("NameEn = null").Evaluate(weight).Equals(false));
			// ParseAny also takes a bare path, and evaluating a path returns the attribute's value
			// itself.
			Assert.Equal("Вес", LexemProcessor.ParseAny("NameRu").Evaluate(weight));
			// A comparison with no right operand is rejected when parsed, with a FormatException.
			Assert.Throws<FormatException>(() => LexemProcessor.Parse("NameEn = "));
		}

		[Fact]
		public void XmlRoundTripKeepsTheTree()
		{
			// The condition mixes an In list, a comparison, a bracketed step name and a literal
			// with a doubled quote, so the round trip covers each of these node kinds.
			var condition = LexemProcessor.Parse("NameEn = 'Weight' and (Code in (1, 2) or Created >= 5) and not [AKUZ.X].Name like 'a''b'");
			var xml = new XmlHRSerializer().WriteXml(condition);
			var read = XmlHRSerializer.ReadString(xml);
			// Writing the read-back tree must give exactly the same XML, which shows the read tree
			// matches the written one node for node.
			Assert.Equal(xml, new XmlHRSerializer().WriteXml(read));
			Assert.True(LexemProcessor.IsXmlString(xml));
			// ParseAny recognises XML text and reads it as XML; an And at the top comes back as
			// Criteria.
			Assert.Same(typeof(Criteria), LexemProcessor.ParseAny(xml).GetType());
			// A DateTime constant with a time of day is checked on its own, so both the date and
			// the time must survive serialization.
			var dated = new Criterion(new Path(new StepString("Date")), new ConstOperand(new DateTime(2024, 2, 29, 10, 30, 0)), CriterionOperator.Less);
			var back = (Criterion)XmlHRSerializer.ReadString(new XmlHRSerializer().WriteXml(dated));
			Assert.Equal(new DateTime(2024, 2, 29, 10, 30, 0), ((ConstOperand)back.Right).Obj);
		}

		[Fact]
		public void SystemStepsGiveTheObjectsOwnData()
		{
			var weight = Param("Вес", "Weight");
			Assert.Equal(weight.Description.Index, weight.GetAttribute(BaseObject.SSObjectTypeID));
			Assert.Same(weight, weight.GetAttribute(Step.CurrentObject));
			Assert.Equal(weight.DisplayName, weight.GetAttribute(BaseObject.SSDisplayName));
			var expanded = PathsCollection.Expand(weight.Description, new PathsCollection(Step.All));
			Assert.Contains(expanded, s => s.Name == OBSTETRIC_PARAM.aNameRu);
			Assert.DoesNotContain(expanded, s => s is SystemStepString);
		}

		[Fact]
		public void RequiredAttributesAreThePathsRead()
		{
			var lexem = LexemProcessor.Parse("Patient.Sex.Code = 1 and Age >= 18");
			var paths = LexemProcessor.GetRequiredAttributes(lexem, null);
			Assert.Equal(new[] { "Patient", "Age" }, paths.Select(s => s.Name).ToArray());
			Assert.Equal("Sex", paths.GetCollection(new StepString("Patient")).Single().Name);
			Assert.Equal(3, LexemProcessor.ParseToPath("A.B.C").Count);
		}

		// A district's houses «н(1-20), ч(29-40)» are the odd ones up to 19 and the even ones from 30: its address
		// criteria, evaluated on a patient's address, take neither 20 nor 29 (both were taken).
		[Fact]
		public void ADistrictsOddAndEvenHouseRangesTakeNoHouseOfTheOtherParity()
		{
			var set = EntityAssemblies.Load();
			// Adds the AKUZ entity assembly to the loaded set, so STATE and its address entities
			// have descriptions before their instances are made.
			PriteTra.Description.ObjectDescriptionBuilder.AddAssembly(set, typeof(AKUZ.Entities.STATE).Assembly);
			var apartment = new Apartment();
			var state = AKUZ.Entities.STATE.GetInstance(true, apartment);
			var address = (AKUZ.Entities.STATE_ADDRESS)state.StateAddresss.AddNewChild();
			((AKUZ.Entities.STATE_ADDRESS_HOUSE)address.StateAddressHouses.AddNewChild()).House.Value = "н(1-20), ч(29-40)";
			var criteria = state.GetAddressCriteria(null);
			var home = AKUZ.Entities.PATIENT_ADDRESS.GetInstance(true, apartment);
			home.House.Value = "19";
			// 19 is odd and inside 1-20, so the address meets the criteria; 20 (even) and 29 (odd)
			// fall outside their parity's range.
			Assert.True(criteria.IsMetBy(home));
			home.House.Value = "20";
			Assert.False(criteria.IsMetBy(home));
			home.House.Value = "29";
			Assert.False(criteria.IsMetBy(home));
		}
	}
}
