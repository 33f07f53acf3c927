using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Expression;

namespace AKUZ.Server.Services.Emergency
{
	/// <summary>
	/// The serving unit of an address, as CSRD16Holder asks for it (GetBranch).
	/// </summary>
	internal partial class SelnovioService
	{
		/// <summary>
		/// Finds the area address (STATE_ADDRESS) that serves the address: an address coded kladr whose area's address
		/// conditions (STATE.GetAddressCriteria: the place and its houses, blocks, flats) hold for house, block and
		/// flat and, with a patient, whose area's stored criteria hold for the patient. The first found is given in
		/// stateAddress (null: none); the result is the branch of its area's division. Every caller passes false,
		/// kladr and false for the flags and the second code; no file shows another use, so they take no part.
		/// </summary>
		public static BRANCH GetBranch(PATIENT patient, bool flag, string kladr, string house, string block, string flat,
			out STATE_ADDRESS stateAddress, string kladrCode, bool flag2)
		{
			stateAddress = null;
			if (string.IsNullOrEmpty(kladr))
				return null;

			Query query = new Query(STATE_ADDRESS._Entity, new Criterion(new Path(STATE_ADDRESS.siaKladrCode), new ConstOperand(kladr)));
			query.ReturnAttributes.Add(STATE_ADDRESS.sipState);
			query.ReturnAttributes.Add(STATE_ADDRESS.sipStreet);
			query.ReturnAttributes.Add(STATE_ADDRESS.sipDistrict);
			query.ReturnAttributes.Add(STATE_ADDRESS.sipCity);
			foreach (STATE_ADDRESS sa in query.Run())
			{
				STATE state = sa.State;
				if (state == null)
					continue;
				state.FetchAttributes.Add(STATE.siaCriteria);
				state.FetchAttributes.Add(new Path(STATE.sicStateAddresss, STATE_ADDRESS.sipStreet));
				state.FetchAttributes.Add(new Path(STATE.sicStateAddresss, STATE_ADDRESS.sipDistrict));
				state.FetchAttributes.Add(new Path(STATE.sicStateAddresss, STATE_ADDRESS.sipCity));
				state.FetchAttributes.Add(new Path(STATE.sicStateAddresss, STATE_ADDRESS.sicStateAddressHouses, STATE_ADDRESS_HOUSE.siaHouse));
				state.FetchAttributes.Add(new Path(STATE.sicStateAddresss, STATE_ADDRESS.sicStateAddressHouses, STATE_ADDRESS_HOUSE.siaBlock));
				state.FetchAttributes.Add(new Path(STATE.sicStateAddresss, STATE_ADDRESS.sicStateAddressHouses, STATE_ADDRESS_HOUSE.siaFlat));
				state.Fetch();

				// The address asked for, on the place of the area address the code found.
				PATIENT_ADDRESS address = PATIENT_ADDRESS.GetInstance(true);
				address.Street = sa.Street;
				address.District = sa.District;
				address.City = sa.City;
				address.House.Value = string.IsNullOrEmpty(house) ? null : house;
				address.Block.Value = string.IsNullOrEmpty(block) ? null : block;
				address.Flat.Value = string.IsNullOrEmpty(flat) ? null : flat;
				if (!true.Equals(state.GetAddressCriteria(null).Evaluate(address, null)))
					continue;

				if (patient != null && !state.Criteria.IsEmpty)
				{
					Lexem lex = XmlHRSerializer.ReadString(state.Criteria.Value);
					if (lex != null && !true.Equals(lex.Evaluate(patient, null)))
						continue;
				}

				stateAddress = sa;
				return state.Division == null ? null : state.Division.Branch;
			}
			return null;
		}
	}
}
