/*
 * Event data carrying a text description of a report-loading state.
 */
using System;

namespace nGSO.Performance
{
    public class LoadRaportEventArg : EventArgs
    {
        public string StateDescription { get; private set; }

        public LoadRaportEventArg(string stateDescription)
        {
            StateDescription = stateDescription;
        }
    }
}
