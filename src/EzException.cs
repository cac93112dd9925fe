/*
 * Exception that carries only a message passed to the base class.
 */
using System;

namespace EldeTro
{
    public class EzException : Exception
    {
        public EzException(string Msg) : base(Msg)
        {
            
        }
    }

}
