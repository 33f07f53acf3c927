/*
 * Holds five integer counters and a timestamp taken from LocalConfiguration.GetDateTime when the
 * object is created.
 */
using System;
using AKUZ.Entities;

namespace AKUZ.Server.Holders
{
    class ObservationRequesData
    {
        public int nMeas;
        public int nErr;
        public int nDairy;
        public int nComm;
        public int newObs;
        public DateTime now;

        public ObservationRequesData()
        {
            this.now = LocalConfiguration.GetDateTime();
        }
    }
}
