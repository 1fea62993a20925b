/*
 * Groups an Auftragposition with the GewuenschteLieferscheinposition entries requested for it and
 * a settable Exception. The list is created in the constructor and is get-only, so it is never
 * null.
 */
using System;
using System.Collections.Generic;

namespace Lorsanix.Business.Entities.OrderMgmt
{
    public class AuftragspositionSaveRequest
    {
        public AuftragspositionSaveRequest()
        {
           GewuenschteLieferscheinpositionen = new List<GewuenschteLieferscheinposition>();
        }

        public Auftragposition OrderPosition { get;  set; }

        public List<GewuenschteLieferscheinposition> GewuenschteLieferscheinpositionen { get; }

        public Exception Exception { get; set; }
    }
}
