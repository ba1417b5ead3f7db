using System.Runtime.CompilerServices;

namespace Obsalin
{
    /// <summary>
    /// Lets the code write Module1.SERT(e, n) as e.SERT(n). Not inlined, so that Module1 always
    /// sees this assembly as its caller.
    /// </summary>
    internal static class StringExtensions
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SERT(this string e, int n) => Module1.SERT(e, n);
    }
}
