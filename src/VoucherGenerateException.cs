/*
 * Exception subclass with no added members, carrying only an optional message.
 */
using System;

namespace SelsaRo.U8.Ex.ResourceServer
{
    public class VoucherGenerateException :Exception
    {
        public VoucherGenerateException()
        { }

        public VoucherGenerateException(string msg)
            : base(msg)
        { }
    }
}
