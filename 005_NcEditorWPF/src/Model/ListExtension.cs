/*
 * Adds ForEach and a filtered ForSpecification to the non-generic IList. The foreach casts each
 * element to T, so an element of another type throws InvalidCastException. ForSpecification calls
 * the action only where the filter returns true.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace NcEditorWPF.Model
{
    public static class ListExtension
    {
        public static void ForEach<T>(this IList list, Action<T> action)
        {
            foreach (T value in list)
            {
                action(value);
            }
        }

        public static void ForSpecification<T>(this IList list, Action<T> action, Predicate<T> filter)
        {
            foreach (T value in list)
            {
                if (filter(value))
                    action(value);
            }
        }
    }
}
