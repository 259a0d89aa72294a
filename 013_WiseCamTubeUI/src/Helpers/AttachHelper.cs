/*
 * Runs an attach callback with the element, the property name and the new value cast to V. The
 * call waits for the element's Initialized event if the element is not yet initialized. Nothing
 * happens in design mode, and targets that are not FrameworkElements throw.
 */
using System;
using System.Windows;
using System.ComponentModel;

namespace WiseCamTubeUI.Helpers
{
	internal static class AttachHelper
	{
		public static void OnAttachProperty<T, V>(T obj, DependencyPropertyChangedEventArgs e, Action<T, string, V> attachMethod)
			where T : DependencyObject
		{
			if (DesignerProperties.GetIsInDesignMode(obj))
				return;

			var control = obj as FrameworkElement;
			if (control == null)
				throw new NotSupportedException();

			if (!control.IsInitialized)
			{
				control.Initialized += (s, a) =>
				{
					attachMethod(obj, e.Property.Name, (V)e.NewValue);
				};
			}
			else
				attachMethod(obj, e.Property.Name, (V)e.NewValue);
		}
	}
}
