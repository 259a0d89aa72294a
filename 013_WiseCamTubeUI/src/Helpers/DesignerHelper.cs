/*
 * Caches the designer-mode property's default metadata value once, as IsDesignMode.
 */
using System.ComponentModel;
using System.Windows;

namespace WiseCamTubeUI.Helpers
{
	internal static class DesignerHelper
	{
		static DesignerHelper()
		{
			IsDesignMode = (bool)DesignerProperties.IsInDesignModeProperty
				.GetMetadata(typeof(DependencyObject)).DefaultValue;
		}

		public static bool IsDesignMode { get; private set; }
	}
}
