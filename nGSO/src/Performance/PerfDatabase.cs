using nGSO.Model;

namespace nGSO.Performance
{
    /// <summary>
    /// Opens a new context on the DataModelEntities connection string of the settings file; the
    /// caller disposes it.
    /// </summary>
    public static class PerfDatabase
    {
        public static DataModelEntities GetContext()
        {
            return new DataModelEntities();
        }
    }
}
