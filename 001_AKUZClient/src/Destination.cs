/*
 * Plain data holder with no behavior, grouping a destination's name and uniqueness kind with its
 * execute elements, nested destinations, division, worker and a timestamp.
 */
using System;
using System.Collections.Generic;
using AKUZ.Entities;
using VCLib.Common;

namespace AKUZ.Client
{
public class Destination
    {
        public String DestinationName;
        public UniqueType DestinationUniqueType;

        public enum UniqueType {Mnn, Trn, ProcedureName}

        public List<DESTINATION_EXECUTE_ELEMENT> ExecuteElements;

        public List<Destination> IncludeDestinations;

        public DIVISION Division;

        public POST Worker;

        public DateTime CurrentDateTime;
    }

    
}
