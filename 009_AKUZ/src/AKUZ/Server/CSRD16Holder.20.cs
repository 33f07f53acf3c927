/*
 * Builds the data objects returned for two requests about the states of an organisation branch,
 * selected by lpu_code and branch_code in the incoming object. getStatesAddresses first checks the
 * code against the LPU settings holder. It then loads address-house rows and groups them under
 * their states, adds the branch's other states, and loads posts for all of them. It writes states,
 * active posts and addresses into a branch_states object carrying MD5 hashes. getOneState loads
 * one state by number and returns only its currently active posts. Both read with ReadUncommitted
 * isolation and judge post periods against LocalConfiguration's current time.
 */
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Holders;
using PriteTra.Description;
using PriteTra.Expression;
using System;
using System.Collections.Generic;
using System.Data;
using VCLib.SDProcessing;
using static PriteTra.Expression.Path;

namespace AKUZ.Server
{
    /// <summary>
    /// Кеширующий холдер для специфического запроса getStatesAddresses
    /// </summary>
    internal partial class CSRD16Holder : CachedDataHolder<string, Dictionary<string, object>>
    {
        /// <summary>
        /// Builds a state, address and house tree in three query passes; an unknown lpu_code yields
        /// the error object from MsgService instead.
        /// </summary>
        private DataObject getStatesAddresses(DataObject processObject)
        {
            string lpuCode = processObject.GetString("lpu_code");
            LPU_SETTINGS lpu = _lpuSettingsHolder.Get<LpuSettingsHolder>().GetValue(lpuCode, true);
            // An unknown code ends the request before any query runs; branch_code is never
            // validated and only acts as a filter.
            if (lpu == null)
                return Services.MsgService.GetErrorDataObject($"Не найдена МО с указанным кодом: {lpuCode}");
            string branchCode = processObject.GetString("branch_code");
            // Выборка адресов застройки и списка зданий и помещений
            Query query = new Query() { EntityName = "AKUZ.STATE_ADDRESS_HOUSE" };
            // Only the listed attributes are fetched; the KLADR code and the state's number and
            // profile are reached through the address and state references.
            query.ReturnAttributes.Add(new Path(STATE_ADDRESS_HOUSE.sipStateAddress, STATE_ADDRESS.siaKladrCode));
            query.ReturnAttributes.Add(new Path(STATE_ADDRESS_HOUSE.sipStateAddress, STATE_ADDRESS.sipState, STATE.siaStateNumber));
            query.ReturnAttributes.Add(new Path(STATE_ADDRESS_HOUSE.sipStateAddress, STATE_ADDRESS.sipState, STATE.sichStateProfile));
            query.ReturnAttributes.Add(new Path(STATE_ADDRESS_HOUSE.siaHouse));
            query.ReturnAttributes.Add(new Path(STATE_ADDRESS_HOUSE.siaFlat));
            query.ReturnAttributes.Add(new Path(STATE_ADDRESS_HOUSE.siaBlock));
            Criteria where = new Criteria();
            Criteria rights = new Criteria();
            // Rows are limited to states of the requested organisation and branch codes, plus the
            // criteria on state number against 0 and profile against 99 that every state query
            // here repeats.
            rights.Add(new Criterion(new Path(STATE_ADDRESS_HOUSE.sipStateAddress, STATE_ADDRESS.sipState, STATE.siaStateNumber), new ConstOperand(0), true));
            rights.Add(new Criterion(new Path(STATE_ADDRESS_HOUSE.sipStateAddress, STATE_ADDRESS.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode), new ConstOperand(lpuCode)));
            rights.Add(new Criterion(new Path(STATE_ADDRESS_HOUSE.sipStateAddress, STATE_ADDRESS.sipState, STATE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode), new ConstOperand(branchCode)));
            rights.Add(new Criterion(new Path(STATE_ADDRESS_HOUSE.sipStateAddress, STATE_ADDRESS.sipState, STATE.sichStateProfile), new ConstOperand(99), true));
            where.Add(rights);
            query.Condition = where;
            // ReadUncommitted lets the read proceed without waiting on row locks, at the price of
            // possibly seeing uncommitted changes.
            query.IsolationLevel = IsolationLevel.ReadUncommitted;
            QueryResult res = query.Run();
            // Сортировка
            LexemList sortorder = new LexemList();
            sortorder.Add(new Path(STATE_ADDRESS_HOUSE.sipStateAddress, STATE_ADDRESS.sipState, STATE.siaStateNumber));
            sortorder.Add(new Path(STATE_ADDRESS_HOUSE.sipStateAddress, STATE_ADDRESS.siaStateAddressID));
            sortorder.Add(new Path(STATE_ADDRESS_HOUSE.siaHouse));
            sortorder.Add(new Path(STATE_ADDRESS_HOUSE.siaBlock));
            sortorder.Add(new Path(STATE_ADDRESS_HOUSE.siaFlat));
            res.Sort(sortorder);
            // Перебор адресов застройки и структурирование по объектам строительства
            SortedList<int, STATE> states = new SortedList<int, STATE>();
            STATE currState = null;
            STATE_ADDRESS currStateAddress = null;
            foreach (STATE_ADDRESS_HOUSE stateAddressHouse in res)
            {
                // A new current state starts only when the row's state differs from the previous
                // one and its number is not yet registered.
                if (!BaseObject.Equals(currState, stateAddressHouse.StateAddress.State) && !states.ContainsKey(stateAddressHouse.StateAddress.State.StateNumber.Value))
                {
                    currState = stateAddressHouse.StateAddress.State;
                    states.Add(currState.StateNumber.Value, currState);
                }
                // Addresses are compared only with the previous row's address; rows A1, A1, A2 add
                // A1 once and A2 once to the state's address list.
                if (!BaseObject.Equals(currStateAddress, stateAddressHouse.StateAddress))
                {
                    currStateAddress = stateAddressHouse.StateAddress;
                    currState.StateAddresss.GetRealList().Add(currStateAddress);
                }
                // Every row's house goes under the current address, so an address keeps all its
                // houses in house, block and flat order.
                currStateAddress.StateAddressHouses.GetRealList().Add(stateAddressHouse);
            }
            // Выборка сведений о должностях
            List<Guid> stateIDs = new List<Guid>();
            foreach (KeyValuePair<int, STATE> kvp in states)
                stateIDs.Add(kvp.Value.StateID.Value);
            // The second pass reads the branch's states with the same filters; the loop below
            // keeps only numbers not yet collected, so states without address rows still appear.
            query = new Query() { EntityName = "AKUZ.STATE" };
            query.ReturnAttributes.Add(new Path(STATE.siaStateNumber));
            query.ReturnAttributes.Add(new Path(STATE.sichStateProfile));
            where = new Criteria();
            // The ID criterion is added only when the first pass found states, so an empty array
            // is never used as the operand.
            if (stateIDs.Count > 0)
                where.Add(new Criterion(new Path(STATE.siaStateID), new ConstOperand(stateIDs.ToArray()), CriterionOperator.In, true));
            where.Add(new Criterion(new Path(STATE.siaStateNumber), new ConstOperand(0), true));
            where.Add(new Criterion(new Path(STATE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode), new ConstOperand(lpuCode)));
            where.Add(new Criterion(new Path(STATE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode), new ConstOperand(branchCode)));
            where.Add(new Criterion(new Path(STATE.sichStateProfile), new ConstOperand(99), true));
            query.Condition = where;
            query.IsolationLevel = IsolationLevel.ReadUncommitted;
            foreach (STATE state in query.Run())
            {
                if (!states.ContainsKey(state.StateNumber.Value))
                {
                    states.Add(state.StateNumber.Value, state);
                    // New IDs are appended so that the post query below covers these states too.
                    stateIDs.Add(state.StateID.Value);
                }
            }
            // The third pass reloads every collected state with its posts, specialities and SNILS
            // values, keyed by number for lookup while the output is built.
            Dictionary<int, STATE> others = new Dictionary<int, STATE>();
            // Skipped when no state was found, which avoids an In criterion over an empty list.
            if (states.Count > 0)
            {
                Criteria swhere = new Criteria();
                swhere.Add(new Criterion(STATE.siaStateID, new ConstOperand(stateIDs.ToArray()), CriterionOperator.In));
                Query squery = new Query("AKUZ.STATE", swhere);
                squery.ReturnAttributes.Add(new Path(STATE.siaStateNumber));
                squery.ReturnAttributes.Add(new Path(STATE.sichStateProfile));
                squery.ReturnAttributes.Add(new Path(STATE.sicStatePosts, STATE_POST.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaCode));
                squery.ReturnAttributes.Add(new Path(STATE.sicStatePosts, STATE_POST.sipResource, RESOURCE.sipSpeciality, SPECIALITY.siaName));
                squery.ReturnAttributes.Add(new Path(STATE.sicStatePosts, STATE_POST.siaDateBegin));
                squery.ReturnAttributes.Add(new Path(STATE.sicStatePosts, STATE_POST.siaDateEnd));
                // StepAs treats the post's resource as AKUZ.POST so that the worker's SNILS can be
                // reached.
                squery.ReturnAttributes.Add(new Path(STATE.sicStatePosts, STATE_POST.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaSnils));
                squery.ReturnAttributes.Add(new Path(STATE.sicStatePosts, STATE_POST.sipSister, WORKER.siaSnils));
                foreach (STATE state in squery.Run())
                    others[state.StateNumber.Value] = state;
            }
            // Формирование возвращаемого объекта
            DataObject ret = DataObject.GetNewInstance("branch_states");
            DataObjectList retStates = ret.SetList("states");
            // One timestamp is taken, so every post is judged against the same moment.
            DateTime now = LocalConfiguration.GetDateTime();
            foreach (KeyValuePair<int, STATE> pair in states)
            {
                DataObject retState = retStates.Add("state");
                retState.SetInt("number", pair.Value.StateNumber.Value);
                retState.SetGuid("id", pair.Value.StateID.Value);
                // The stored profile value is turned into its display string through the
                // attribute's choice description.
                IChoiceAttributeDescription description = (IChoiceAttributeDescription)((ObjectField_)pair.Value.StateProfile).Description;
                retState.SetString("state_profile", description.GetString(pair.Value.StateProfile.Value));
                DataObjectList retStatePosts = retState.SetList("state_posts");
                STATE state;
                // States absent from the post lookup still get an empty state_posts list.
                if (others.TryGetValue(pair.Value.StateNumber.Value, out state))
                {
                    foreach (STATE_POST statePost in state.StatePosts)
                    {
                        POST post;

                        post = statePost.Resource as POST;
                        // A post is written only if its resource is a POST with a speciality and a
                        // worker SNILS, and its period contains now. At noon, a post that ended
                        // that morning is dropped, while one with no end date is kept.
                        if (post != null &&
                            post.Speciality != null &&
                            !statePost.DateBegin.IsNull && statePost.DateBegin.Value <= now &&
                            (statePost.DateEnd.IsNull || statePost.DateEnd.Value >= now) &&
                            post.Worker.Snils != null)
                        {
                            DataObject retStatePost = retStatePosts.Add("post");
                            retStatePost.SetString("post_snils", post.Worker.Snils.Value);
                            // Joins code and name with an underscore; code 27 and name Therapist
                            // give "27_Therapist".
                            retStatePost.SetString("post_spec", $"{post.Speciality.Code.Value}_{post.Speciality.Name.Value}");
                            // The sister SNILS is optional and is written only when both the
                            // sister and her SNILS are present.
                            if (statePost.Sister != null && statePost.Sister.Snils != null)
                                retStatePost.SetString("sister_snils", statePost.Sister.Snils.Value);
                        }
                    }
                }
                DataObjectList retStateAddrs = retState.SetList("state_addrs");
                foreach (STATE_ADDRESS stateAddress in pair.Value.StateAddresss)
                {
                    DataObject retStateAddr = retStateAddrs.Add("state_addr");
                    retStateAddr.SetString("kladr_code", stateAddress.KladrCode.Value);
                    // The houses text comes from the address's siaHouses attribute rather than
                    // from the house rows gathered above.
                    retStateAddr.SetString("houses", stateAddress.GetAttributeAsString(STATE_ADDRESS.siaHouses));
                }
                // The hash covers the state's XML before the hash field is added, so it changes
                // whenever the number, profile, posts or addresses change.
                string hash = VCLib.SDProcessing.U.GetMD5Hash(retState.Xml);
                retState.SetString("hash", hash);
            }
            // Computed after every per-state hash is set, so the top-level hash also reflects each
            // of them.
            string hash2 = VCLib.SDProcessing.U.GetMD5Hash(ret.Xml);
            ret.SetString("hash", hash2);
            return ret;
        }

        /// <summary>
        /// Returns a state object whose state_posts list holds the active posts of one state picked
        /// by number, organisation code and branch code. No organisation settings check is made,
        /// and when nothing matches the list stays empty.
        /// </summary>
        private static DataObject getOneState(DataObject processObject)
        {
            string lpuCode = processObject.GetString("lpu_code");
            string branchCode = processObject.GetString("branch_code");
            int stateNum = processObject.GetInt("state_num");
            // Выборка сведений о должностях
            Query query = new Query() { EntityName = "AKUZ.STATE" };
            query.ReturnAttributes.Add(new Path(STATE.sicStatePosts, STATE_POST.siaDateBegin));
            query.ReturnAttributes.Add(new Path(STATE.sicStatePosts, STATE_POST.siaDateEnd));
            query.ReturnAttributes.Add(new Path(STATE.sicStatePosts, STATE_POST.sipResource, new StepAs("AKUZ.POST"), POST.sipWorker, WORKER.siaSnils));
            query.ReturnAttributes.Add(new Path(STATE.sicStatePosts, STATE_POST.sipSister, WORKER.siaSnils));
            Criteria where = new Criteria();
            where.Add(new Criterion(new Path(STATE.siaStateNumber), new ConstOperand(stateNum)));
            where.Add(new Criterion(new Path(STATE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain, LPU_MAIN.siaCode), new ConstOperand(lpuCode)));
            where.Add(new Criterion(new Path(STATE.sipDivision, DIVISION.sipBranch, BRANCH.siaBranchCode), new ConstOperand(branchCode)));
            where.Add(new Criterion(new Path(STATE.sichStateProfile), new ConstOperand(99), true));
            query.Condition = where;
            // At most one state is read, even if several match the filters.
            query.Top = 1;
            query.IsolationLevel = IsolationLevel.ReadUncommitted;
            QueryResult res = query.Run();
            // Формирование возвращаемого объекта
            DataObject ret = DataObject.GetNewInstance("state");
            DataObjectList retStatePosts = ret.SetList("state_posts");
            // Posts are filled only when exactly one state came back; otherwise the empty list is
            // returned as is.
            if (res.Count == 1)
            {
                STATE state = (STATE)res[0];
                DateTime now = LocalConfiguration.GetDateTime();
                foreach (STATE_POST statePost in state.StatePosts)
                {
                    POST post;

                    post = statePost.Resource as POST;
                    // Uses the same period and SNILS rule as getStatesAddresses; no speciality
                    // test is made because no post_spec is written here.
                    if (post != null &&
                        statePost.DateBegin.Value <= now &&
                        (statePost.DateEnd.IsNull || statePost.DateEnd.Value >= now) &&
                        post.Worker.Snils != null)
                    {
                        DataObject retStatePost = retStatePosts.Add("post");
                        retStatePost.SetString("post_snils", post.Worker.Snils.Value);
                        if (statePost.Sister != null && statePost.Sister.Snils != null)
                            retStatePost.SetString("sister_snils", statePost.Sister.Snils.Value);
                    }
                }
            }
            return ret;
        }
    }
}
