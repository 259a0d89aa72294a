/*
 * Extension methods for any sequence: run an action on each element, on only those a predicate
 * accepts, or find an element's zero-based position. Each walks the sequence once, in order.
 */
using System;
using System.Collections.Generic;

namespace Bravevia.Authentication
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
                // The filter runs before the action on each element, so an element that fails it
                // is skipped.
                if (filter(item))
                    action(item);
            }
        }

        public static int IndexOf<T>(this IEnumerable<T> collection, T item)
        {
            int c = 0;
            foreach (var i in collection)
            {
                // object.Equals accepts null on either side, so searching for null returns the
                // first null element.
                if (object.Equals(i, item))
                {
                    return c;
                }

                c++;
            }

            // Returned for an empty sequence or when nothing matches.
            return -1;
        }
    }
}
