/*
 * Keeps open ARM forms grouped by their current date and, at each local midnight, moves the forms
 * registered under the previous day to the new day. OpenArm and CloseArm processes add and remove
 * forms in the date map and start or stop a single WinForms timer. GetArm looks a form up by its
 * FormID. The timer is created in OnStart, so that must run before Prepare handles any process. An
 * interval of Int32.MaxValue marks the timer as idle. All three processes are handled locally and
 * are not sent to the server.
 */
using AKUZ.Entities;
using PriteTra.Client;
using PriteTra.Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VCLib;
using VCLib.Common;

namespace AKUZ.Client.Holders
{
    class ArmUpdateDateTimeHolder : HolderBase
    {
        public static readonly ComponentKey Key = new ComponentKey("AKUZ", "ArmUpdateDateTimeHolder");
        public const string OpenArm = "OpenArm";
        public const string CloseArm = "CloseArm";

        public const string GetArm = "GetArm";
        public System.Windows.Forms.Timer Timer;
        /// <summary>
        /// Points at the most recently constructed holder; each constructor call overwrites it.
        /// </summary>
        public static ArmUpdateDateTimeHolder Instanse;
        /// <summary>
        /// Date и список ARM с этой датой
        /// </summary>
        private Dictionary<DateTime, List<ARMMainForm>> arms = new Dictionary<DateTime, List<ARMMainForm>>();

        public ArmUpdateDateTimeHolder()
        {
            Description = "Холдер обновления времени в АРМ";
            Instanse = this;
        }

        /// <summary>
        /// Extends the base key list with the three process names handled in Prepare.
        /// </summary>
        public override List<ProcessKey> GetProcessKeys()
        {
            var keys = base.GetProcessKeys();
            keys.Add(new ProcessKey(OpenArm));
            keys.Add(new ProcessKey(CloseArm));
            keys.Add(new ProcessKey(GetArm));
            return keys;
        }

        protected override void OnStart(Dictionary<string, object> data)
        {
            base.OnStart(data);
            Timer = new Timer();
            // Int32.MaxValue is the idle marker: OpenArm checks it before starting the timer, and
            // CloseArm restores it when the map empties.
            Timer.Interval = Int32.MaxValue;
            Timer.Tick += new EventHandler(Timer_Tick);
        }

        public override void Prepare(Process process, ProcessOutput processOutput)
        {
            switch (process.Name)
            {
                case OpenArm:
                    // The registration lives only in this client, so the process is not forwarded
                    // to the server.
                    process.SendOnServer = false;
                    bool res = true;
                    var date = (DateTime)process.GetDataValue("CurrentDate");
                    var arm = (ARMMainForm)process.GetDataValue("ARM");
                    if (arms.ContainsKey(date))
                    {
                        arms[date].Add(arm);
                    }
                    else
                    {
                        arms.Add(date, new List<ARMMainForm> { arm });
                    }

                    // Starts the timer only for the first registration made while idle; later
                    // openings keep the countdown to midnight that is already running.
                    if (Timer.Interval == Int32.MaxValue)
                    {
                        Timer.Interval = GetWaitTime();
                        Timer.Start();
                    }

                    processOutput[process] = res;
                    break;
                case CloseArm:
                    process.SendOnServer = false;
                    bool res2 = true;
                    var date2 = (DateTime)process.GetDataValue("CurrentDate");
                    var arm2 = (ARMMainForm)process.GetDataValue("ARM");
                    if (arms.ContainsKey(date2))
                    {
                        // When the date has one form left, the whole date entry is removed;
                        // otherwise only the given form is taken out of the list.
                        if (arms[date2].Count == 1)
                        {
                            arms.Remove(date2);
                        }
                        else
                        {
                            arms[date2].Remove(arm2);
                        }
                    }
                    else
                    {
                        // Reports false when no forms are registered under the given date.
                        res2 = false;
                    }

                    // With no forms left, the timer is stopped and set back to the idle marker, so
                    // the next OpenArm restarts it.
                    if (arms.Count == 0)
                    {
                        Timer.Stop();
                        Timer.Interval = Int32.MaxValue;
                    }

                    processOutput[process] = res2;
                    break;
                case GetArm:
                    process.SendOnServer = false;
                    // Null stays the result when ArmID is missing, is not a string, or matches no
                    // registered form.
                    processOutput[process] = null;
                    var param = process.GetDataValue("ArmID") as string;
                    if (param != null)
                    {
                        foreach (var kvp in arms)
                        {
                            foreach (var arma in kvp.Value)
                            {
                                if (arma.FormID == param)
                                {
                                    processOutput[process] = arma;
                                    return;
                                }
                            }
                        }
                    }
                    break;
            }
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is stopped first so it cannot fire again while the rollover runs. If
                // anything below throws, the handler logs it and the timer stays stopped.
                Timer.Stop();
                SetNewArmCurrentDate();
                //wait for the next day
                Timer.Interval = GetWaitTime();
                Timer.Start();
            }
            catch (Exception ex)
            {
                ExceptionHandler.Catch(ex);
            }
        }

        private void SetNewArmCurrentDate()
        {
            if (arms.Count > 0)
            {
                DateTime oldDay;
                DateTime newDay;

                // Only forms registered under yesterday's date are moved; forms under other dates
                // are left as they are.
                var now = LocalConfiguration.GetDateTime().Date;
                oldDay = now.AddDays(-1);
                now = LocalConfiguration.GetDateTime().Date;
                newDay = now;
                if (arms.ContainsKey(oldDay))
                {
                    List<ARMMainForm> list = arms[oldDay];
                    MessageBox.Show("Дата во всех АРМах была изменена на новую.", "Уведомление АРМ", MessageBoxButtons.OK);
                    foreach (var arma in list)
                    {
                        // Forms flagged as closed get no new date but are still moved with the
                        // list to the new day.
                        if (!arma.Close)
                        {
                            arma.SetNewDate(newDay);
                        }
                    }
                    // The list is re-keyed under today and merged into any list already registered
                    // for today.
                    arms.Remove(oldDay);
                    if (arms.ContainsKey(newDay))
                    {
                        arms[newDay].AddRange(list);
                    }
                    else
                    {
                        arms.Add(newDay, list);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the milliseconds until the next local midnight. For example, at 22:00:00 the
        /// span is 2 hours, giving 7,200,000. Convert.ToInt32 rounds away the fractional
        /// milliseconds. A result of 0 becomes 5000, because a WinForms timer interval must be
        /// positive.
        /// </summary>
        private int GetWaitTime()
        {
            int waitTimeI;
            var now = LocalConfiguration.GetDateTime().Date;
            DateTime nowAddDays = now.AddDays(1);
            var span = nowAddDays - LocalConfiguration.GetDateTime();
            double waitTime = span.TotalMilliseconds;
            waitTimeI = Convert.ToInt32(waitTime);
            if (waitTimeI == 0)
            {
                waitTimeI = 5000;
            }

            return waitTimeI;
        }
    }
}
