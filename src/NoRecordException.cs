/*
 * Exception subclass with no added members; it holds only an optional message.
 */
using System;

namespace SelsaRo.U8.Ex.ResourceServer
{
    public class NoRecordException : Exception
    {
        public NoRecordException()
        { }

        public NoRecordException(string msg)
            : base(msg)
        { }

    }
}
