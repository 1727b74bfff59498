/*
 * Handler signature for events that carry a report-loading state description.
 */
namespace nGSO.Performance
{
    public delegate void LoadRaportStateHandler(object sender, LoadRaportEventArg e);
}
