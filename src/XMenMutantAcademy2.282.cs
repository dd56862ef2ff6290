namespace Recompiled
{
    public static partial class XMenMutantAcademy2
    {
    }
}
