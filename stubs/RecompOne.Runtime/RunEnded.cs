// Stand-in for the recompiler's runtime: how a run ends (a break, the kernel's exit, the frame limit, an
// address that nothing answers). Thrown up to the start, which prints it.
using System;

namespace RecompOne.Runtime.Exceptions
{
    public sealed class RunEnded : Exception
    {
        public RunEnded(string message) : base(message) { }
    }
}
