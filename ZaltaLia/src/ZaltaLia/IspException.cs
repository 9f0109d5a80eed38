/*
 * An exception that carries, besides its message, the IspCommand it was created with.
 */
using System;

namespace ZaltaLia
{
    public class IspException : System.Exception
    {
        public IspCommand Command { get; private set; }

        public IspException(IspCommand command, string message)
            : base(message)
        {
            this.Command = command;
        }
    }
}
