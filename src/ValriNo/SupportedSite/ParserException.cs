/*
 * An exception that can carry an optional numeric error code, which is null unless set.
 */
using System;
using AlvaLin;

namespace ValriNo.SupportedSite
{
    public class ParserException : Exception
    {
        public uint? Error { get; set; }
    }
}
