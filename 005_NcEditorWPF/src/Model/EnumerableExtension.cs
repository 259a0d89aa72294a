/*
 * Adds helpers to any sequence: running an action on every item, on only the items a predicate
 * accepts, or finding an item's zero-based position, each in one forward pass.
 */
using System;
using System.Collections.Generic;

namespace NcEditorWPF.Model
{
    public static class EnumerableExtension
    {

        public static void ForEach<T>(this IEnumerable<T> collection, Action<T> action)
        {
            foreach (var item in collection)
            {
                action(item);
            }
        }

        public static void ForSpecification<T>(this IEnumerable<T> collection, Action<T> action, Predicate<T> filter)
        {
            foreach (var item in collection)
            {
                if(filter(item))
                    action(item);
            }
        }

        public static int IndexOf<T>(this IEnumerable<T> collection, T item)
        {
            int index = 0;
            foreach (var i in collection)
            {
                // Static Equals matches two nulls and otherwise uses the item's Equals, so
                // searching null in {a, null} returns 1.
                if (Equals(i, item))
                {
                    return index;
                }
                index++;
            }
            // Reached on an empty sequence or no match.
            return -1;
        }
    }
}
