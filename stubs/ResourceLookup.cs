// Stand-in for the program's hidden string table, which is not part of this source.
// It decodes nothing: each id comes back as its own decimal digits, so the texts that the
// code keeps behind ids stay hidden, and resource keys and combo items are those digits.
using System.Globalization;

namespace Singletons
{
    internal static class ResourceLookup
    {
        internal static string GetString(int id)
        {
            return id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
