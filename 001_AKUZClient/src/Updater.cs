/*
 * Wraps two named VCLib processes that store and read per-key timestamps, turning any exception
 * into a null result.
 */
using System;

namespace AKUZ.Client
{
	public static class Updater
    {
        public static DateTime? UpdateControl(params string[] controlName)
        {
            try
            {
                // Stores the current configuration time under the given keys with a 30-minute
                // lifetime and returns that same stamp.
                DateTime stamp = AKUZ.Entities.LocalConfiguration.GetDateTime();
                VCLib.Common.Process timeStampSet
                    = new VCLib.Common.Process("TimeStampHolderSet");
                timeStampSet.SetParameterValue("Key", controlName);
                timeStampSet.SetParameterValue("timeStamp", stamp);
                timeStampSet.SetParameterValue("lifeTime", new TimeSpan(0, 30, 0));
                timeStampSet.Run();
                return stamp;
            }catch (Exception)
            {
                return null;
            }
        }

        public static DateTime?[] Check(params string[] controlName)
        {
            try
            {
                VCLib.Common.Process timeStampCheck =
                       new VCLib.Common.Process("TimeStampHolderCheck");
                timeStampCheck.SetParameterValue("Key", controlName);
                // The result is indexed by the process object and cast with as, so a result of
                // another type also yields null.
                return timeStampCheck.Run()[timeStampCheck] as DateTime?[];
            }catch (Exception)
            {
                return null;
            }
        }
	}
}
