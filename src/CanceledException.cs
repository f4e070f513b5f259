/*
 * Exception subclass adding no members; it only passes an optional message to its base.
 */
using System;

namespace SelsaRo.U8.Ex.ResourceServer
{
    public class CanceledException : Exception
    {
        public CanceledException()
        { }

        public CanceledException(string msg)
            : base(msg)
        { }
    }
}
