/*
 * Runs save-time hooks on entities before they are stored; each method takes the running process
 * and the object being saved, then fills fields in, checks the database, or queues follow-up
 * processes. Most methods act only on new objects. They stamp an entry or creation time from
 * LocalConfiguration.GetDateTime and a current-user reference, taken either from
 * ParametersHolder.GetCurrentUserSt passed through GetTheSame with the record's Apartment, or from
 * the supplied holder's GetCurrentUserCopy. Other methods react to edited fields: name fields go
 * through ImproveName, a post code is left-padded and guarded by a register check, and existing
 * address rows have their flat fields marked unedited. Rejections go through process.Abort or a
 * thrown exception, and follow-up work is run directly or added to the process.
 */
using PriteTra.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using PriteTra.Expression;
using AKUZ.Entities;
using VCLib.Exceptions;
using VCLib.Common;
using VCLib.Extensions.BaseObject;

namespace AKUZ.Server
{
    internal partial class SaveNotifyHandler : BaseHandler
    {
        #region RESOURCE_Notify
        /// <summary>
        /// Acts only when the saved object is a POST; any other object passes through unchanged.
        /// Two independent steps follow: one when Code was edited, and one when ProfileSP was
        /// edited to a non-null, nonzero value.
        /// </summary>
        private void RESOURCE_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
        {
            POST _post = obj as POST;
            if (null != _post)
            {
                if (_post.Code.WasEdited)                               // если код был изменен
                {
                    int _codeSize;
                    switch (LocalConfiguration.LpuSettings.Region)          // определяем, какой должен быть размер кода в зависимости от настроек МО
                    {
                        // Regions 2 and 13 give width 0, which the padding test below skips;
                        // regions 1 and 3 use fixed widths; any other region uses the column's
                        // declared maximum length.
                        case 1:
                            _codeSize = 3;
                            break;
                        case 2:
                            _codeSize = 0;
                            break;
                        case 13:
                            _codeSize = 0;
                            break;
                        case 3:
                            _codeSize = 7;
                            break;
                        default:
                            // The cast assumes the Code description carries a character length.
                            _codeSize = ((PriteTra.Description.IValueAttributeDescription)_post.Code.Description).CharacterMaximumLength;
                            break;
                    }
                    // Padding needs a width above 1 and a nonempty code shorter than that width;
                    // codes at or beyond the width are never trimmed. Example: width 3 with code
                    // "7" gives "007", and width 7 with "4512" gives "0004512".
                    if (_codeSize > 1 &&
                        !_post.Code.IsEmpty &&
                        _post.Code.Value.Length < _codeSize)
                    {
                        string _result = _post.Code.Value;
                        // One zero is prepended per pass, so the loop stops exactly at the target
                        // width.
                        while (_result.Length < _codeSize)
                        {
                            _result = "0" + _result;
                        }
                        _post.Code.Value = _result;
                    }

                    //проверка на состояние в регистре врачей, имеющих право выписки льготных рецептов
                    if (!_post.IsNew)
                    {
                        // Builds a query that returns this post's ResourceID only if a
                        // DLO_ACCESSED_POSTS row is still current for it. It runs against stored
                        // rows, so it sees the code already saved, not the value edited above.
                        // Paths with OwnerQueryLevel = 1 refer to the outer POST row rather than
                        // the register row.
                        QueryValue _queryValue = new QueryValue()
                        {
                            EntityName= "AKUZ.POST",
                            Condition = new Criteria()
                            {
                                new CriterionExists()
                                {
                                    EntityName = "AKUZ.DLO_ACCESSED_POSTS",
                                    Condition =
                                    new Criteria()
                                    {
                                        new Criteria(ConditionType.Or)
                                        {
                                            // The comparisons are strictly greater than today's
                                            // date, so an expulsion or access end dated today
                                            // already counts as expired; a null date counts as
                                            // open.
                                            new Criterion(new Path(DLO_ACCESSED_POSTS.siaExpulsionDate), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.Greater),
                                            new Criterion(new Path(DLO_ACCESSED_POSTS.siaExpulsionDate), new ConstOperand(null))
                                        },
                                        new Criteria(ConditionType.Or)
                                        {
                                            new Criterion(new Path(DLO_ACCESSED_POSTS.siaEndAccessDate), new ConstOperand(LocalConfiguration.GetDateTime().Date), CriterionOperator.Greater),
                                            new Criterion(new Path(DLO_ACCESSED_POSTS.siaEndAccessDate), new ConstOperand(null))
                                        },
                                        new Criteria(ConditionType.And)
                                        {
                                            new Criteria(ConditionType.Or)
                                            {
                                                new Criteria(ConditionType.And)
                                                {
                                                    // The register post code must equal a '+'
                                                    // combination of a prefix and the post's code. The
                                                    // first alternative uses the main LPU code, paired
                                                    // with the null LpuSettings test. The second uses
                                                    // the branch code, paired with the same test built
                                                    // with the extra true argument. The register's
                                                    // LpuMain must also match the branch's.
                                                    new Criterion(DLO_ACCESSED_POSTS.siaPostCode,
                                                        new MathOperator()
                                                        {
                                                            Sign = "+",
                                                            Childs =
                                                            {
                                                                        new Path(new ILexem[]
                                                                        {
                                                                            RESOURCE.sipDivision,
                                                                            DIVISION.sipBranch,
                                                                            BRANCH.sipLpuMain,
                                                                            LPU_MAIN.siaCode
                                                                        }){OwnerQueryLevel = 1},
                                                                new Path(POST.siaCode){OwnerQueryLevel = 1}
                                                            }
                                                        }),
                                                    new Criterion(new Path(new ILexem[] { RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silLpuSettings }){OwnerQueryLevel = 1}, new ConstOperand(null))
                                                },
                                                new Criteria(ConditionType.And)
                                                {
                                                    new Criterion(DLO_ACCESSED_POSTS.siaPostCode,
                                                        new MathOperator()
                                                        {
                                                            Sign = "+",
                                                            Childs =
                                                            {
                                                                        new Path(new ILexem[]
                                                                        {
                                                                            RESOURCE.sipDivision,
                                                                            DIVISION.sipBranch,
                                                                            BRANCH.siaBranchCode
                                                                        }){OwnerQueryLevel = 1},
                                                                new Path(POST.siaCode){OwnerQueryLevel = 1}
                                                            }
                                                        }),
                                                    new Criterion(new Path(new ILexem[] { RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.silLpuSettings }){OwnerQueryLevel = 1}, new ConstOperand(null),true)
                                                }
                                            },
                                            new Criterion(new Path(DLO_ACCESSED_POSTS.sipLpuMain),
                                                new Path(new ILexem[] { RESOURCE.sipDivision, DIVISION.sipBranch, BRANCH.sipLpuMain }){OwnerQueryLevel = 1})
                                        }
                                    }
                                },
                                new Criterion(RESOURCE.siaResourceID, new ConstOperand(((RESOURCE)_post).ResourceID.Value))
                            },
                            Value = RESOURCE.siaResourceID
                        };
                        // Any match rejects the whole save with a client-facing message. Padding
                        // has already been written to Code by this point.
                        if (_queryValue.Run().Count > 0)
                        {
                            throw new ClientInformationException("Замена текущего кода врача на новый код запрещена, потому что врач с текущим кодом состоит в регистре врачей, имеющих право выписки льготных рецептов", "Ошибка выполнения операции");
                        }
                    }
                }

                // The accreditation check runs only for a real profile value; null or 0 skips it
                // entirely.
                if (_post.ProfileSP.WasEdited && !_post.ProfileSP.IsNull && _post.ProfileSP.Value!=0)
                {
                    // Lists the worker name fields and the specialty nomenclature reference that
                    // the comparison below reads.
                    _post.FetchAttributes = new PathsCollection(){         
                                                        new Path(new ILexem[]
                                                                            {POST.sipWorker,WORKER.siaSnils                            }),  
                                                        new Path(POST.sipEhrRusLS9R0Q4VR4),                       
                                                        new Path(new ILexem[]
                                                                            {POST.sipWorker,WORKER.siaLastName                         }),   
                                                        new Path(new ILexem[]
                                                                            {POST.sipWorker,WORKER.siaFirstName                        }),
                                                        new Path(new ILexem[]
                                                                            {POST.sipWorker,WORKER.siaFatherName                       })                                    
                                                        };
                    // Loads the listed paths into the post, so _post.Worker and EhrRusLS9R0Q4VR4
                    // are populated before use.
                    _post.Fetch(false);

                    // A post without the nomenclature reference is aborted with a message.
                    if (_post.EhrRusLS9R0Q4VR4 == null)
                    {
                        process.Abort("У специалиста не установлена Номенклатура специальностей.");
                    }

                     DateTime _nowDate = LocalConfiguration.GetDateTime().Date;
                     // Matches an accreditation record for the post's nomenclature that is passed,
                     // with a pass date on or before today. Its end date must be null or on or
                     // after today; this end bound is inclusive, unlike the register check above.
                     Criteria _condition = new Criteria()
                                            {
                                              new Criterion(new Path(FRMR_accreditationProcedure.sipmpSpec),new BaseObjectOperand(_post.EhrRusLS9R0Q4VR4)),
                                              new Criterion(new Path(FRMR_accreditationProcedure.siapassed),new ConstOperand(true)),
                                              new Criterion(new Path(FRMR_accreditationProcedure.siapassDate),new ConstOperand(_nowDate),CriterionOperator.LessOrEqual),
                                              new Criteria(ConditionType.Or)
                                               { 
                                               new Criterion(new Path(FRMR_accreditationProcedure.siaendDate),new ConstOperand(null)),
                                               new Criterion(new Path(FRMR_accreditationProcedure.siaendDate),new ConstOperand(_nowDate),CriterionOperator.GreaterOrEqual)
                                               }
                                            };
                    // Top = 1 fetches one matching record with only its three name fields, which
                    // is all the comparison needs.
                    Query _frmr_accreditationProcedure = 
                    new Query("AKUZ.FRMR_accreditationProcedure", _condition)
                    {
                        ReturnAttributes = new PathsCollection()
                                                                            {
                                                                                new Path(FRMR_accreditationProcedure.sialastName),
                                                                                new Path(FRMR_accreditationProcedure.siafirstName),
                                                                                new Path(FRMR_accreditationProcedure.siapatronymic)
                                                                            },
                        Top = 1,
                    };


                    QueryResult _frmr_accreditationProcedureResult = _frmr_accreditationProcedure.Run();

                    // With no matching accreditation, the save is aborted and the method returns
                    // before reading the result.
                    if(_frmr_accreditationProcedureResult.Count == 0)
                    {
                        process.Abort("Не найдена аккредитация специалиста.");
                        return;
                    }

                    // No ordering is set, so with several matches this is whichever record the
                    // query returns first.
                    FRMR_accreditationProcedure _frmr_accreditationProcedureItem = (FRMR_accreditationProcedure)_frmr_accreditationProcedureResult[0];

                    // Uses an invariant-culture, case-insensitive comparison of surname, first
                    // name and patronymic, so a surname stored in capitals matches the same
                    // surname in mixed case. Any one mismatch aborts the save.
                    if (
                        StringComparer.InvariantCultureIgnoreCase.Compare(_frmr_accreditationProcedureItem.lastName.Value, _post.Worker.LastName.Value) != 0 ||
                        StringComparer.InvariantCultureIgnoreCase.Compare(_frmr_accreditationProcedureItem.firstName.Value, _post.Worker.FirstName.Value) != 0 ||
                        StringComparer.InvariantCultureIgnoreCase.Compare(_frmr_accreditationProcedureItem.patronymic.Value, _post.Worker.FatherName.Value) != 0
                        )
                    {
                        process.Abort("Данные аккредитации специалиста не совпадают.");
                    }
                }
            }
        }
        #endregion RESOURCE_Notify

         #region SIC_CALL_BASE_Notify
        /// <summary>
        /// The hard cast requires a SICK_CALL_BASE. Name fields are normalised only when edited,
        /// using the false flag for all three, whereas WORKER_Notify passes true for the
        /// patronymic.
        /// </summary>
        private void SICK_CALL_BASE_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
        {
            SICK_CALL_BASE _sickCall = (SICK_CALL_BASE)obj;

            if (_sickCall.LastName.WasEdited)
            {
                _sickCall.LastName.Value = ImproveName(_sickCall.LastName.Value, false);
            }

            if (_sickCall.FirstName.WasEdited)
            {
                _sickCall.FirstName.Value = ImproveName(_sickCall.FirstName.Value, false);
            }

            if (_sickCall.FatherName.WasEdited)
            {
                _sickCall.FatherName.Value = ImproveName(_sickCall.FatherName.Value, false);
            }


            if (_sickCall.IsNew)
            {
                // проставление пользователя, создавшего запись
                USERS _user = PriteTra.Common.Holders.ParametersHolder.GetCurrentUserSt() as USERS;
                if (_user!=null)
                {
                    // The user is attached through GetTheSame on the call's Apartment rather than
                    // as the holder's object itself; with no current user, Users is left as it
                    // was.
                    _sickCall.Users = (USERS)_user.GetTheSame(_sickCall.Apartment);
                }
            }

           // Runs on every save, new or not. It passes the SickCallAddress key and whether the
           // GAR/FIAS update holder is currently running.
           ProcessAddress(process, _sickCall, _GarFiasUpdateHolder.State == PriteTra.ExecutionState.Running, "SickCallAddress");
         
        }
        #endregion SIC_CALL_BASE_Notify

        #region SMS_Notify
        /// <summary>
        /// New SMS records get a creation time and the current user, then are handed straight to
        /// sending.
        /// </summary>
        private void SMS_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
        {
            if (obj.IsNew)
            {
                SMS _sms = (SMS)obj;
                _sms.CreateDateTime.Value = LocalConfiguration.GetDateTime();
                _sms.Users = (USERS)PriteTra.Common.Holders.ParametersHolder.GetCurrentUserSt();
                try
                {
                    // SendSMSProcess runs synchronously with the SMS as its argument. Any
                    // exception is logged with the SMS ID and swallowed, so a sending failure does
                    // not stop the save.
                    VCLib.Common.Process _process = new VCLib.Common.Process("SendSMSProcess", _sms);
                    _process.Run();
                }
                catch (Exception _e)
                {
                    TraceWrapper.WriteLine(string.Format("Ошибка отправки нового SMS сообщения (ID:{0}). Exception: {1}.", _sms.SmsID.Value, _e));
                }
            }
        }
        #endregion SMS_Notify

        #region SICK_CALL_ACCEPT_Notify
        /// <summary>
        /// For a new acceptance, stamps the user and entry time and then refreshes cached
        /// timestamps for every resource attached to the call's state.
        /// </summary>
        private void SICK_CALL_ACCEPT_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
        {
            if (obj.IsNew)
            {
                SICK_CALL_ACCEPT _acceptRecord = (SICK_CALL_ACCEPT)obj;

                USERS _user = (USERS)PriteTra.Common.Holders.ParametersHolder.GetCurrentUserSt();
                // Both Users and EnterDate are set only when a current user exists; without one,
                // EnterDate stays unset.
                if(_user != null)
                {
                    _acceptRecord.Users = (USERS)_user.GetTheSame(_acceptRecord.Apartment);
                    _acceptRecord.EnterDate.Value = LocalConfiguration.GetDateTime();
                }

                // Fetches the path from the call's state through its StatePosts to each resource's
                // ID, so the loop below can read them without further loading.
                _acceptRecord.FetchAttributes = new PathsCollection();
                _acceptRecord.FetchAttributes.Add(new Path(new ILexem[]
                        {
                            SICK_CALL_BASE.sipState,
                            STATE.sicStatePosts,
                            STATE_POST.sipResource,
                            RESOURCE.siaResourceID
                        }));
                _acceptRecord.Fetch(false);

                VCLib.Common.Process _updateTimeStamp = new VCLib.Common.Process("TimeStampHolderSet");

                List<string> _keys = new List<string>();
                foreach (STATE_POST _state in _acceptRecord.State.StatePosts)
                {
                    // Adds two keys per state post, one for the district-doctor workspace and one
                    // for the nurse workspace, each ending in the accept date as dd.MM.yyyy and
                    // the resource ID. For example, resource 42 yields
                    // "…/SickCallHomePattern/<date>/42" under each workspace. With no state posts,
                    // an empty key array is sent.
                    _keys.Add("DistrictDoctorPolyclinicWorkspace/SickCallHomePattern/" + _acceptRecord.AcceptDate.Value.ToString("dd.MM.yyyy") + "/" + _state.Resource.ResourceID.Value.ToString());
                    _keys.Add("NursePolyclinicWorkspace/SickCallHomePattern/" + _acceptRecord.AcceptDate.Value.ToString("dd.MM.yyyy") + "/" + _state.Resource.ResourceID.Value.ToString());
                }

                // All keys share one timestamp taken now.
                _updateTimeStamp.SetParameterValue("Key", _keys.ToArray());
                _updateTimeStamp.SetParameterValue("timeStamp", LocalConfiguration.GetDateTime());
                // Thirty minutes.
                _updateTimeStamp.SetParameterValue("lifeTime", new TimeSpan(0, 30, 0));
                _updateTimeStamp.Run();
            }
        }
        #endregion SIC_CALL_ACCEPT_Notify

        #region SICK_CALL_CANCEL_Notify
        /// <summary>
        /// For a new cancellation, the registrator is set only when a current user is available,
        /// while EnterDate is stamped in every case.
        /// </summary>
        private void SICK_CALL_CANCEL_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
        {
            if (obj.IsNew)
            {
                SICK_CALL_CANCEL _cancelRecord = (SICK_CALL_CANCEL)obj;

                USERS _user = PriteTra.Common.Holders.ParametersHolder.GetCurrentUserSt() as USERS;
                if (_user != null)
                {
                    _cancelRecord.Registrator = (USERS)_user.GetTheSame(_cancelRecord.Apartment);
                }

                _cancelRecord.EnterDate.Value = LocalConfiguration.GetDateTime();
            }
        }
        #endregion SICK_CALL_CANCEL_Notify

        #region SICK_CALL_REJECT_Notify
        /// <summary>
        /// Unlike the cancel handler, this uses a direct cast and writes Registrator explicitly as
        /// null when no user exists.
        /// </summary>
        private void SICK_CALL_REJECT_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
        {
            if (obj.IsNew)
            {
                SICK_CALL_REJECT _cancelRecord = (SICK_CALL_REJECT)obj;

                USERS _user = (USERS)PriteTra.Common.Holders.ParametersHolder.GetCurrentUserSt();
                _cancelRecord.Registrator = _user == null ? null : (USERS)_user.GetTheSame(_cancelRecord.Apartment);
                _cancelRecord.EnterDate.Value = LocalConfiguration.GetDateTime();
            }
        }
        #endregion SICK_CALL_REJECT_Notify

        #region SICK_CALL_CONFIRM_Notify
        /// <summary>
        /// The current user is cast to BaseObject so GetTheSame can map it to the record's
        /// Apartment, and the result is cast to USERS.
        /// </summary>
        private void SICK_CALL_CONFIRM_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
        {
            if (obj.IsNew)
            {
                SICK_CALL_CONFIRM _confirmRecord = (SICK_CALL_CONFIRM)obj;

                _confirmRecord.Users = (USERS)((PriteTra.Common.BaseObject)PriteTra.Common.Holders.ParametersHolder.GetCurrentUserSt()).GetTheSame(_confirmRecord.Apartment);
                _confirmRecord.EnterDate.Value = LocalConfiguration.GetDateTime();
            }
        }
        #endregion SICK_CALL_CONFIRM_Notify

        #region ADDRESS_HISTORY_Notify
        /// <summary>
        /// The supplied holder is cast to the Holders type so GetCurrentUserCopy can supply the
        /// user for a new history note.
        /// </summary>
        private void ADDRESS_HISTORY_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj, ParametersHolder _ph)
        {
            if (obj.IsNew)
            {
                ADDRESS_HISTORY _note = (ADDRESS_HISTORY)obj;

                _note.ChangeDate.Value = LocalConfiguration.GetDateTime();
                _note.Users = (USERS)((PriteTra.Common.Holders.ParametersHolder)_ph).GetCurrentUserCopy();
            }
        }
        #endregion ADDRESS_HISTORY_Notify

        #region PATIENT_ADDRESS_Notify
        /// <summary>
        /// New address records keep every edited field. The twelve fields cleared below cover the
        /// plain parts, the city, street and district references, the location child and both
        /// GUIDs.
        /// </summary>
        private void PATIENT_ADDRESS_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
        {
            if (!obj.IsNew)
            {
                // Отключение сохранения плоских атрибутов для старых записей адреса пациента
                PriteTra.Common.FieldCollection _fields = obj.Fields;

                _fields[PATIENT_ADDRESS.siaHouse].WasEdited = false;
                _fields[PATIENT_ADDRESS.siaBlock].WasEdited = false;
                _fields[PATIENT_ADDRESS.siaFlat].WasEdited = false;
                _fields[PATIENT_ADDRESS.siaZIPCode].WasEdited = false;
                _fields[PATIENT_ADDRESS.siaFreeAddressString].WasEdited = false;
                _fields[PATIENT_ADDRESS.sipCity].WasEdited = false;

                _fields[PATIENT_ADDRESS.sipStreet].WasEdited = false;
                _fields[PATIENT_ADDRESS.sipPoliticalDistrict].WasEdited = false;
                _fields[PATIENT_ADDRESS.sipDistrict].WasEdited = false;
                _fields[PATIENT_ADDRESS.sichLocation].WasEdited = false;

                _fields[PATIENT_ADDRESS.siaAOGUID].WasEdited = false;
                _fields[PATIENT_ADDRESS.siaHouseGUID].WasEdited = false;
            }
        }
        #endregion PATIENT_ADDRESS_Notify

        #region ORG_ADDRESS_Notify
        /// <summary>
        /// Same rule as PATIENT_ADDRESS_Notify, applied to ORG_ADDRESS columns.
        /// </summary>
        private void ORG_ADDRESS_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
        {
            if (!obj.IsNew)
            {
                // Отключение сохранения плоских атрибутов для старых записей адреса организации
                PriteTra.Common.FieldCollection _fields = obj.Fields;

                _fields[ORG_ADDRESS.siaHouse].WasEdited = false;
                _fields[ORG_ADDRESS.siaBlock].WasEdited = false;
                _fields[ORG_ADDRESS.siaFlat].WasEdited = false;
                _fields[ORG_ADDRESS.siaZIPCode].WasEdited = false;
                _fields[ORG_ADDRESS.siaFreeAddressString].WasEdited = false;
                _fields[ORG_ADDRESS.sipCity].WasEdited = false;

                _fields[ORG_ADDRESS.sipStreet].WasEdited = false;
                _fields[ORG_ADDRESS.sipPoliticalDistrict].WasEdited = false;
                _fields[ORG_ADDRESS.sipDistrict].WasEdited = false;
                _fields[ORG_ADDRESS.sichLocation].WasEdited = false;

                _fields[ORG_ADDRESS.siaAOGUID].WasEdited = false;
                _fields[ORG_ADDRESS.siaHouseGUID].WasEdited = false;
            }
        }
        #endregion ORG_ADDRESS_Notify

        #region RECIPE_DISCARD_Notify
        /// <summary>
        /// Stamps entry time and user for a new discard record.
        /// </summary>
        private void RECIPE_DISCARD_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj, ParametersHolder _ph)
        {
            if (obj.IsNew)
            {
                RECIPE_DISCARD _note = (RECIPE_DISCARD)obj;

                _note.EnterDate.Value = LocalConfiguration.GetDateTime();
                _note.Users = (USERS)((PriteTra.Common.Holders.ParametersHolder)_ph).GetCurrentUserCopy();

                // Only while the milk integration holder is running and the configured region is
                // 2.
                if (_milkIntegrationHolder.State == PriteTra.ExecutionState.Running)
                {
                    if (AKUZ.Entities.LocalConfiguration.LpuSettings.Region == 2)
                    {
                        // Sets rix_update on the head process, so the flag is visible to the whole
                        // run rather than only this child process.
                        process.GetHeadProcess().SetDataValue("rix_update", true);
                    }
                }

            }
        }
        #endregion RECIPE_DISCARD_Notify

        #region ECONOMIC_PERIOD_Notify
        /// <summary>
        /// Chains a new economic period onto the single open period of the current main LPU. The
        /// first period for an LPU is accepted as it is; a broken chain or several open periods
        /// reject the save.
        /// </summary>
        private void ECONOMIC_PERIOD_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
        {
            if (obj.IsNew)
            {
                ECONOMIC_PERIOD _note = (ECONOMIC_PERIOD)obj;

                // An open period is one whose NextEconomicPeriod is null, limited to the current
                // main LPU.
                Query _query = new Query("AKUZ.ECONOMIC_PERIOD");

                Criteria _criteria = new Criteria();
                _criteria.Add(new Criterion(ECONOMIC_PERIOD.sipNextEconomicPeriod, new ConstOperand(null)));
                _criteria.Add(new Criterion(ECONOMIC_PERIOD.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));

                _query.Condition = _criteria;

                _query.ReturnAttributes.Add(ECONOMIC_PERIOD.siaBeginDate);
                _query.ReturnAttributes.Add(ECONOMIC_PERIOD.siaEndDate);
                QueryResult _res = _query.Run();

                ECONOMIC_PERIOD _prev = null;
                // No open period is valid only when the LPU has no periods at all. If periods
                // exist but none is open, the chain is broken and an exception is thrown.
                if (_res.Count == 0)
                {
                    Query _query2 = new Query("AKUZ.ECONOMIC_PERIOD", new Criterion(ECONOMIC_PERIOD.sipLpuMain, new BaseObjectOperand(LocalConfiguration.LpuMain)));
                    if (_query2.Run().Count != 0)
                        throw new Exception("В базе отсутствует предыдущий период");

                    return;
                }
                // More than one open period is rejected, and the count is given in the message.
                if (_res.Count > 1)
                {
                    throw new Exception("В базе существует " + _res.Count.ToString() + "  не закрытых периодов");
                }
                else
                {
                    _prev = (ECONOMIC_PERIOD)_res[0];
                    // Links the previous period to the new one before the date check; if the check
                    // throws, the link exists only in memory.
                    _prev.NextEconomicPeriod = _note;
                    // The new period must begin exactly one day after the previous one ends: a
                    // previous end on day N requires a begin on day N+1.
                    if (_prev.EndDate.Value > _note.BeginDate.Value || _prev.EndDate.Value.AddDays(1) != _note.BeginDate.Value)
                        throw new Exception("Некорректные даты, относительно предыдущего периода.");
                }

                // The previous period is saved by a separate kernel update process added to this
                // process. Its dependency on the new record's KERNEL_UPDATE orders that update
                // relative to the save of the new period.
                VCLib.Common.Process _revtProc = PriteTra.Processes.LowLevel.KernelUpdateProcess.Create(_prev);
                _revtProc.SetDependencyOn("KERNEL_UPDATE", _note);
                process.Add(_revtProc);
            }
        }
        #endregion ECONOMIC_PERIOD_Notify

        #region EVENT_SERVICE_RESULT_Notify
        /// <summary>
        /// Stamps creation time and creator for a new service result.
        /// </summary>
        private void EVENT_SERVICE_RESULT_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj, ParametersHolder _ph)
        {
            if (obj.IsNew)
            {
                EVENT_SERVICE_RESULT _eventServResult = (EVENT_SERVICE_RESULT)obj;

                _eventServResult.CreationDateTime.Value = LocalConfiguration.GetDateTime();
                _eventServResult.CreatorUser = (USERS)((PriteTra.Common.Holders.ParametersHolder)_ph).GetCurrentUserCopy();
            }
        }
        #endregion EVENT_SERVICE_RESULT_Notify

        #region EVENT_SERVICE_PERFORMER_Notify
        /// <summary>
        /// Stamps creation time and creator for a new performer record.
        /// </summary>
        private void EVENT_SERVICE_PERFORMER_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj, ParametersHolder _ph)
        {
            if (obj.IsNew)
            {
                EVENT_SERVICE_PERFORMER _perfomer = (EVENT_SERVICE_PERFORMER)obj;

                _perfomer.CreationDateTime.Value = LocalConfiguration.GetDateTime();
                _perfomer.CreatorUser = (USERS)((PriteTra.Common.Holders.ParametersHolder)_ph).GetCurrentUserCopy();
            }
        }
        #endregion EVENT_SERVICE_PERFORMER_Notify

        #region WORKER_Notify
        /// <summary>
        /// The hard cast requires a WORKER. Only edited name fields are normalised.
        /// </summary>
        private void WORKER_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj)
        {
            WORKER _worker = (WORKER)obj;
            if (_worker.LastName.WasEdited)
            {
                _worker.LastName.Value = ImproveName(_worker.LastName.Value, false);
            }

            if (_worker.FirstName.WasEdited)
            {
                _worker.FirstName.Value = ImproveName(_worker.FirstName.Value, false);
            }

            if (_worker.FatherName.WasEdited)
            {
                // The patronymic is the only name passed with true; surname and first name use
                // false.
                _worker.FatherName.Value = ImproveName(_worker.FatherName.Value, true);
            }
        }
        #endregion WORKER_Notify

        #region PATIENT_BENEFITS_DIRECTION_Notify
        /// <summary>
        /// Stamps entry time and user for a new benefits direction.
        /// </summary>
        private void PATIENT_BENEFITS_DIRECTION_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj, ParametersHolder _ph)
        {
            if (obj.IsNew)
            {
                PATIENT_BENEFITS_DIRECTION _patientBenefits = (PATIENT_BENEFITS_DIRECTION)obj;

                _patientBenefits.EnterDate.Value = LocalConfiguration.GetDateTime();
                _patientBenefits.Users = (USERS)((PriteTra.Common.Holders.ParametersHolder)_ph).GetCurrentUserCopy();
            }
        }
        #endregion PATIENT_BENEFITS_DIRECTION_Notify

        #region EVENT_SERVICE_Notify
        /// <summary>
        /// Stamps creation time and creator for a new service record.
        /// </summary>
        private void EVENT_SERVICE_Notify(VCLib.Common.Process process, PriteTra.Common.BaseObject obj, ParametersHolder _ph)
        {
            if (obj.IsNew)
            {
                EVENT_SERVICE _eventService = (EVENT_SERVICE)obj;

                _eventService.CreationDateTime.Value = LocalConfiguration.GetDateTime();
                _eventService.CreatorUser = (USERS)((PriteTra.Common.Holders.ParametersHolder)_ph).GetCurrentUserCopy();
            }
        }
        #endregion EVENT_SERVICE_Notify

   
    }
}
