/*
 * Declares a static class with no members, so it cannot be instantiated.
 */
using System.Windows.Forms;

namespace ElmeNex
{
    static class digitalCamera
    {
    }
}
