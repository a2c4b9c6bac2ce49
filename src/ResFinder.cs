/*
 * Declares an internal class ResFinder with no members.
 */
using System.Resources;

namespace BrilaRia
{
    class ResFinder
    {
    }
}
