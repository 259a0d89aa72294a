/*
 * Defines two attached bool properties, both defaulting to true, that turn a Window's maximize and
 * minimize capability on or off through WindowHelper. Each change callback builds a handler that
 * removes itself after one run. The handler waits for Loaded if the window is not loaded yet, and
 * otherwise runs at once. Either way, the setting is applied only once the window has loaded.
 */
using System.Windows;
using System.Windows.Controls;

namespace Tube3DPartEditor
{
    public static class WindowCustomizer
    {
        #region CanMaximizeUser
        public static readonly DependencyProperty CanMaximizeUser =
            DependencyProperty.RegisterAttached("CanMaximizeUser", typeof(bool), typeof(Window),
                new PropertyMetadata(true, OnCanMaximizeChanged));

        /// <summary>
        /// WPF calls this only when the value actually changes, so setting true on a window still
        /// at the default true never calls EnableMaximize. Targets that are not Windows are
        /// ignored.
        /// </summary>
        private static void OnCanMaximizeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Window window = d as Window;
            if (window != null)
            {
                // The variable starts as null so the lambda can refer to itself and unsubscribe.
                // Without that, it would run again on any later Loaded event. It captures e, so
                // the new value at the time of the change is the one applied.
                RoutedEventHandler LoadHandler = null;
                LoadHandler = (t, s) =>
                {
                    if ((bool)e.NewValue == true)
                    {
                        WindowHelper.EnableMaximize(window);
                    }
                    else
                    {
                        WindowHelper.DisableMaximize(window);
                    }
                    window.Loaded -= LoadHandler;
                };

                if (window.IsLoaded == false)
                {
                    window.Loaded += LoadHandler;
                }
                else
                {
                    // For a window that is already loaded, the handler is called directly with
                    // null arguments, which it never reads. Its -= then removes a handler that was
                    // never added, which does nothing.
                    LoadHandler(null, null);
                }
            }
        }

        public static void SetCanMaximizeUser(DependencyObject d, bool value)
        {
            d.SetValue(CanMaximizeUser, value);
        }

        public static bool GetCanMaximizeUser(DependencyObject d)
        {
            return (bool)d.GetValue(CanMaximizeUser);
        }

        #endregion

        #region CanMinimizeUser
        public static readonly DependencyProperty CanMinimizeUser =
            DependencyProperty.RegisterAttached("CanMinimizeUser", typeof(bool), typeof(Window),
                new PropertyMetadata(true, OnCanMinimizeChanged));

        /// <summary>
        /// Works the same way as the maximize callback, but calls EnableMinimize or
        /// DisableMinimize.
        /// </summary>
        private static void OnCanMinimizeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Window window = d as Window;
            if (window != null)
            {
                RoutedEventHandler LoadHandler = null;
                LoadHandler = (t, s) =>
                {
                    if ((bool)e.NewValue == true)
                    {
                        WindowHelper.EnableMinimize(window);
                    }
                    else
                    {
                        WindowHelper.DisableMinimize(window);
                    }
                    window.Loaded -= LoadHandler;
                };

                if (window.IsLoaded == false)
                {
                    window.Loaded += LoadHandler;
                }
                else
                {
                    LoadHandler(null, null);
                }
            }
        }

        public static void SetCanMinimizeUser(DependencyObject d, bool value)
        {
            d.SetValue(CanMinimizeUser, value);
        }

        public static bool GetCanMinimizeUser(DependencyObject d)
        {
            return (bool)d.GetValue(CanMinimizeUser);
        }

        #endregion
    }
}
