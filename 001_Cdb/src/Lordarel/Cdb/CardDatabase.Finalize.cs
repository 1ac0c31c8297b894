namespace Lordarel.Cdb
{
    public unsafe partial class CardDatabase
    {
        /// <summary>
        /// The finalizer's body: deletes the native framework card database that the handle names,
        /// once. The handle is cleared before the delete, so a second call releases nothing.
        /// </summary>
        private void Finalize()
        {
            int frameworkCdb = m_frameworkCdb;
            if (frameworkCdb != 0)
            {
                m_frameworkCdb = 0;
                Module.delete((void*)frameworkCdb);
            }
        }
    }
}
