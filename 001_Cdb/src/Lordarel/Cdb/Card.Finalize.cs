namespace Lordarel.Cdb
{
    public unsafe partial class Card
    {
        /// <summary>
        /// The finalizer's body: deletes the native framework card that the handle names, once.
        /// The handle is cleared before the delete, so a second call releases nothing.
        /// </summary>
        private void Finalize()
        {
            int frameworkCard = m_frameworkCard;
            if (frameworkCard != 0)
            {
                m_frameworkCard = 0;
                Module.delete((void*)frameworkCard);
            }
        }
    }
}
