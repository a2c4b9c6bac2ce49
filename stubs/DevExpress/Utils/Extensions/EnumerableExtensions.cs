// Stand-in for the DevExpress WinForms library, which can't be had here: ForEach over any sequence.
using System;
using System.Collections.Generic;

namespace DevExpress.Utils.Extensions
{
    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source) action(item);
        }
    }
}
