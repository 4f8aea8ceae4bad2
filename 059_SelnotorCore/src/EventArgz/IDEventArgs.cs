/*
 * Event data that carries only the integer ID of an entity.
 */
using System;

namespace Selnotor.Core.EventArgz
{
    public class IDEventArgs : EventArgs
    {
        public int ID { get; init; }


        public IDEventArgs(int ID)
        {
            this.ID = ID;
        }

    }
}
