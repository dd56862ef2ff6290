// Stand-in for the recompiler's runtime: the ring of the last function addresses entered, printed when a run ends.
namespace RecompOne.Runtime.Diagnostics
{
    public static class CallRing
    {
        static readonly uint[] Ring = new uint[16];
        static int next, count;

        /// <summary>Notes that the function at this address was entered; returns the address.</summary>
        public static uint Enter(uint address)
        {
            Ring[next] = address;
            next = (next + 1) % Ring.Length;
            if (count < Ring.Length) count++;
            return address;
        }

        /// <summary>The addresses entered, oldest first.</summary>
        public static uint[] Last()
        {
            var last = new uint[count];
            for (int i = 0; i < count; i++) last[i] = Ring[(next - count + i + Ring.Length) % Ring.Length];
            return last;
        }

        public static void Clear() => next = count = 0;
    }
}
