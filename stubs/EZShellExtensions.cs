// Stand-in for the commercial LogicNP EZShellExtensions library, which no registry serves.
// The program uses one member of it: Utils.ExStylesVista, which gives a form the Vista
// window styles on Windows. Here the form keeps the look it has.
using System.Windows.Forms;

namespace LogicNP.EZShellExtensions
{
    internal static class Utils
    {
        internal static Form ExStylesVista { get; set; }
    }
}
