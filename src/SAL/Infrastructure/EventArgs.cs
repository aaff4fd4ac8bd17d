/*
 * EventArgs carrying one read-only value of T, set at construction.
 */
using System;

namespace Rendario.Applications.SAL.Infrastructure
{
    public class EventArgs<T> : EventArgs
    {
        readonly T data;

        public EventArgs(T data)
        {
            this.data = data;
        }

        public T Data
        {
            get { return data; }
        }
    }
}
