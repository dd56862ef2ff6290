// Stand-in for the recompiler's runtime: the addresses of functions it recovered, by name.
namespace RecompOne.Runtime.Static
{
    public static class RecoveredFunctions
    {
        public const uint Addr_func_80079388 = 0x80079388;
        public const uint Addr_func_80079554 = 0x80079554;
        public const uint Addr_func_8007981C = 0x8007981C;
    }
}
