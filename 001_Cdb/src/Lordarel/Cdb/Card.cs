/*
 * Holds an int card handle field; __dtor suppresses later finalization, then runs Finalize
 * immediately.
 */
using System;

namespace Lordarel.Cdb
{
    public unsafe partial class Card
    {
        // Fields
        private int m_frameworkCard;

        // Methods

        public void __dtor()
        {
            System.GC.SuppressFinalize(this);
            Finalize();
        }
    }
}
