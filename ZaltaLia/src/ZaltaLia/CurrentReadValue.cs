/*
 * Two current read options, with Full as 0 and Half as 1.
 */
using System;

namespace ZaltaLia
{
    public enum CurrentReadValue
    {
        Full,
        Half,
    }
}
