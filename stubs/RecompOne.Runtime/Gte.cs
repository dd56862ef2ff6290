// Stand-in for the console's geometry coprocessor (GTE).
namespace RecompOne.Runtime
{
    public static class Gte
    {
    }
}
